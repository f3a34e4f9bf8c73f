/*
 * Builds a typed DataSet with one CrmBasic table of customer fields and no typed row class, so
 * callers read columns by name.
 */
using System.Data;

namespace Common.DataSet.Exp
{
    /// <summary>
    /// Customers the client picker lists.
    /// </summary>
    public class CrmBasic_DS : System.Data.DataSet
    {
        public CrmBasic_DS()
        {
            DataSetName = "CrmBasic_DS";
            Tables.Add(new CrmBasicDataTable());
        }

        public CrmBasicDataTable CrmBasic { get { return (CrmBasicDataTable)Tables["CrmBasic"]; } }

        /// <summary>
        /// One customer per row, with the tick the picker sets.
        /// </summary>
        public class CrmBasicDataTable : DataTable
        {
            public CrmBasicDataTable() : base("CrmBasic")
            {
                // Check is the only non-string column; new rows start with DBNull there, not
                // false, so readers test for DBNull before casting.
                Columns.Add("Check", typeof(bool));
                Columns.Add("CLIENT_NUM");
                Columns.Add("CLIENT_NAME");
                Columns.Add("SHORT_NAME");
                Columns.Add("BELONG_UNIT");
                Columns.Add("ADDRESS");
                Columns.Add("CONTACTS");
                Columns.Add("MOBILE");
                Columns.Add("PHONE");
            }
        }
    }
}
