/*
 * Keeps a local copy of the province/city/area table and answers lookups on it. Either constructor
 * sets the static CacheTableRead.DECKey, reads Set_CityAreaInfo.xml from the PUB cache folder, and
 * imports every row into a private typed dataset. The find and get methods then query that dataset
 * with DataTable.Select filter strings. User text goes through EscapeValue for exact matches or
 * through EscapeLikeValue for prefix matches before it is placed between quotes.
 */
using System;
using System.Text;
using System.Data;
using Common.DataSet.Exp;
using Common.CommonTools.Pub;
using System.Windows.Forms;


namespace Client.Exp.ShareClass
{
    public class CityAreaXML
    {
        /// <summary>
        /// Field initialisers run before either constructor body, so both constructors read from
        /// this folder.
        /// </summary>
        string path = Application.StartupPath + @"\CacheTable\PUB\";
        /// <summary>
        /// Rows are imported here and never removed. GetCityArea hands out this same object.
        /// </summary>
        Set_CityArea_DS CityAreDataSet = new Set_CityArea_DS();

        /// <summary>
        /// 构造函数
        /// </summary>
        public CityAreaXML()
        {
            //所有配置表加上密钥
            Common.CommonTools.Pub.CacheTableRead.DECKey = Client.Pub.GetUserInfo.GetCurUserInfo.DECKey;
            DataTable tableCon = CacheTableRead.ReadDataTableFromXml(path + "Set_CityAreaInfo.xml");
            foreach (DataRow row in tableCon.Rows)
            {
                // ImportRow copies the row and its values into the typed table, so later queries
                // do not touch the table returned by the read.
                CityAreDataSet.Set_CityArea.ImportRow(row);
            }
        }

        /// <summary>
        /// Same load as the parameterless constructor, but the caller supplies the key instead of
        /// taking the current user's.
        /// </summary>
        public CityAreaXML(string key)
        {
            Common.CommonTools.Pub.CacheTableRead.DECKey = key;
            DataTable tableCon = CacheTableRead.ReadDataTableFromXml(path + "Set_CityAreaInfo.xml");
            foreach (DataRow row in tableCon.Rows)
            {
                CityAreDataSet.Set_CityArea.ImportRow(row);
            }
        }

        /// <summary>
        /// 获取本地XML文件
        /// </summary>
        public Set_CityArea_DS GetCityArea()
        {
            return CityAreDataSet;
        }

        /// <summary>
        /// 转义筛选表达式中的字符串值
        /// </summary>
        private static string EscapeValue(string value)
        {
            if (value == null)
            {
                // Null passes through unchanged. When concatenated into a filter it adds no text,
                // so the quoted value becomes ''.
                return value;
            }
            // Doubling quotes stops a quote inside the value from ending the literal: O'Neil
            // becomes O''Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 转义 like 筛选表达式中的字符串值
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (value == null)
            {
                return value;
            }
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                // Bracketing makes LIKE treat wildcard and bracket characters literally: 50%
                // becomes 50[%] and a*b becomes a[*]b.
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 查询省份是否存在
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool FindProstr(string str)
        {
            // Prefix match: the trailing % lets "Ab" match any province that starts with it. An
            // empty or null str leaves only '%', which matches every row whose Province is not
            // null.
            DataRow[] rows = CityAreDataSet.Set_CityArea.Select("Province like '" + EscapeLikeValue(str) + "%'");
            if (rows.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 查询市是否存在
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool FindCitystr(string str)
        {
            DataRow[] rows = CityAreDataSet.Set_CityArea.Select("city like '" + EscapeLikeValue(str) + "%'");
            if (rows.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 查询区是否存在
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool FindAreastr(string str)
        {
            DataRow[] rows = CityAreDataSet.Set_CityArea.Select("area like '" + EscapeLikeValue(str) + "%'");
            if (rows.Length > 0)
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// 查询省市区是否存在
        /// </summary>
        /// <param name="pro"></param>
        /// <param name="city"></param>
        /// <param name="area"></param>
        /// <returns></returns>
        public bool FindProCityAreastr(string pro, string city, string area)
        {
            DataRow[] rows;
            if (area == "")
            {
                // With an empty area this checks for an exact province plus a city prefix. A null
                // area is not equal to "", so it takes the other branch with an area pattern of
                // just '%'.
                rows = CityAreDataSet.Set_CityArea.Select("Province = '" + EscapeValue(pro) + "' and city like '" + EscapeLikeValue(city) + "%'");
            }
            else
            {
                // Here province and city must match exactly, and only the area is matched by
                // prefix.
                rows = CityAreDataSet.Set_CityArea.Select("Province = '" + EscapeValue(pro) + "'and city='" + EscapeValue(city) + "'  and  area like '" + EscapeLikeValue(area) + "%'");
            }
            if (rows.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取省份
        /// </summary>
        /// <returns></returns>
        public DataTable GetProvince()
        {
            DataTable dt = new DataTable();

            //设置表名
            dt.TableName = "Province";
            DataView dv = new DataView(CityAreDataSet.Set_CityArea);
            // ToTable(true, ...) keeps one row per distinct province value, in the table's
            // existing row order.
            dt = dv.ToTable(true, "province");
            return dt;
        }

        /// <summary>
        /// 获取省下边的城市信息
        /// </summary>
        /// <param name="Province"></param>
        /// <returns></returns>
        public DataTable GetCity(string Province)
        {
            Set_CityArea_DS da = new Set_CityArea_DS();
            // The second Select argument sorts the matches by City, so the distinct list built
            // below comes out in city order.
            DataRow[] rows = CityAreDataSet.Set_CityArea.Select("Province = '" + EscapeValue(Province) + "'", " City ");
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow row = rows[i];
                da.Set_CityArea.ImportRow(row);
            }
            DataView dv = new DataView(da.Set_CityArea);
            // The distinct pass collapses the many area rows of one city into a single City row.
            DataTable dt = dv.ToTable(true, "City");
            return dt;
        }

        /// <summary>
        /// 获取城市下边的区
        /// </summary>
        /// <param name="city"></param>
        /// <returns></returns>
        public DataTable GetArea(string city)
        {
            Set_CityArea_DS da = new Set_CityArea_DS();
            // The filter uses the city name alone, so a city name found under more than one
            // province returns areas from each of them.
            DataRow[] rows = CityAreDataSet.Set_CityArea.Select("City = '" + EscapeValue(city) + "'", " Area ");
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow row = rows[i];
                da.Set_CityArea.ImportRow(row);
            }
            DataView dv = new DataView(da.Set_CityArea);
            DataTable dt = dv.ToTable(true, "Area");
            return dt;
        }
    }
}
