/*
 * Builds a typed DataSet with one Company table whose rows come back as CompanyRow through the
 * NewRowFromBuilder override. ID, Type and FatherID are int columns; Code and Name are strings.
 */
using System.Data;

namespace Common.DataSet.Pub
{
    /// <summary>
    /// Shared tables; Company holds the units with their parent unit.
    /// </summary>
    public class PubDataSet : System.Data.DataSet
    {
        public PubDataSet()
        {
            DataSetName = "PubDataSet";
            Tables.Add(new CompanyDataTable());
        }

        public CompanyDataTable Company { get { return (CompanyDataTable)Tables["Company"]; } }

        /// <summary>
        /// The units.
        /// </summary>
        public class CompanyDataTable : DataTable
        {
            public CompanyDataTable() : base("Company")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("Code");
                Columns.Add("Name");
                Columns.Add("Type", typeof(int));
                Columns.Add("FatherID", typeof(int));
            }

            /// <summary>
            /// Makes NewRow, and rows the table builds while loading, return CompanyRow instances,
            /// so callers can cast either to CompanyRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CompanyRow(builder);
            }
        }

        public class CompanyRow : DataRow
        {
            internal CompanyRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The getters unbox the stored value, so reading ID or Type from a DBNull cell throws
            /// InvalidCastException; Code and FatherID have no typed property and are read by
            /// column name.
            /// </summary>
            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
            public int Type { get { return (int)this["Type"]; } set { this["Type"] = value; } }
        }
    }
}
