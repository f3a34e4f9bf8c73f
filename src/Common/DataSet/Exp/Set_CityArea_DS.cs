using System.Data;

namespace Common.DataSet.Exp
{
    /// <summary>
    /// The area cache: one Set_CityArea row per district or estate.
    /// </summary>
    public class Set_CityArea_DS : System.Data.DataSet
    {
        public Set_CityArea_DS()
        {
            DataSetName = "Set_CityArea_DS";
            Tables.Add(new Set_CityAreaDataTable());
        }

        public Set_CityAreaDataTable Set_CityArea { get { return (Set_CityAreaDataTable)Tables["Set_CityArea"]; } }

        /// <summary>
        /// The areas with their marks and estates.
        /// </summary>
        public class Set_CityAreaDataTable : DataTable
        {
            public Set_CityAreaDataTable() : base("Set_CityArea")
            {
                // The columns of the cache file CacheTable\PUB\Set_CityAreaInfo.xml, in its case.
                Columns.Add("IID", typeof(int));
                Columns.Add("province");
                Columns.Add("city");
                Columns.Add("area");
                Columns.Add("areaCode");
                Columns.Add("CityLevel");
                Columns.Add("MnemonicCode");
                Columns.Add("IsService", typeof(int));
                Columns.Add("District");
                Columns.Add("Mark");
                Columns.Add("Mansion");
            }
        }
    }
}
