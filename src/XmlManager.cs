using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// Reads small local XML files.
    /// </summary>
    public class XmlManager
    {
        private XmlDocument _doc = new XmlDocument();

        /// <summary>
        /// Loads the XML file at this path.
        /// </summary>
        public XmlManager(string path)
        {
            _doc.Load(path);
        }

        /// <summary>
        /// Gives the texts of all elements with this name, in document order.
        /// </summary>
        public string[] GetNode(string name)
        {
            XmlNodeList nodes = _doc.GetElementsByTagName(name);
            string[] texts = new string[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                texts[i] = nodes[i].InnerText;
            }
            return texts;
        }

        /// <summary>
        /// Turns XML text back into an object of the given type.
        /// </summary>
        public static object Deserialize(Type type, string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }
    }
}
