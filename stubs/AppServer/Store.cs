// Stand-in for the application server's database: records kept in memory, seeded from Data/*.xml.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace AppServer
{
    /// <summary>
    /// One list of records per contract type, read on first use from Data/TypeName.xml
    /// (XmlSerializer format); inserts and updates change the lists.
    /// </summary>
    public static class Store
    {
        private static readonly Dictionary<Type, IList> lists = new Dictionary<Type, IList>();

        public static List<T> Of<T>()
        {
            lock (lists)
            {
                IList list;
                if (!lists.TryGetValue(typeof(T), out list))
                {
                    string path = Path.Combine(Path.GetDirectoryName(typeof(Store).Assembly.Location), "Data", typeof(T).Name + ".xml");
                    list = new List<T>();
                    if (File.Exists(path))
                    {
                        using (FileStream stream = File.OpenRead(path))
                        {
                            list = (List<T>)new XmlSerializer(typeof(List<T>), new XmlRootAttribute("Data")).Deserialize(stream);
                        }
                    }
                    lists[typeof(T)] = list;
                }
                return (List<T>)list;
            }
        }
    }
}
