/*
 * Exercises the static Tools helpers, the readers of the cache-table XML files, and the route test
 * screen, using the data files shipped with the tests. Tests that change a setting through
 * TestSettings.Set put it back before they end, so that later tests see the values they expect.
 * Cache files are edited or moved aside inside try blocks and restored in finally. Two private
 * helpers flatten route legs and table columns into string arrays for comparison.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Client.Exp.ShareClass;
using Client.Exp.ShareClass.CacheTable;
using Client.Pub.WinFormsUI.Controls.CompanySelect;
using Common.DataContract.Pub;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tools, the cache-table readers and the route test screen on the shipped data files.
    /// </summary>
    public class LocalDataTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the user is loaded before every test in
        /// this class.
        /// </summary>
        public LocalDataTests()
        {
            Program.LoadUser();
        }

        [Fact]
        public void WorkCodeFormatAndLengthSettingsDecideValidCodes()
        {
            TestSettings.Set("WorkCodeFormat", "1,2,DS");
            TestSettings.Set("WorkCodeLength", "12,13");
            // With starts 1, 2 and DS and lengths 12 or 13, a 12-digit code starting with 1 and a
            // 13-character DS code pass. A 3 prefix fails, and so do 4, 11 and 16 characters.
            Assert.True(Tools.IsMemberOrLetter("100000000001"));
            Assert.True(Tools.IsMemberOrLetter("DS00000000001"));
            Assert.False(Tools.IsMemberOrLetter("300000000001"));
            Assert.False(Tools.IsMemberOrLetter("1000"));
            Assert.False(Tools.IsMemberOrLetter("10000000000"));
            Assert.False(Tools.IsMemberOrLetter("1000000000000000"));
            // A length setting of 0 lets the 11-digit code through, while the 16-digit one still
            // fails.
            TestSettings.Set("WorkCodeLength", "0");
            Assert.True(Tools.IsMemberOrLetter("10000000000"));
            Assert.False(Tools.IsMemberOrLetter("1000000000000000"));
            // With no length setting a 5-digit code passes; with no format setting even a single
            // letter does.
            TestSettings.Set("WorkCodeLength", null);
            Assert.True(Tools.IsMemberOrLetter("10000"));
            TestSettings.Set("WorkCodeFormat", null);
            Assert.True(Tools.IsMemberOrLetter("x"));
            RestoreWorkCodeSettings();
        }

        [Fact]
        public void Remark2TakesSixDigitsOrNothing()
        {
            // Setting Remark2 to 1 turns the check on: an empty value and six digits pass, and
            // five digits fail with the only message shown.
            TestSettings.Set("Remark2", "1");
            List<bool> results = new List<bool>();
            List<string> texts = Dialogs.Capture(delegate
            {
                results.Add(Tools.CheckRemark2(""));
                results.Add(Tools.CheckRemark2("123456"));
                results.Add(Tools.CheckRemark2("12345"));
            });
            // The check is switched back off before the assertions, so a failing assertion does
            // not leave it on.
            TestSettings.Set("Remark2", "0");
            Assert.Equal(new[] { true, true, false }, results);
            Assert.Single(texts);
        }

        [Fact]
        public void FeeComesFromTheFirstMatchingRangeAndStopsAtAMalformedEntry()
        {
            // Entries are min-max,fee separated by semicolons, and both bounds are inclusive: 0
            // and 300 give 15, while 301 and 99999 give 20.
            TestSettings.Set("ReplCostFee", "0-300,15;301-99999,20");
            Assert.Equal(15m, Tools.GetFee("120"));
            Assert.Equal(15m, Tools.GetFee("0"));
            Assert.Equal(15m, Tools.GetFee("300"));
            // 300.5 falls between the two ranges and gets 0, as do 100000 and non-numeric text.
            Assert.Equal(0m, Tools.GetFee("300.5"));
            Assert.Equal(20m, Tools.GetFee("301"));
            Assert.Equal(20m, Tools.GetFee("99999"));
            Assert.Equal(0m, Tools.GetFee("100000"));
            Assert.Equal(0m, Tools.GetFee("abc"));
            // The malformed middle entry ends the scan: 100 still matches the first range, but
            // 500, which the third range would cover, gets 0.
            TestSettings.Set("ReplCostFee", "0-300,15;bad;301-99999,20");
            Assert.Equal(15m, Tools.GetFee("100"));
            Assert.Equal(0m, Tools.GetFee("500"));
            // With no setting everything is priced at 0; the last line restores the standard
            // ranges.
            TestSettings.Set("ReplCostFee", null);
            Assert.Equal(0m, Tools.GetFee("100"));
            TestSettings.Set("ReplCostFee", "0-300,15;301-99999,20");
        }

        [Fact]
        public void WorkCodesArePickedFromInputAndPackCodesAreRecognised()
        {
            // A plain code comes back unchanged and the dashed input yields its 12-digit middle
            // part. With format 1, AB-CD gives its first part, and with a trailing comma in the
            // format the input comes back whole.
            Assert.Equal("100000000001", Tools.GetWorkCode("100000000001", "1,2"));
            Assert.Equal("300000000001", Tools.GetWorkCode("A12-300000000001-B9", "1,2"));
            Assert.Equal("AB", Tools.GetWorkCode("AB-CD", "1"));
            Assert.Equal("X-YY", Tools.GetWorkCode("X-YY", "1,"));

            TestSettings.Set("WorkCodeFormat", "1,2,DS");
            TestSettings.Set("WorkCodeLength", "12,13");
            // Under format 1,2,DS, a 12-character code starting with H counts as a pack code,
            // while a waybill starting with 1 and an empty string do not.
            Assert.True(Tools.isPackCode("H12345678901"));
            Assert.False(Tools.isPackCode("100000000001"));
            Assert.False(Tools.isPackCode(""));
            TestSettings.Set("WorkCodeFormat", "1,H");
            TestSettings.Set("WorkCodeLength", "0");
            // Once H is listed as a waybill start and the length is 0, the same H code no longer
            // counts as a pack code, but the 5-character H1234 does.
            Assert.False(Tools.isPackCode("H12345678901"));
            Assert.True(Tools.isPackCode("H1234"));
            RestoreWorkCodeSettings();

            // Two codes split by CRLF or by a comma pass; a bare LF, or one code padded with
            // spaces and a trailing CRLF, fail.
            Assert.True(Tools.CheckWorkCodeCount("100000000001\r\n100000000002"));
            Assert.True(Tools.CheckWorkCodeCount("100000000001,100000000002"));
            Assert.False(Tools.CheckWorkCodeCount("100000000001\n100000000002"));
            Assert.False(Tools.CheckWorkCodeCount(" 100000000001 \r\n"));
        }

        [Fact]
        public void TimeRangeLimitDependsOnTheHourAndTheUnit()
        {
            DateTime from = new DateTime(2026, 3, 1);
            // The day flag follows what the assertions expect: from 07:00 up to 18:00 the allowed
            // span is 31 days, otherwise 10. So 10 days always passes, 11 days and 31 days 23
            // hours pass only by day, and 32 days never passes.
            bool day = DateTime.Now.Hour >= 7 && DateTime.Now.Hour < 18;
            List<bool> results = new List<bool>();
            List<string> texts = Dialogs.Capture(delegate
            {
                results.Add(Tools.CheckTime(from, from.AddDays(10), 0));
                results.Add(Tools.CheckTime(from, from.AddDays(11), 0));
                results.Add(Tools.CheckTime(from, from.AddDays(31).AddHours(23), 0));
                results.Add(Tools.CheckTime(from, from.AddDays(32), 0));
                // For unit 1 a 40-day span follows the same day flag, and an end before the start
                // passes without a message.
                results.Add(Tools.CheckTime(from, from.AddDays(40), 1));
                results.Add(Tools.CheckTime(from.AddDays(40), from, 0));
            });
            Assert.Equal(new[] { true, day, day, false, day, true }, results);
            // Each false result shows exactly one message naming the limit in force.
            Assert.Equal(results.Count(r => !r), texts.Count);
            Assert.All(texts, t => Assert.Contains(day ? "31天" : "10天", t));
        }

        [Fact]
        public void FreightIsPricedFromTheQuoteTables()
        {
            // Small parcels (order type 1) for companies under 67467, from the under-15 kg table.
            Assert.Equal(8m, Tools.GetFreight("1", "1", "67470", "昆明市"));
            // Traced: 1 kg costs 8, 2.5 kg costs 10.25, 3 kg costs 11 and 5 kg costs 18, while
            // company 4 and a non-numeric weight give 0.
            Assert.Equal(10.25m, Tools.GetFreight("1", "2.5", "67470", "昆明市"));
            Assert.Equal(11m, Tools.GetFreight("1", "3", "67470", "昆明市"));
            Assert.Equal(18m, Tools.GetFreight("1", "5", "67470", "昆明市"));
            Assert.Equal(0m, Tools.GetFreight("1", "5", "4", "昆明市"));
            Assert.Equal(0m, Tools.GetFreight("1", "x", "67470", "昆明市"));

            // Up to 100 kg: unit price, minimum charge, delivery and handling fee ("5元" counts 5).
            Assert.Equal(75m, Tools.GetFreight("0", "20", "4", "昆明市"));
            // 20 kg costs 75 and 40 kg costs 115 in the first city; the same 20 kg costs 88 in the
            // second city, and a city with no table gives 0.
            Assert.Equal(115m, Tools.GetFreight("0", "40", "4", "昆明市"));
            Assert.Equal(265m, Tools.GetFreight("0", "100", "4", "昆明市"));
            Assert.Equal(88m, Tools.GetFreight("0", "20", "4", "贵阳市"));
            Assert.Equal(0m, Tools.GetFreight("0", "20", "4", "北京市"));

            // Over 100 kg in Yunnan: (band rate + delivery fee) x weight.
            Assert.Equal(150.75m, Tools.GetFreight("0", "100.5", "67470", "昆明市"));
            // Dividing each total by its weight gives the per-kg rate: 1.5 at 100.5 and 600 kg,
            // 1.4 at 600.5, 1.3 at 1500, 1.2 at 3000 and 1.1 at 3001. Each band therefore includes
            // its upper bound.
            Assert.Equal(900m, Tools.GetFreight("0", "600", "67470", "昆明市"));
            Assert.Equal(840.7m, Tools.GetFreight("0", "600.5", "67470", "昆明市"));
            Assert.Equal(1950m, Tools.GetFreight("0", "1500", "67470", "昆明市"));
            Assert.Equal(3600m, Tools.GetFreight("0", "3000", "67470", "昆明市"));
            Assert.Equal(3301.1m, Tools.GetFreight("0", "3001", "67470", "昆明市"));
            Assert.Equal(0m, Tools.GetFreight("0", "200", "67470", "北京市"));

            // Over 100 kg in Guizhou: with a minimum delivery charge.
            Assert.Equal(200m, Tools.GetFreight("0", "110", "67471", "贵阳市"));
            // 110 kg at 1.5 per kg would cost 165, so the minimum of 200 applies. 150 kg costs 225
            // at 1.5, 700 kg costs 980 at 1.4, and 1500 kg costs 1950 at 1.3.
            Assert.Equal(225m, Tools.GetFreight("0", "150", "67471", "贵阳市"));
            Assert.Equal(980m, Tools.GetFreight("0", "700", "67471", "贵阳市"));
            Assert.Equal(1950m, Tools.GetFreight("0", "1500", "67471", "贵阳市"));

            // Over 100 kg elsewhere: no price table.
            Assert.Equal(0m, Tools.GetFreight("0", "200", "4", "昆明市"));
        }

        [Fact]
        public void CompanyDatabaseIsTheFirstEntryAboveTheCompany()
        {
            // 67470 and 67465 both map to the 67465 entry and 67471 maps to 67468; 67467 and 4
            // fall back to unit 1 with EXP_MAIN.
            Assert.Equal(new[] { "67465", "云南标准快运101KG以上价格表" }, Tools.GetCompanyInfo(67470));
            Assert.Equal(new[] { "67465", "云南标准快运101KG以上价格表" }, Tools.GetCompanyInfo(67465));
            Assert.Equal(new[] { "67468", "贵州标准快运101KG以上价格表" }, Tools.GetCompanyInfo(67471));
            Assert.Equal(new[] { "1", "EXP_MAIN" }, Tools.GetCompanyInfo(67467));
            Assert.Equal(new[] { "1", "EXP_MAIN" }, Tools.GetCompanyInfo(4));
        }

        [Fact]
        public void SystemLogicIsReadFromTheCacheFile()
        {
            Common.DataContract.EXP.SetSystemlogicObject logic = new Set_SystemLogicXml().SetSystemlogicObject;
            Assert.Equal("0", logic.WorkcodeType);
            Assert.Equal("1", logic.GoodsType);
            Assert.Equal("0", logic.PayType);
            Assert.Equal(1, logic.Id);
            Assert.Equal(0.005m, logic.Insurancerate);
            Assert.Equal(3, logic.Arrivedefaultloaddays);
            Assert.Equal("0", logic.TimeLimit);
            Assert.Equal("备注二", logic.Remark2);
            Assert.Equal("48", logic.Deliverydeadline);

            // An empty load-days value is left unset and the later settings are still read; a
            // cache lacking a column tells the user.
            string path = System.IO.Path.Combine(Application.StartupPath, "CacheTable", "PUB", "SET_SYSTEMLOGIC.xml");
            string shipped = System.IO.File.ReadAllText(path);
            try
            {
                System.IO.File.WriteAllText(path, shipped.Replace("<ARRIVEDEFAULTLOADDAYS>3</ARRIVEDEFAULTLOADDAYS>", "<ARRIVEDEFAULTLOADDAYS></ARRIVEDEFAULTLOADDAYS>"));
                // Blanking the load-days element raises no message and leaves that value null, and
                // the deadline that follows it is still read.
                Assert.Empty(Dialogs.Capture(() => logic = new Set_SystemLogicXml().SetSystemlogicObject));
                Assert.Null(logic.Arrivedefaultloaddays);
                Assert.Equal("48", logic.Deliverydeadline);
                // Removing DELIVERYDEADLINE from both the schema and the data gives exactly one
                // message from the constructor.
                System.IO.File.WriteAllText(path, shipped.Replace("<xs:element name=\"DELIVERYDEADLINE\" type=\"xs:string\" minOccurs=\"0\" />", "").Replace("<DELIVERYDEADLINE>48</DELIVERYDEADLINE>", ""));
                Assert.Single(Dialogs.Capture(() => new Set_SystemLogicXml()));
            }
            finally
            {
                // Restored in finally so that the shipped file stays intact for the other tests.
                System.IO.File.WriteAllText(path, shipped);
            }
        }

        [Fact]
        public void RoutesGoThroughTheCentres()
        {
            SetRouteXml routes = new SetRouteXml();
            Assert.Equal(new[] { "1-2" }, Legs(routes.GetRouteInfo(1, 2)));
            // Units 4 and 6 link through 3, unit 4 reaches 5 through 3 and then 2, and unit 1
            // reaches 5 through 2.
            Assert.Equal(new[] { "4-3", "3-6" }, Legs(routes.GetRouteInfo(4, 6)));
            Assert.Equal(new[] { "4-3", "3-2", "2-5" }, Legs(routes.GetRouteInfo(4, 5)));
            Assert.Equal(new[] { "1-2", "2-5" }, Legs(routes.GetRouteInfo(1, 5)));
            // The same unit, unit 0 and a unit outside the route data all give no legs.
            Assert.Empty(routes.GetRouteInfo(4, 4));
            Assert.Empty(routes.GetRouteInfo(4, 0));
            Assert.Empty(routes.GetRouteInfo(4, 67470));
            Assert.Equal("深圳-广州", routes.GetRouteInfo(4, 5)[0].Abbreviation);
            // The next unit is the destination of the first leg: the route from 4 to 5 starts with
            // 4-3, so the result is 3.
            Assert.Equal(3, routes.GetTheNextUnit(4, 5));
            // Up from the departure to the centre, then down through a branch to the destination.
            Assert.Equal(new[] { "67468-67467", "67465-67470", "67467-67465" }, Legs(routes.GetRouteInfo(67468, 67470)));
            // The route from 67468 to 67470 starts with the leg to 67467, which is the next unit.
            // The expected legs are listed in the order the reader returns them, not in travel
            // order.
            Assert.Equal(67467, routes.GetTheNextUnit(67468, 67470));

            // Without the route file the user is told, and no unit has a custom route.
            string path = System.IO.Path.Combine(Application.StartupPath, "CacheTable", "PUB", "SET_ROUTE.xml");
            // The file is moved aside rather than deleted, so the finally block can put it back.
            System.IO.File.Move(path, path + ".away");
            try
            {
                Assert.Single(Dialogs.Capture(() => routes = new SetRouteXml()));
                // With no route data, IsRoute is false, the route list is empty and the next unit
                // is 0.
                Assert.False(routes.IsRoute(4, 3));
                Assert.Empty(routes.GetRouteInfo(4, 5));
                Assert.Equal(0, routes.GetTheNextUnit(4, 5));
            }
            finally
            {
                System.IO.File.Move(path + ".away", path);
            }
        }

        [Fact]
        public void EmployeesSignUnitsAddressesAndCarrierTypesComeFromTheCacheFiles()
        {
            PubEmployeeInfoXml employees = new PubEmployeeInfoXml();
            // An unknown employee code gives an empty string, not null.
            Assert.Equal("张明", employees.GetEmployeeNameByCode("1001"));
            Assert.Equal("", employees.GetEmployeeNameByCode("9999"));
            Assert.Equal(new[] { "1001", "1002" }, employees.GetEmployeeDataTableByUnit(1L).Rows.Cast<DataRow>().Select(r => r["EmployeeCode"].ToString()));
            // The second argument narrows unit 1's employees by role, leaving a single code.
            Assert.Equal(new[] { "1002" }, employees.GetEmployeeDataTableByUnit(1L, "客服文员").Rows.Cast<DataRow>().Select(r => r["EmployeeCode"].ToString()));

            SetSignUnitXml signUnits = new SetSignUnitXml();
            // Sign unit 3 expands to the list 3,4,6, while unit 4 maps only to itself.
            Assert.Equal("3,4,6", signUnits.GetUnit("3"));
            Assert.Equal("4", signUnits.GetUnit("4"));

            DataTable addresses = new net_pdaaddressXML().GetPDAaddress();
            Assert.True(Tools.isInPdaAddress(addresses, "北京市朝阳区建国路88号"));
            // An address containing a single quote gives false instead of throwing during the
            // lookup.
            Assert.False(Tools.isInPdaAddress(addresses, "O'Hara路1号"));

            MisThreecodeSearchXml threecode = new MisThreecodeSearchXml();
            Assert.Equal("yuantong", threecode.GetMappingName("圆通快递"));
            // A name with no mapping gives an empty string.
            Assert.Equal("", threecode.GetMappingName("东航货运代理"));
        }

        [Fact]
        public void CitiesAndAreasComeFromTheCityCache()
        {
            CityAreaXML cities = new CityAreaXML();
            Assert.Equal(6, cities.GetProvince().Rows.Count);
            Assert.Equal(new[] { "广州市", "深圳市" }, Column(cities.GetCity("广东省")));
            Assert.Equal(new[] { "朝阳区", "海淀区" }, Column(cities.GetArea("北京市")));
            // A partial area text matches within the given city, but a city outside the province
            // fails even with an empty area.
            Assert.True(cities.FindProCityAreastr("广东省", "深圳市", "南"));
            Assert.False(cities.FindProCityAreastr("广东省", "上海市", ""));
            // Set_CityArea.Select takes a DataTable filter expression, here on the row id.
            Assert.Equal("440305", cities.GetCityArea().Set_CityArea.Select("IID=6")[0]["areaCode"]);
        }

        [Fact]
        public void RouteTestScreenListsTheRoutesBetweenTwoCompanies()
        {
            frm_Main main = new frm_Main();
            // The screen is opened through frm_Main by its entry caption, so the test uses the
            // same path as the menu.
            Form form = (Form)main.OpenEntry("线路测试");
            CompanySelect from = (CompanySelect)form.Controls.Find("comUnit", true)[0];
            CompanySelect to = (CompanySelect)form.Controls.Find("companySelect1", true)[0];
            Assert.Contains(from.Items.Cast<DataRowView>(), r => r["Name"].ToString() == "深圳网点");
            from.SelectedValue = 4;
            ((Button)form.Controls.Find("BtnSearchArray", true)[0]).PerformClick();
            GridView view = (GridView)((GridControl)form.Controls.Find("gridLineInfo", true)[0]).MainView;
            // With only the departure chosen, the search lists no routes.
            Assert.Equal(0, view.RowCount);
            to.SelectedValue = 5;
            ((Button)form.Controls.Find("BtnSearchArray", true)[0]).PerformClick();
            // Units 4 to 5 give the three legs that GetRouteInfo(4, 5) returns, and the first
            // leg's abbreviation matches the one checked in the route test.
            Assert.Equal(3, view.RowCount);
            Assert.Equal("深圳-广州", view.GetRowCellValue(0, "Abbreviation"));
            Assert.Equal("上海-浦东", view.GetRowCellValue(2, "Abbreviation"));
            form.Close();
            main.Close();
        }

        private static string[] Legs(List<SetRouteObject> legs)
        {
            // Formats each leg as departure-destination so that whole routes can be compared as
            // string arrays.
            return legs.Select(l => l.Departure + "-" + l.Destination).ToArray();
        }

        private static string[] Column(DataTable table)
        {
            // Sorted ordinally so the expected arrays do not depend on the row order in the cache
            // file.
            return table.Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        private static void RestoreWorkCodeSettings()
        {
            // Sets the standard values that the other tests in this class expect after a test has
            // changed the work-code settings.
            TestSettings.Set("WorkCodeFormat", "1,2,8,9,DS");
            TestSettings.Set("WorkCodeLength", "12,13");
        }
    }
}
