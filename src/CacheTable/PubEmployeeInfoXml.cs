/*
 * Loads the employee cache from an encrypted XML file under the application's start folder and
 * answers lookups against that in-memory table. The decryption key is pushed into the shared
 * static reader before the read. Every query method runs a DataTable.Select filter on
 * _employeeInfo. Apart from the name lookup and the null-argument cases, each copies the matching
 * values into a new three- or four-column table, so callers get rows separate from the cache. When
 * the cache is null or has no rows, the methods return an empty string or an empty result table
 * instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common.CommonTools.Pub;

namespace Client.Exp.ShareClass.CacheTable
{
    public class PubEmployeeInfoXml
    {
        /// <summary>
        /// Filled by the constructor. Each method below checks it for null and for zero rows before
        /// filtering.
        /// </summary>
        public DataTable _employeeInfo = null;

        /// <summary>
        /// The static CacheTableRead.DECKey is set first so that the read that follows uses the
        /// current user's key. Because the field is static, the value also stays in place for any
        /// later reads through that reader.
        /// </summary>
        public PubEmployeeInfoXml()
        {
            //设置解密token
            CacheTableRead.DECKey = Client.Pub.GetUserInfo.GetCurUserInfo.DECKey;

            //职员
            _employeeInfo = CacheTableRead.ReadDataTableFromXml(Application.StartupPath + @"\CacheTable\PUB\Employee.xml");
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted literal of a Select
        /// filter; for example, O'Hara becomes O''Hara. A null input returns null, which string
        /// concatenation turns into an empty literal, so the filter becomes EmployeeCode=''.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据员工编号获取员工姓名
        /// </summary>
        public string GetEmployeeNameByCode(string code)
        {
            // Returns the EmployeeName of the first matching row only, and any further matches are
            // ignored. A missing cache or no match yields string.Empty.
            if (_employeeInfo != null && _employeeInfo.Rows.Count > 0)
            {
                DataRow[] matches = _employeeInfo.Select("EmployeeCode='" + EscapeFilterValue(code) + "'");
                if (matches.Length > 0)
                {
                    return matches[0]["EmployeeName"].ToString();
                }
            }
            return string.Empty;

        }

        /// <summary>
        /// 获取员工信息根据部门
        /// </summary>
        public DataTable GetEmployeeDataTableByUnit(long unit)
        {
            // Keeps only rows with STATE '0' for the given company. The long is concatenated as
            // text, so unit 12 gives STATE='0' and COMPANYID='12'; a number contains no quotes, so
            // it is not escaped.
            DataTable employees = new DataTable();
            employees.Columns.Add("EmployeeCode");
            employees.Columns.Add("EmployeeName");
            employees.Columns.Add("PHONE");
            DataRow dr = null;
            if (_employeeInfo != null && _employeeInfo.Rows.Count > 0)
            {
                DataRow[] matches = _employeeInfo.Select("STATE='0' and COMPANYID='" + unit + "'");
                foreach (DataRow mrPerson in matches)
                {
                    dr = employees.NewRow();
                    dr["EmployeeCode"] = mrPerson["EmployeeCode"];
                    dr["EmployeeName"] = mrPerson["EmployeeName"];
                    dr["PHONE"] = mrPerson["PHONE"];
                    employees.Rows.Add(dr);
                }

            }
            return employees;
        }

        /// <summary>
        /// 根据员工编号获取员工信息
        /// </summary>
        public DataTable GetEmployeeDataTableByEmployeeCode(long employeeCode)
        {
            // Same result shape as the unit query, but the match is on EmployeeCode and PHONE is
            // filled from the source MOBILE column. An employee whose STATE is not '0' yields an
            // empty table.
            DataTable employees = new DataTable();
            employees.Columns.Add("EmployeeCode");
            employees.Columns.Add("EmployeeName");
            employees.Columns.Add("PHONE");
            DataRow dr = null;
            if (_employeeInfo != null && _employeeInfo.Rows.Count > 0)
            {
                DataRow[] matches = _employeeInfo.Select("STATE='0' and EmployeeCode='" + employeeCode + "'");
                foreach (DataRow mrPerson in matches)
                {
                    dr = employees.NewRow();
                    dr["EmployeeCode"] = mrPerson["EmployeeCode"];
                    dr["EmployeeName"] = mrPerson["EmployeeName"];
                    dr["PHONE"] = mrPerson["MOBILE"];
                    employees.Rows.Add(dr);
                }

            }
            return employees;
        }

        /// <summary>
        /// 根据部门获取员工信息
        /// </summary>
        public DataTable GetEmployeeDataTableByUnit(long unit, string itemName)
        {
            DataTable employees = new DataTable();
            employees.Columns.Add("EmployeeCode");
            employees.Columns.Add("EmployeeName");
            employees.Columns.Add("PHONE");
            DataRow dr = null;
            if (_employeeInfo != null && _employeeInfo.Rows.Count > 0)
            {
                // Narrows the unit query by ITEMNAME. Only the string argument is escaped, because
                // the unit is numeric.
                DataRow[] matches = _employeeInfo.Select("STATE='0' and COMPANYID='" + unit + "' and ITEMNAME='" + EscapeFilterValue(itemName) + "'");
                foreach (DataRow mrPerson in matches)
                {
                    dr = employees.NewRow();
                    dr["EmployeeCode"] = mrPerson["EmployeeCode"];
                    dr["EmployeeName"] = mrPerson["EmployeeName"];
                    dr["PHONE"] = mrPerson["PHONE"];
                    employees.Rows.Add(dr);
                }

            }
            return employees;
        }


        /// <summary>
        /// 根据部门代码取员工基本信息
        /// </summary>
        public DataTable GetEmployeeDataTableByNuits(string units)
        {
            DataTable employees = new DataTable();
            employees.Columns.Add("EmployeeCode");
            employees.Columns.Add("EmployeeName");
            employees.Columns.Add("PHONE");
            DataRow dr = null;
            if (_employeeInfo != null && _employeeInfo.Rows.Count > 0)
            {
                // A null list returns the cached table itself, with all of its columns and rows of
                // every STATE, not a filtered three-column copy. Changes the caller makes to it
                // therefore land in the cache.
                if (units == null)
                {
                    return _employeeInfo;
                }
                else
                {
                    // Each comma-separated code is queried in turn and its rows are appended in
                    // list order. A code given twice adds its employees twice, and an empty entry,
                    // such as the trailing one in "1,2,", filters on COMPANYID=''.
                    string[] orgCode = units.Split(',');
                    foreach (string org in orgCode)
                    {
                        DataRow[] matches = _employeeInfo.Select("STATE='0' and COMPANYID='" + EscapeFilterValue(org) + "'");
                        foreach (DataRow mrPerson in matches)
                        {
                            dr = employees.NewRow();
                            dr["EmployeeCode"] = mrPerson["EmployeeCode"];
                            dr["EmployeeName"] = mrPerson["EmployeeName"];
                            dr["PHONE"] = mrPerson["PHONE"];
                            employees.Rows.Add(dr);
                        }
                    }
                }
            }
            return employees;
        }


        /// <summary>
        /// 根据员工编号取员工基本信息
        /// </summary>
        /// <param name="EmployeeCodes">以#分隔的员工编号</param>
        public DataTable GetEmployeeDataTableByEmployeeCodes(string EmployeeCodes)
        {
            DataTable employees = new DataTable();
            employees.Columns.Add("EmployeeCode");
            employees.Columns.Add("EmployeeName");
            employees.Columns.Add("PHONE");
            employees.Columns.Add("CompanyName");
            DataRow dr = null;
            if (_employeeInfo != null && _employeeInfo.Rows.Count > 0)
            {
                // As with the unit list, a null argument returns the cache itself. Otherwise
                // "A1#B2" runs two filters, results keep the input order, and repeated codes
                // repeat their rows.
                if (EmployeeCodes == null)
                {
                    return _employeeInfo;
                }
                else
                {
                    string[] orgCode = EmployeeCodes.Split('#');
                    foreach (string org in orgCode)
                    {
                        DataRow[] matches = _employeeInfo.Select("STATE='0' and EmployeeCode='" + EscapeFilterValue(org) + "'");
                        foreach (DataRow mrPerson in matches)
                        {
                            dr = employees.NewRow();
                            dr["EmployeeCode"] = mrPerson["EmployeeCode"];
                            dr["EmployeeName"] = mrPerson["EmployeeName"];
                            dr["PHONE"] = mrPerson["PHONE"];
                            // The CompanyName column receives the row's COMPANYID value, not a
                            // looked-up name.
                            dr["CompanyName"] = mrPerson["COMPANYID"];
                            employees.Rows.Add(dr);
                        }
                    }
                }
            }
            return employees;
        }

        public DataTable GetEmployeeDataTableByUnit()
        {
            DataTable employees = new DataTable();
            employees.Columns.Add("EmployeeCode");
            employees.Columns.Add("EmployeeName");
            employees.Columns.Add("PHONE");
            DataRow dr = null;
            if (_employeeInfo != null && _employeeInfo.Rows.Count > 0)
            {
                // Company and item name are fixed in the filter, so this parameterless overload
                // runs the same query on every call.
                DataRow[] matches = _employeeInfo.Select("STATE='0' and COMPANYID='1' and ITEMNAME='客服文员'");
                foreach (DataRow mrPerson in matches)
                {
                    dr = employees.NewRow();
                    dr["EmployeeCode"] = mrPerson["EmployeeCode"];
                    dr["EmployeeName"] = mrPerson["EmployeeName"];
                    dr["PHONE"] = mrPerson["PHONE"];
                    employees.Rows.Add(dr);
                }

            }
            return employees;
        }
    }
}
