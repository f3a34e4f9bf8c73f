using System.Data;
using System.Windows.Forms;
using Client.Pub;
using Common.CommonTools.Pub;

namespace Client.Pub
{
    /// <summary>
    /// An item of a code list.
    /// </summary>
    public class CodeItem
    {
        public string ItemName { get; set; }
    }

    /// <summary>
    /// Turns codes into names with the cached code lists in CacheTable\PUB\PUB_CODELIST.xml.
    /// Each row of that table is one item: Kind (the list, e.g. "支付方式"), ID, ItemName and Value (the code).
    /// </summary>
    public class IDReplace
    {
        private DataTable _codeList;

        /// <summary>
        /// Reads the code lists with the current user's key.
        /// </summary>
        public IDReplace()
        {
            CacheTableRead.DECKey = GetUserInfo.GetCurUserInfo.DECKey;
            _codeList = CacheTableRead.ReadDataTableFromXml(Application.StartupPath + "\\CacheTable\\PUB\\PUB_CODELIST.xml");
        }

        /// <summary>
        /// Gives the items of one list as a table with the text columns ID, ItemName and Value.
        /// The list's "全部" (all) item is kept only when withAll is given as true.
        /// </summary>
        public DataTable GetIdFromName(string kind, params bool[] withAll)
        {
            bool keepAll = withAll.Length > 0 && withAll[0];
            DataTable table = new DataTable();
            table.Columns.Add("ID");
            table.Columns.Add("ItemName");
            table.Columns.Add("Value");
            foreach (DataRow row in _codeList.Rows)
            {
                if (row["Kind"].ToString() == kind && (keepAll || row["ItemName"].ToString() != "全部"))
                {
                    table.Rows.Add(row["ID"].ToString(), row["ItemName"].ToString(), row["Value"].ToString());
                }
            }
            return table;
        }

        /// <summary>
        /// Gives the item of a list whose code (Value) is the given one, or null when there is none.
        /// The callers pass an empty text as the second argument; it is not used.
        /// </summary>
        public CodeItem GetObjectFromID(string kind, string name, int id)
        {
            foreach (DataRow row in _codeList.Rows)
            {
                if (row["Kind"].ToString() == kind && row["Value"].ToString() == id.ToString())
                {
                    CodeItem item = new CodeItem();
                    item.ItemName = row["ItemName"].ToString();
                    return item;
                }
            }
            return null;
        }
    }
}
