using System.Data;

namespace Common.DataSet.Exp
{
    /// <summary>
    /// Saved grid layout: one set_colum row per column with its name, visibility and position.
    /// </summary>
    public class Pub_GridControlXML : System.Data.DataSet
    {
        public Pub_GridControlXML()
        {
            DataSetName = "Pub_GridControlXML";
            Tables.Add(new set_columDataTable());
        }

        public set_columDataTable set_colum { get { return (set_columDataTable)Tables["set_colum"]; } }

        /// <summary>
        /// The column settings.
        /// </summary>
        public class set_columDataTable : DataTable
        {
            public set_columDataTable() : base("set_colum")
            {
                Columns.Add("name");
                Columns.Add("visible");
                Columns.Add("position");
            }
        }
    }
}
