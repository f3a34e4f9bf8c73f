/*
 * Builds province, city and district lookup tables from the Set_CityArea table and answers prefix
 * and exact-match queries against them. GetProvince, GetCity and GetDistrict copy distinct column
 * combinations into typed CityAreaDs tables named "province", "City" and "District", the same
 * names FindProce, FindCity and FindDistrict read from the dataset they are given. The other Find
 * methods query Set_CityArea directly. Every filter value passes through EscapeFilterValue before
 * being placed inside quotes. GetAddressObject reads delivery unit and sorting code for an exact
 * address from table "1".
 */
using System;
using System.Data;
using Common.DataSet.Exp;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 用途：获取省市县地区数据
    /// </summary>
    class GetDistrictData
    {
        /// <summary>
        /// 用途：省
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public static CityAreaDs.ProvinceDataTable GetProvince(DataSet dataSet)
        {


            CityAreaDs.ProvinceDataTable dataTable = new CityAreaDs.ProvinceDataTable();
            #region     如果将表Set_CityArea作为主表
            // ToTable with distinct set to true gives one row per distinct Province, e.g. rows (A,
            // X) and (A, Y) produce a single row A. It works from DefaultView, so any filter or
            // sort already set on that view carries into the result.
            DataView dv = dataSet.Tables["Set_CityArea"].DefaultView;
            DataTable dt = dv.ToTable(true, new string[] { "Province" });

            CityAreaDs.ProvinceRow newrow = null;//用于复制的中间行对象
            //转换为要放置数据的数据
            foreach (DataRow drRow in dt.Rows)
            {
                newrow = dataTable.NewProvinceRow();
                // A row is added for every distinct value; when the province text is empty, the
                // new row is added without its Province assigned.
                if (!string.IsNullOrEmpty(drRow["Province"].ToString()))
                {
                    newrow.Province =drRow["Province"].ToString();       
                }
                dataTable.Rows.Add(newrow);
            }
            // This name must match the table name FindProce selects from.
            dataTable.TableName = "province";
            #endregion

            return dataTable;
        }
        /// <summary>
        /// 用途：市
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public static CityAreaDs.CityDataTable GetCity(DataSet dataSet)
        {
            CityAreaDs.CityDataTable dataTable = new CityAreaDs.CityDataTable();
            DataView dv = dataSet.Tables["Set_CityArea"].DefaultView;
            // Distinct pairs, so a city name shared by two provinces yields two rows, one per
            // province.
            DataTable dt = dv.ToTable(true, new string[] { "Province", "City" });

               

            CityAreaDs.CityRow newrow = null;//用于复制的中间行对象
            //转换为要放置数据的数据
            foreach (DataRow drRow in dt.Rows)
            {
                newrow = dataTable.NewCityRow();
                // Both fields must be non-empty for either to be copied; otherwise the row is
                // added with neither set.
                if (!string.IsNullOrEmpty(drRow["Province"].ToString()) && !string.IsNullOrEmpty(drRow["City"].ToString()))
                {
                    newrow.Province = drRow["Province"].ToString();
                     newrow.City = drRow["City"].ToString();
                   
                }
                dataTable.Rows.Add(newrow);
            }
            // This name must match the table name FindCity selects from.
            dataTable.TableName = "City";
            return dataTable;
        }
        /// <summary>
        /// 用途：县
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public static CityAreaDs.DistrictDataTable GetDistrict(DataSet dataSet)
        {
            CityAreaDs.DistrictDataTable dataTable = new CityAreaDs.DistrictDataTable();
            DataView dv = dataSet.Tables["Set_CityArea"].DefaultView;
            // Distinct triples of province, city and district; as above, a row missing any of the
            // three is added with none of them set.
            DataTable dt = dv.ToTable(true, new string[] { "Province", "City", "District" });
   
            CityAreaDs.DistrictRow newrow = null;//用于复制的中间行对象
            //转换为要放置数据的数据
            foreach (DataRow drRow in dt.Rows)
            {
                newrow = dataTable.NewDistrictRow();
                if (!string.IsNullOrEmpty(drRow["Province"].ToString()) && !string.IsNullOrEmpty(drRow["City"].ToString()) && !string.IsNullOrEmpty(drRow["District"].ToString()))
                {
                    newrow.Province = drRow["Province"].ToString();
                    newrow.City = drRow["City"].ToString();
                    newrow.District = drRow["District"].ToString();
                  
                }
                dataTable.Rows.Add(newrow);
            }
            // This name must match the table name FindDistrict selects from.
            dataTable.TableName = "District";
            return dataTable;
 
        }
        /// <summary>
        /// 用途：八序格对象转换
        /// </summary>
        /// <param name="fullwordDs"></param>
        /// <param name="address"></param>
        /// <returns></returns>
        public static AddressObject GetAddressObject(DataSet fullwordDs, string address)
        {
            // Exact match on Address. The method returns null when nothing matches.
            DataRow[] dataRows = fullwordDs.Tables["1"].Select("Address = '" + EscapeFilterValue(address) + "'");
            AddressObject addresObject = null;
            if (dataRows.Length > 0)
            {
                addresObject = new AddressObject();
                // With several matching rows each pass overwrites both fields, so the last row's
                // values are returned. A DBNull field makes Convert.ToInt32 throw.
                foreach (DataRow datarow in dataRows)
                {
                    addresObject.DeliveryUnit = Convert.ToInt32(datarow["DeliveryUnit"]);
                    addresObject.SortingCode = Convert.ToInt32(datarow["SortingCode"]);
                }
            }
            return addresObject;
        }
        #region pca输入框匹配显示  例   输入 笔架 笔架山  
        /// <summary>
        /// 省份输入匹配
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DataRow[] FindProce(DataSet dataSet,string str)
        {
           
            // Prefix match: the input text followed by %, so "Gu" selects every province starting
            // with "Gu".
            return dataSet.Tables["province"].Select("Province like '" + EscapeFilterValue(str) + "%'");
        }
        /// <summary>
        /// 城市输入匹配
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="str"></param>
        /// <param name="provice"></param>
        /// <returns></returns>
        public static DataRow[] FindCity(DataSet dataSet, string str,string provice)
        {
           
            // Province must match exactly; only the city is matched by prefix.
            return dataSet.Tables["City"].Select("Province = '" + EscapeFilterValue(provice) + "'  and City like '" + EscapeFilterValue(str) + "%' ");
        }
        /// <summary>
        /// 区随输入匹配
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="str"></param>
        /// <param name="provice"></param>
        /// <param name="city"></param>
        /// <returns></returns>
        public static DataRow[] FindDistrict(DataSet dataSet, string str, string provice, string city)
        {
          
            // Province and city match exactly; the district is matched by prefix.
            return dataSet.Tables["District"].Select("Province = '" + EscapeFilterValue(provice) + "'  and City= '" + EscapeFilterValue(city) + "'and  District like '" + EscapeFilterValue(str) + "%'");
        }
        /// <summary>
        /// 匹配标志
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="provice"></param>
        /// <param name="city"></param>
        /// <param name="district"></param>
        /// <returns></returns>
        public static DataRow[] FindareaMark(DataSet dataSet, string provice, string city, string district)
        {
            // Exact match on all three levels, keeping only rows whose Mark is not DBNull.
            return dataSet.Tables["Set_CityArea"].Select("Province = '" + EscapeFilterValue(provice) + "'  and City= '" + EscapeFilterValue(city) + "'and  District ='" + EscapeFilterValue(district) + "' and Mark is not null   ");
        }
        /// <summary>
        /// 匹配小区
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="provice"></param>
        /// <param name="city"></param>
        /// <param name="district"></param>
        /// <returns></returns>
        public static DataRow[] FindareaMansion(DataSet dataSet, string provice, string city, string district)
        {
            // Same three-level exact match, keeping only rows whose mansion column is not DBNull.
            return dataSet.Tables["Set_CityArea"].Select("Province = '" + EscapeFilterValue(provice) + "'  and City= '" + EscapeFilterValue(city) + "'and  District ='" + EscapeFilterValue(district) + "' and mansion is not null ");
        }
        /// <summary>
        /// pcd匹配
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="provice"></param>
        /// <param name="city"></param>
        /// <param name="district"></param>
        /// <returns></returns>
        public static DataRow[] FindareaPcd(DataSet dataSet, string provice, string city, string district)
        {
            // Exact match on province, city and district with no further column condition.
            return dataSet.Tables["Set_CityArea"].Select("Province = '" + EscapeFilterValue(provice) + "'  and City= '" + EscapeFilterValue(city) + "'and  District ='" + EscapeFilterValue(district) + "'");
        }
        /// <summary>
        /// pc匹配
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="provice"></param>
        /// <param name="city"></param>
        /// <returns></returns>
        public static DataRow[] FindareaPc(DataSet dataSet, string provice, string city)
        {
            // Exact match on province and city, returning every district row under that city.
            return dataSet.Tables["Set_CityArea"].Select("Province = '" + EscapeFilterValue(provice) + "'  and City= '" + EscapeFilterValue(city) + "'");
        }
        /// <summary>
        /// p匹配
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="provice"></param>
        /// <returns></returns>
        public static DataRow[] FindareaP(DataSet dataSet, string provice)
        {
            // Exact match on province alone, returning all its rows in Set_CityArea.
            return dataSet.Tables["Set_CityArea"].Select("Province = '" + EscapeFilterValue(provice) + "'");
        }
        #endregion

        /// <summary>
        /// 过滤条件中的单引号转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeFilterValue(string value)
        {
            // Doubling a quote keeps it inside the literal: O'Neil becomes O''Neil, which the
            // filter parser reads back as O'Neil. A null value stays null, and concatenating null
            // yields an empty literal, so the filter compares against ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
