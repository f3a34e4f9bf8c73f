using System.Data;

namespace Common.DataSet.Exp
{
    /// <summary>
    /// Rows the city picker lists.
    /// </summary>
    public class CityInfo_DS : System.Data.DataSet
    {
        public CityInfo_DS()
        {
            DataSetName = "CityInfo_DS";
            Tables.Add(new CityInfoDataTable());
        }

        public CityInfoDataTable CityInfo { get { return (CityInfoDataTable)Tables["CityInfo"]; } }

        /// <summary>
        /// Province, city and district of each row.
        /// </summary>
        public class CityInfoDataTable : DataTable
        {
            public CityInfoDataTable() : base("CityInfo")
            {
                Columns.Add("PROVINCE");
                Columns.Add("CITY");
                Columns.Add("DISTRICT");
            }
        }
    }
}
