/*
 * Builds a typed DataSet with a single MisWorkorderSub table and no typed row class, so rows are
 * read by column name.
 */
using System.Data;

namespace Common.DataSet.Exp
{
    /// <summary>
    /// Sub-numbers of one waybill.
    /// </summary>
    public class MisWorkorderSub_DS : System.Data.DataSet
    {
        public MisWorkorderSub_DS()
        {
            DataSetName = "MisWorkorderSub_DS";
            Tables.Add(new MisWorkorderSubDataTable());
        }

        public MisWorkorderSubDataTable MisWorkorderSub { get { return (MisWorkorderSubDataTable)Tables["MisWorkorderSub"]; } }

        /// <summary>
        /// One sub-number per row; subUpdateFlag "2" marks a stored one.
        /// </summary>
        public class MisWorkorderSubDataTable : DataTable
        {
            public MisWorkorderSubDataTable() : base("MisWorkorderSub")
            {
                // WS_ID and WORK_ID are long columns, so assigned values must convert to Int64;
                // SUB_CODE and subUpdateFlag are strings.
                Columns.Add("WS_ID", typeof(long));
                Columns.Add("WORK_ID", typeof(long));
                Columns.Add("SUB_CODE");
                Columns.Add("subUpdateFlag");
            }
        }
    }
}
