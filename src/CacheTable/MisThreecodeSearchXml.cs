using System.Data;
using System.Windows.Forms;
using Common.CommonTools.Pub;

namespace Client.Exp.ShareClass.CacheTable
{
    /// <summary>
    /// Maps carrier names to the express types of the parcel tracking service.
    /// Reads CacheTable\PUB\MIS_THREECODESEARCH.xml (columns NAME and MAPPINGNAME).
    /// </summary>
    public class MisThreecodeSearchXml
    {
        private DataTable _threecode;

        /// <summary>
        /// Reads the mapping table with the current user's key.
        /// </summary>
        public MisThreecodeSearchXml()
        {
            CacheTableRead.DECKey = Client.Pub.GetUserInfo.GetCurUserInfo.DECKey;
            _threecode = CacheTableRead.ReadDataTableFromXml(Application.StartupPath + "\\CacheTable\\PUB\\MIS_THREECODESEARCH.xml");
        }

        /// <summary>
        /// Gives the express type of a carrier name, or an empty text when the carrier has none.
        /// </summary>
        public string GetMappingName(string name)
        {
            foreach (DataRow row in _threecode.Rows)
            {
                if (row["NAME"].ToString() == name)
                {
                    return row["MAPPINGNAME"].ToString();
                }
            }
            return "";
        }
    }
}
