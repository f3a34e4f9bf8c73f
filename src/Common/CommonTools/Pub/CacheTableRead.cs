using System.Data;

namespace Common.CommonTools.Pub
{
    /// <summary>
    /// Reads the local cache tables.
    /// </summary>
    public static class CacheTableRead
    {
        /// <summary>
        /// Key of the current user, set by callers before a read.
        /// </summary>
        public static string DECKey;

        /// <summary>
        /// Reads a table written by DataTable.WriteXml with XmlWriteMode.WriteSchema.
        /// </summary>
        public static DataTable ReadDataTableFromXml(string path)
        {
            DataTable table = new DataTable();
            table.ReadXml(path);
            return table;
        }
    }
}
