/*
 * Static helpers for a WinForms courier client. They check tracking codes and other user input
 * against appSettings values, pick a fee from a configured range table, find a company's database
 * entry by walking up its parent chain, and compute freight from price tables in a local SQLite
 * file. Most config-reading methods catch any exception and fall back to a fixed default, so a
 * missing key never stops the caller. Freight runs from GetFreight through IsCompanyOrBelow and
 * GetCompanyInfo to one of GetInfo1 to GetInfo4, each of which points the shared SqliteHelper
 * connection string at Quote.db before querying. Several validators show a modal warning box
 * before returning false, so the call blocks until the user closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Configuration;
using System.Data;
using System.Xml;
using System.Security.Cryptography;
using Common.DataContract.Exp;
using Client.Exp.ShareClass.CacheTable;
namespace Client.Exp.ShareClass
{
    public class  Tools
    {
        /// <summary>
        /// Shared instance that IsCompanyOrBelow uses to read a company's FatherID; it is created
        /// once, when the class is first used.
        /// </summary>
        private static Client.Pub.Tools.CompanyXML _companyXml = new Client.Pub.Tools.CompanyXML();

        /// <summary>
        /// Points at LocalDb\Quote.db under the executable's startup folder; GetInfo1 to GetInfo4
        /// copy it into SqliteHelper before every query.
        /// </summary>
        private static string connectionString = "Data Source=" + System.Windows.Forms.Application.StartupPath + "\\LocalDb\\Quote.db";

        /// <summary>
        /// Key passed to AddPhDE.Decrypt.RunDecrypt by GetPhone.
        /// </summary>
        private const string PhoneDecryptKey = "<PHONE_DECRYPT_KEY>";

        /// <summary>
        ///  检查用户或者快递单号字符串是否是约定格式
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsMemberOrLetter(object input)
        {
            // The result starts true and each check below can only clear it, except the length
            // whitelist, which clears it and sets it again only on a match.
            bool isInputStateRight = true;
            string codeFormat;
            try
            {
                // A missing WorkCodeFormat key makes ToString throw on null, and the catch then
                // accepts every input, so no format means no check at all.
                codeFormat = ConfigurationManager.AppSettings["WorkCodeFormat"].ToString().Trim();
            }
            catch
            {
                return true;
            }

            // Four or fewer trimmed characters fail. The prefix test below uses the untrimmed
            // string, so a leading space becomes part of the prefix. Example: with format "H,JD",
            // input "JD12345" fails on "J" but matches on "JD" and passes.
            if (input.ToString().Trim().Length > 4)
            {
                // The input passes this step if its first character or its first two characters
                // are one of the comma-separated prefixes of the format string.
                if (!codeFormat.Split(',').Contains(input.ToString().Substring(0, 1)) && !codeFormat.Split(',').Contains(input.ToString().Substring(0, 2)))
                {
                    isInputStateRight = false;
                }
            }
            else
            {
                isInputStateRight = false;
            }

            //不够四位数，给去掉， 


            if (input.ToString().Length > 15)
            {
                // An untrimmed length over 15 fails whatever the prefix.
                isInputStateRight = false;
            }

            if (isInputStateRight)
            {

                //检查配置文件中的限制条件，如果发现为输入数据长度不符，直接跳出
                //配置文件内容为：WorkCodeLength： 0表示不限制，其他表示允许的长度 用,号隔开
                string workCodeLenght;
                try
                {
                    // If WorkCodeLength is missing, the input is accepted as it stands, which here
                    // is already true.
                    workCodeLenght = ConfigurationManager.AppSettings["WorkCodeLength"].ToString().Trim();
                }
                catch
                {
                    return true;
                }
                string[] lenghts;



                // "0" means no length limit. Any other value is a comma list of the only lengths
                // allowed.
                if (workCodeLenght != "0")
                {
                    lenghts = workCodeLenght.Split(new char[] { ',' });
                    // Cleared first so that only an exact match re-accepts. Example: "12,13" with
                    // a 13-character trimmed input matches the second entry. A non-numeric entry
                    // makes Convert.ToInt32 throw out of the method, since nothing here catches
                    // it.
                    isInputStateRight = false;
                    foreach (string length in lenghts)
                    {
                        //输入字符串如果长度符合一个就可以了
                        if (Convert.ToInt32(length) == input.ToString().Trim().Length)
                        {
                            isInputStateRight = true;
                            break;
                        }
                    }
                }
            }
            return isInputStateRight;
        }



        /// <summary>
        /// 获取配送费
        /// </summary>
        /// <param name="cost"></param>
        /// <returns></returns>
        public static decimal GetFee(string cost)
        {
            string replCostFee = "";
            try
            {
                // ReplCostFee holds entries separated by ';', each written as "low-high,fee".
                replCostFee = ConfigurationManager.AppSettings["ReplCostFee"].ToString().Trim();
                string[] ItemS;//构造元数组表：{0-300,15},{301-99999,20}
                ItemS = replCostFee.Split(new char[] { ';' });
                if (ItemS.Length == 0)
                {
                    return 0;
                }
                // The first entry whose range contains the cost, with both ends inclusive, gives
                // the fee. Example: with "0-300,15;301-99999,20", cost "300" gives 15, while
                // "300.5" falls between the ranges and ends with 0.
                foreach (string item in ItemS)
                {
                    string[] rangeAndFee = item.Split(new char[] { ',' });
                    if (rangeAndFee.Length == 2)
                    {
                        string[] bounds = rangeAndFee[0].Split(new char[] { '-' });
                        if (Convert.ToDecimal(cost) >= Convert.ToDecimal(bounds[0]) && Convert.ToDecimal(cost) <= Convert.ToDecimal(bounds[1]))
                        {
                            return Convert.ToDecimal(rangeAndFee[1]);
                        }
                    }
                    else
                    {
                        // An entry without exactly one comma stops the scan with 0, even if a
                        // later entry would match.
                        return 0;
                    }
                }
            }
            catch
            {
                // A missing key, a non-numeric cost or a malformed range all end here with 0.
                return 0;
            }
            return 0;
        }

        public static string GetWorkCode(string workcode, string WorkCodePrefix)
        {
            string result = "";
            // A code that starts with one of the company's prefixes is returned unchanged.
            // Otherwise it is split on '-' and the longest piece is kept. Example: "12-ABC123-9"
            // with prefix "H" gives "ABC123".
            if (!CheckWorkCode(workcode, WorkCodePrefix))
            {
                string[] codes = workcode.Split(new char[] { '-' });
                int maxLength = 0;
                //查找输入字符串中最长的单号
                foreach (string code in codes)
                {
                    if (code.Length > maxLength)//查找最长的快递单号
                    {
                        maxLength = code.Length;
                    }
                }
                // This second pass returns the first piece of the longest length, so a tie goes to
                // the earlier piece.
                foreach (string code in codes)
                {
                    if (code.Length == maxLength)
                    {
                        return code;
                    }
                }
            }
            else
            {
                result = workcode;
            }
            return result;
        }

        /// <summary>
        /// 检验单号的前缀
        /// </summary>
        /// <param name="workcode">输入的单号 </param>
        /// <param name="workcodePrefix">把属于这个公司的单号前缀字符串（用逗号隔开）</param>
        /// <returns>单号是否以其中某个前缀开头</returns>
        private static bool CheckWorkCode(String workcode, String workcodePrefix)
        {
            // An empty prefix entry, from an empty string or a trailing comma, has length 0, and
            // Substring(0, 0) equals it, so it matches any code.
            string[] PrefixCode = workcodePrefix.Split(new char[] { ',' });
            foreach (string strcode in PrefixCode)
            {
                if (workcode.Length >= strcode.Length)
                {
                    // The comparison is ordinal and case-sensitive, so prefix "h" does not match
                    // "H123".
                    if (workcode.Substring(0, strcode.Length) == strcode)//看前缀是否相同
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// 是否是网单
        /// </summary>
        /// <param name="workcode"></param>
        /// <returns></returns>
        public static bool isPackCode(string workcode)
        {
            // An empty code is never a pack code.
            if (workcode != "")
            {
                // Both branches need a leading "H". The code counts as a pack code if it fails
                // IsMemberOrLetter, or if it is shorter than 8 characters even when it passes.
                // When WorkCodeFormat is missing, IsMemberOrLetter returns true, so only the
                // length rule applies.
                if (workcode.Substring(0, 1) == "H" && Tools.IsMemberOrLetter(workcode) == false)
                {
                    return true;
                }
                else if (workcode.Substring(0, 1) == "H" && workcode.Length < 8)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 验证备注二是否为开户账号的后六位数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool CheckRemark2(string str)
        {

            try
            {
                // A missing Remark2 key lands in the catch and allows any remark.
                string Remark2 = ConfigurationManager.AppSettings["Remark2"].ToString().Trim();
                // The check only runs when Remark2 is set to "1". An empty remark is allowed, as
                // the message says.
                if (Remark2 == "1")
                {
                    if (str.Length != 0 && str.Length != 6)
                    {
                        System.Windows.Forms.MessageBox.Show("备注二 用于存放开户账号的后六位数字，您可以正确输入账号后六位或不输留空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return false;
                    }
                    char ch;
                    // Each character must be an ASCII digit 0 to 9, so full-width digits are
                    // rejected. Both failures show the same warning.
                    for (int i = 0; i < str.Length; i++)
                    {
                        ch = str[i];
                        if (ch < '0' || ch > '9')
                        {
                            System.Windows.Forms.MessageBox.Show("备注二 用于存放开户账号的后六位数字，您可以正确输入账号后六位或不输留空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }

            }
            catch
            {
                return true;
            }
            return true;

        }

        /// <summary>
        /// 验证时间段是否太长
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        public static bool CheckTime(DateTime dt1, DateTime dt2, int unit)
        {
            // TimeLimit "1" in the system logic settings turns off every range limit.
            Set_SystemLogicXml set_SystemLogicXml = new Set_SystemLogicXml();
            if (set_SystemLogicXml.SetSystemlogicObject.TimeLimit != "1")
            {
                // From 07:00 up to, but not including, 18:00 local time, ranges of up to 31 days
                // are allowed, and unit 1 removes that daytime limit. Outside those hours the
                // 10-day cap applies whatever the unit is.
                if (DateTime.Now.Hour >= 7 && DateTime.Now.Hour < 18)
                {
                    if (unit != 1)
                    {
                        // TimeSpan.Days counts whole days only, so 31 days 23 hours still passes,
                        // and a range with dt2 before dt1 is negative and always passes.
                        if ((dt2 - dt1).Days > 31)
                        {
                            System.Windows.Forms.MessageBox.Show("查询条件【时间段】间隔太长，请修改后在查询！\n\n 说明：后时间段 - 前时间段 ≤ 31天", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
                else
                {
                    if ((dt2 - dt1).Days > 10)
                    {
                        System.Windows.Forms.MessageBox.Show("查询条件【时间段】间隔太长，请修改后在查询！\n\n 说明：后时间段 - 前时间段 ≤ 10天", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 验证输入的单号是否多个
        /// </summary>
        /// <param name="workcodes"></param>
        /// <returns></returns>
        public static bool CheckWorkCodeCount(string workcodes)
        {
            // Trimming first keeps a trailing newline from counting as a second code. Only CRLF or
            // a comma counts as a separator, so codes split by a lone "\n" are seen as one.
            workcodes = workcodes.Trim();
            if (workcodes.Contains("\r\n") || workcodes.Contains(","))
            {
                return true;
            }
            return false;
        }

        public static string GetSubCodeMouldName()
        {
            try
            {
                // A blank or missing SubCodeMould falls back to SubCodeTemplate.flx.
                if (ConfigurationManager.AppSettings["SubCodeMould"].ToString().Trim() != "")
                {
                    return ConfigurationManager.AppSettings["SubCodeMould"].ToString().Trim();
                }
                return "SubCodeTemplate.flx";
            }
            catch
            {
                return "SubCodeTemplate.flx";
            }

        }

        /// <summary>
        /// 判断是否包含当前客户地址。
        /// 包含:true,否false
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="address"></param>
        /// <returns></returns>
        public static bool isInPdaAddress(DataTable dt, string address)
        {
            // DataTable.Select takes a filter expression, and EscapeQuote doubles any single quote
            // so the address stays one literal. The match is on the whole ADDRESS value, and its
            // case rule follows the table's CaseSensitive setting.
            if (dt.Select(" ADDRESS='" + EscapeQuote(address) + "'").Length > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 是否应该按体积来测算
        /// 0表示按体积，1表示按结算重量
        /// </summary>
        /// <returns></returns>
        public static bool IsCalculation()
        {
            try
            {
                // Only an exact "0" returns true; any other value, or a missing key, gives false.
                string CalculationCost = ConfigurationManager.AppSettings["CalculationCost"].ToString().Trim();
                if (CalculationCost == "0")
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取公司所属的数据库信息（公司编号、库名）
        /// </summary>
        /// <param name="company"></param>
        /// <returns></returns>
        public static List<string> GetCompanyInfo(int company)
        {
            // The result is either empty or exactly two items, the CompanyID as text and the
            // DbName, taken from the first cached entry that is the company itself or one of its
            // ancestors. When several ancestors are cached, their order in the file decides which
            // one wins.
            List<string> result = new List<string>();
            List<CompanyDbInfoObject> companyDbs = GetCompanyDb();
            foreach (CompanyDbInfoObject companyDb in companyDbs)
            {
                if (IsCompanyOrBelow(company, companyDb.CompanyID))
                {
                    result.Add(companyDb.CompanyID.ToString());
                    result.Add(companyDb.DbName);
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 判断公司是否为指定公司或其下级公司
        /// </summary>
        /// <param name="company"></param>
        /// <param name="fatherId"></param>
        /// <returns></returns>
        private static bool IsCompanyOrBelow(int company, int fatherId)
        {
            // Each call climbs one level of the FatherID chain, and company 1 is treated as the
            // root. Example: for company 300 with parent 200, whose parent is 67467, the call for
            // 67467 finds 300's parent is 200, then recurses with 200, whose parent matches, so it
            // returns true.
            if (company == fatherId)
            {
                return true;
            }
            else if (Convert.ToInt32(_companyXml.GetCompanyObjectFromID(company).FatherID) == fatherId)
            {
                return true;
            }
            else
            {
                if (company == 1)
                {
                    return false;
                }
                else
                {
                    return IsCompanyOrBelow(Convert.ToInt32(_companyXml.GetCompanyObjectFromID(company).FatherID), fatherId);
                }
            }
        }

        /// <summary>
        /// 读取本地缓存的公司数据库信息
        /// </summary>
        /// <returns></returns>
        private static List<CompanyDbInfoObject> GetCompanyDb()
        {
            XmlDocument doc = new XmlDocument();
            // A null XmlResolver stops the load from resolving external DTDs or entities. Load
            // still throws if the cache file is missing.
            doc.XmlResolver = null;
            string path = System.Windows.Forms.Application.StartupPath + "\\CacheTable\\PUB\\CompanyDbInfoArray.xml";
            doc.Load(path);
            // XmlManager deserializes the whole document text, and the as-cast yields null if the
            // result is not a CompanyDbInfoArray.
            CompanyDbInfoArray infoArray = XmlManager.Deserialize(typeof(CompanyDbInfoArray), doc.InnerXml) as CompanyDbInfoArray;
            if (infoArray != null)
            {
                return infoArray.CompanyDbInfoList;
            }
            return null;
        }

        #region
        //获取配送费
        /// <summary>
        /// </summary>
        /// <param name="orderType"></param>
        /// <param name="weight"></param>
        /// <param name="companyId"></param>
        /// <param name="Area"></param>
        /// <returns></returns>
        public static decimal GetFreight(string orderType, string weight, string companyId, string Area)
        {

            // Every path returns the value rounded to two decimals, and 0 means no rate row was
            // found or some value failed to parse.
            decimal returnValue = 0;
            DataTable dt;
            #region 贵、云小包
            // Order type "1" is priced only for companies under 67467, using the GetInfo1 row for
            // the area. Outside that company tree the branch does nothing and 0 is returned.
            if (orderType == "1")
            {
                if (IsCompanyOrBelow(Convert.ToInt32(companyId), 67467))
                {
                    dt = GetInfo1(Area);
                    if (dt.Rows.Count == 0)
                    {
                        return Decimal.Round(returnValue, 2);
                    }
                    try
                    {
                        // Above 3 kg the 3 to 15 kg rates apply, and the continued weight is still
                        // counted from 1 kg. Example: base 10, step 2, weight 5 gives 10 + 2 × 4 =
                        // 18. Between 1 and 3 kg, base 8 and step 3 at 2 kg give 11. At 1 kg or
                        // less only the base is charged.
                        if (Convert.ToDecimal(weight) > 3)
                        {
                            returnValue = Convert.ToDecimal(dt.Rows[0]["基价3到15KG"]) + Convert.ToDecimal(dt.Rows[0]["续价3到15KG"]) * (Convert.ToDecimal(weight) - 1);
                            return Decimal.Round(returnValue, 2);
                        }
                        else if (Convert.ToDecimal(weight) > 1)
                        {
                            returnValue = Convert.ToDecimal(dt.Rows[0]["基价3KG以内"]) + Convert.ToDecimal(dt.Rows[0]["续价3KG以内"]) * (Convert.ToDecimal(weight) - 1);
                        }
                        else
                        {
                            returnValue = Convert.ToDecimal(dt.Rows[0]["基价3KG以内"]);
                        }
                    }
                    catch
                    {
                        return Decimal.Round(returnValue, 2);
                    }
                }
            }
            #endregion
            else
            {
                try
                {
                    // Above 100 kg, the company's DbName from GetCompanyInfo picks which of the
                    // two price tables below applies. A company with no cached entry keeps an
                    // empty name and gets 0.
                    if (Convert.ToDecimal(weight) > 100)
                    {
                        string chengshi = "";
                        List<string> companyInfo = GetCompanyInfo(Convert.ToInt32(companyId));
                        if (companyInfo.Count > 0)
                        {
                            chengshi = companyInfo[1];
                        }

                        if (chengshi == "云南标准快运101KG以上价格表")
                        {
                            #region 101kg以上
                            // Needs a company under 67465. The charge is (tier rate + delivery
                            // fee) × weight, with tiers split at 600, 1000, 1500 and 3000 kg, each
                            // bound inclusive. Example: weight 700, tier rate 1.2, fee 0.3 gives
                            // 1.5 × 700 = 1050.
                            if (IsCompanyOrBelow(Convert.ToInt32(companyId), 67465))
                            {
                                dt = GetInfo2(Area);
                                if (dt.Rows.Count == 0)
                                {
                                    return Decimal.Round(returnValue, 2);
                                }
                                try
                                {
                                    if (Convert.ToDecimal(weight) <= 600)
                                    {
                                        returnValue = (Convert.ToDecimal(dt.Rows[0]["重量101到600KG"]) + Convert.ToDecimal(dt.Rows[0]["派送费"])) * Convert.ToDecimal(weight);
                                    }
                                    else if (Convert.ToDecimal(weight) <= 1000)
                                    {
                                        returnValue = (Convert.ToDecimal(dt.Rows[0]["重量600到1000KG"]) + Convert.ToDecimal(dt.Rows[0]["派送费"])) * Convert.ToDecimal(weight);
                                    }
                                    else if (Convert.ToDecimal(weight) <= 1500)
                                    {
                                        returnValue = (Convert.ToDecimal(dt.Rows[0]["重量1000到1500KG"]) + Convert.ToDecimal(dt.Rows[0]["派送费"])) * Convert.ToDecimal(weight);
                                    }
                                    else if (Convert.ToDecimal(weight) <= 3000)
                                    {
                                        returnValue = (Convert.ToDecimal(dt.Rows[0]["重量1500到3000KG"]) + Convert.ToDecimal(dt.Rows[0]["派送费"])) * Convert.ToDecimal(weight);
                                    }
                                    else
                                    {
                                        returnValue = (Convert.ToDecimal(dt.Rows[0]["重量3T以上"]) + Convert.ToDecimal(dt.Rows[0]["派送费"])) * Convert.ToDecimal(weight);
                                    }
                                }
                                catch
                                {
                                    return Decimal.Round(returnValue, 2);
                                }
                            }
                            #endregion
                        }
                        else if (chengshi == "贵州标准快运101KG以上价格表")
                        {
                            #region 101kg以上
                            // Needs a company under 67468. There are three tiers, split at 600 and
                            // 1000 kg, and the result is raised to the minimum delivery charge.
                            // Example: weight 150 at 0.8 + 0.2 gives 150, which a minimum of 200
                            // lifts to 200.
                            if (IsCompanyOrBelow(Convert.ToInt32(companyId), 67468))
                            {
                                dt = GetInfo3(Area);
                                if (dt.Rows.Count == 0)
                                {
                                    return Decimal.Round(returnValue, 2);
                                }
                                try
                                {
                                    if (Convert.ToDecimal(weight) <= 600)
                                    {
                                        returnValue = (Convert.ToDecimal(dt.Rows[0]["重量101到600"]) + Convert.ToDecimal(dt.Rows[0]["派送费"])) * Convert.ToDecimal(weight);
                                        if (Convert.ToDecimal(dt.Rows[0]["派送最低收费"]) > returnValue)
                                        {
                                            returnValue = Convert.ToDecimal(dt.Rows[0]["派送最低收费"]);
                                        }
                                        return Decimal.Round(returnValue, 2);
                                    }
                                    else if (Convert.ToDecimal(weight) <= 1000)
                                    {
                                        returnValue = (Convert.ToDecimal(dt.Rows[0]["重量600到1000"]) + Convert.ToDecimal(dt.Rows[0]["派送费"])) * Convert.ToDecimal(weight);
                                        if (Convert.ToDecimal(dt.Rows[0]["派送最低收费"]) > returnValue)
                                        {
                                            returnValue = Convert.ToDecimal(dt.Rows[0]["派送最低收费"]);
                                        }
                                        return Decimal.Round(returnValue, 2);
                                    }
                                    else
                                    {
                                        returnValue = (Convert.ToDecimal(dt.Rows[0]["重量1000以上"]) + Convert.ToDecimal(dt.Rows[0]["派送费"])) * Convert.ToDecimal(weight);
                                        if (Convert.ToDecimal(dt.Rows[0]["派送最低收费"]) > returnValue)
                                        {
                                            returnValue = Convert.ToDecimal(dt.Rows[0]["派送最低收费"]);
                                        }
                                        return Decimal.Round(returnValue, 2);
                                    }
                                }
                                catch
                                {
                                    return Decimal.Round(returnValue, 2);
                                }
                            }
                        }
                        else
                        {
                            // Any other DbName gives 0.
                            return Decimal.Round(returnValue, 2);
                        }
                    #endregion
                    }
                    else
                    {
                        #region 100kg以内
                        // Weight up to 100 kg, including zero or negative values and any order
                        // type other than "1", uses the GetInfo4 row. The unit price times the
                        // weight is kept only if it exceeds the minimum charge, and then the
                        // delivery fee and the operating fee, with its "元" suffix stripped, are
                        // added. Example: price 2 at 20 kg gives 40, plus 5 and 3 makes 48. At 10
                        // kg the 20 is replaced by a minimum of 30, giving 38.
                        dt = GetInfo4(Area);
                        if (dt.Rows.Count == 0)
                        {
                            return Decimal.Round(returnValue, 2);
                        }
                        try
                        {
                            returnValue = Convert.ToDecimal(dt.Rows[0]["单价"]) * Convert.ToDecimal(weight);
                            if (returnValue > Convert.ToDecimal(dt.Rows[0]["最低收费"]))
                            {
                                returnValue = Convert.ToDecimal(dt.Rows[0]["派送费"]) + returnValue + Convert.ToDecimal((dt.Rows[0]["操作费"]).ToString().Replace("元", ""));
                            }
                            else
                            {
                                returnValue = Convert.ToDecimal(dt.Rows[0]["派送费"]) + Convert.ToDecimal(dt.Rows[0]["最低收费"]) + Convert.ToDecimal((dt.Rows[0]["操作费"]).ToString().Replace("元", ""));
                            }
                            return Decimal.Round(returnValue, 2);
                        }
                        catch
                        {
                            return Decimal.Round(returnValue, 2);
                        }
                        #endregion

                    }
                }
                catch
                {
                    // A non-numeric weight fails the first Convert.ToDecimal and returns 0.
                    return Decimal.Round(returnValue, 2);
                }
            }
            return Decimal.Round(returnValue, 2);
        }



        public static DataTable GetInfo1(string Area)
        {
            // SqliteHelper reads a static connection string, so setting it here makes the query
            // target Quote.db whatever it was last set to. Only the first result table is
            // returned, and GetFreight reads its columns by name. This table is filtered on a
            // different area column from the other three.
            SqliteHelper.DbHelperSQLite.connectionString = connectionString;
            string str_sql = "select * from 云南出港结算价格表15KG以下" + " where 区域='" + EscapeQuote(Area) + "'";
            DataSet ds = SqliteHelper.DbHelperSQLite.Query(str_sql);

            return ds.Tables[0];
        }

        public static DataTable GetInfo2(string Area)
        {
            SqliteHelper.DbHelperSQLite.connectionString = connectionString;
            // Same pattern as GetInfo1, filtered on the delivery-area column. An area with no row
            // gives an empty table, which GetFreight turns into 0.
            string str_sql = "select * from 云南标准快运101KG以上价格表" + " where 派送区域='" + EscapeQuote(Area) + "'";
            DataSet ds = SqliteHelper.DbHelperSQLite.Query(str_sql);

            return ds.Tables[0];
        }
        public static DataTable GetInfo3(string Area)
        {
            SqliteHelper.DbHelperSQLite.connectionString = connectionString;
            string str_sql = "select * from 贵州标准快运101KG以上价格表" + " where 派送区域='" + EscapeQuote(Area) + "'";
            DataSet ds = SqliteHelper.DbHelperSQLite.Query(str_sql);

            return ds.Tables[0];
        }

        public static DataTable GetInfo4(string Area)
        {
            SqliteHelper.DbHelperSQLite.connectionString = connectionString;
            string str_sql = "select * from 云、贵小包15到100KG价格表" + " where 派送区域='" + EscapeQuote(Area) + "'";
            DataSet ds = SqliteHelper.DbHelperSQLite.Query(str_sql);

            return ds.Tables[0];
        }
        #endregion

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeQuote(string value)
        {
            // Doubling a single quote is how both SQL and DataTable expressions write a quote
            // inside a string literal. Example: "a'b" becomes "a''b". Null passes through
            // unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        public static string GetPhone(string phone)
        {
            if (!string.IsNullOrEmpty(phone))
            {
                // A result of "-1" is treated as a failed decryption, and the stored value is
                // returned as it is. On success the decryption runs a second time to produce the
                // return value. Null or empty input is returned unchanged.
                if (AddPhDE.Decrypt.RunDecrypt(phone, PhoneDecryptKey) != "-1")
                {
                    return AddPhDE.Decrypt.RunDecrypt(phone, PhoneDecryptKey);
                }
            }
            return phone;
        }

        /// <summary>
        /// 是否应该按结算包装来计算
        /// 0表示按结算包装，1表示按走件形式结算
        /// </summary>
        /// <returns></returns>
        public static bool IsSettleWay()
        {
            try
            {
                // Any value other than "0", including a blank one, gives true, while "0" or a
                // missing key gives false.
                string settleWay = ConfigurationManager.AppSettings["SettleWay"].ToString().Trim();
                if (settleWay == "0")
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
