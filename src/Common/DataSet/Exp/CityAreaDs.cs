/*
 * Builds a typed DataSet with three string tables, Province, City and District, each adding one
 * column to the one before it. Each table overrides NewRowFromBuilder so that NewRow hands back
 * its typed row, which is what lets the casts in the NewXRow helpers succeed. The typed row
 * properties then read and write columns by name.
 */
using System.Data;

namespace Common.DataSet.Exp
{
    /// <summary>
    /// Distinct provinces, cities and districts taken from the area cache.
    /// </summary>
    public class CityAreaDs : System.Data.DataSet
    {
        /// <summary>
        /// Adds the three tables in a fixed order, so Tables[0] is Province, Tables[1] City and
        /// Tables[2] District.
        /// </summary>
        public CityAreaDs()
        {
            DataSetName = "CityAreaDs";
            Tables.Add(new ProvinceDataTable());
            Tables.Add(new CityDataTable());
            Tables.Add(new DistrictDataTable());
        }

        /// <summary>
        /// Each accessor finds its table by the name passed to that table's base constructor;
        /// renaming one without the other leaves the accessor returning null.
        /// </summary>
        public ProvinceDataTable Province { get { return (ProvinceDataTable)Tables["Province"]; } }
        public CityDataTable City { get { return (CityDataTable)Tables["City"]; } }
        public DistrictDataTable District { get { return (DistrictDataTable)Tables["District"]; } }

        /// <summary>
        /// The provinces.
        /// </summary>
        public class ProvinceDataTable : DataTable
        {
            public ProvinceDataTable() : base("Province")
            {
                // Columns.Add with only a name makes a string column.
                Columns.Add("Province");
            }

            public ProvinceRow NewProvinceRow()
            {
                // NewRow returns a detached row; it enters the table only after Rows.Add.
                return (ProvinceRow)NewRow();
            }

            /// <summary>
            /// Without this override NewRow would build a plain DataRow and the cast in
            /// NewProvinceRow would throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProvinceRow(builder);
            }
        }

        /// <summary>
        /// The cities with their province.
        /// </summary>
        public class CityDataTable : DataTable
        {
            public CityDataTable() : base("City")
            {
                Columns.Add("Province");
                Columns.Add("City");
            }

            public CityRow NewCityRow()
            {
                return (CityRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CityRow(builder);
            }
        }

        /// <summary>
        /// The districts with their province and city.
        /// </summary>
        public class DistrictDataTable : DataTable
        {
            public DistrictDataTable() : base("District")
            {
                Columns.Add("Province");
                Columns.Add("City");
                Columns.Add("District");
            }

            public DistrictRow NewDistrictRow()
            {
                return (DistrictRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DistrictRow(builder);
            }
        }

        public class ProvinceRow : DataRow
        {
            internal ProvinceRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The getter casts the stored value, so reading a column that still holds DBNull
            /// throws InvalidCastException; set it before reading.
            /// </summary>
            public string Province { get { return (string)this["Province"]; } set { this["Province"] = value; } }
        }

        public class CityRow : DataRow
        {
            internal CityRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Province { get { return (string)this["Province"]; } set { this["Province"] = value; } }
            public string City { get { return (string)this["City"]; } set { this["City"] = value; } }
        }

        public class DistrictRow : DataRow
        {
            internal DistrictRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Province { get { return (string)this["Province"]; } set { this["Province"] = value; } }
            public string City { get { return (string)this["City"]; } set { this["City"] = value; } }
            public string District { get { return (string)this["District"]; } set { this["District"] = value; } }
        }
    }
}
