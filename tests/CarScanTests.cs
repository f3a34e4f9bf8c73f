/*
 * Drives the bus departure, arrival and barcode print screens end to end by typing into their
 * boxes, calling their handlers through reflection and reading back both the controls and the rows
 * in Store. Each test calls Server.Start first, adds its own records through the helpers below,
 * then checks the message box texts that Dialogs.Capture collects and the Dstate, StartFlag and
 * EndFlag values the screens write. Dialogs.While is passed a screen action, a step to run on the
 * dialog of the given type, and in one call a condition to wait for before that step. Two pieces
 * of static state are changed and put back: DockContent.userinfo.CompanyID and the PrinterOutput
 * setting.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppServer;
using AppServer.Services;
using Client.Exp.ShareClass;
using Client.Pub.Tools;
using Client.Pub.WinFormsUI.Docking;
using Common.DataContract.EXP;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Tests.Reflect;

namespace Tests
{
    /// <summary>
    /// Values such as 京沪穗干线, 王强 and barcode 20240105081234 are not added by these tests and so come
    /// from the data present after Server.Start, while the rows the tests add use ids 9101 to 9299
    /// and barcodes beginning with 2099.
    /// </summary>
    public class CarScanTests
    {
        /// <summary>
        /// Types a code into a box and presses Enter on it, through the form's own key handler.
        /// </summary>
        private static void Scan(Form form, string box, string handler, string code)
        {
            // The text goes in before the handler runs, because the handler reads the code from
            // the box rather than from the key arguments.
            Find<TextBox>(form, box).Text = code;
            Call(form, handler, Find<TextBox>(form, box), new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// A manifest of the dispatch scans holding one stored waybill, for the tests alone.
        /// </summary>
        private static void AddManifest(long somId, long receiveUnit, string workcode)
        {
            // ReceiveUnit is the unit the manifest is bound for, and the arrival loop in the first
            // test relies on it: 9101 goes to unit 2 and 9102 to unit 3.
            Store.Of<MisScanoutmasterObject>().Add(new MisScanoutmasterObject { SomId = somId, ReceiveUnit = receiveUnit });
            // The list row reuses somId as its own SolId, and its ActNum of 2 is what the
            // departure grid later shows as 总件数.
            Store.Of<ScanoutlistRecord>().Add(new ScanoutlistRecord { SolId = somId, SomId = somId, Workcode = workcode, ActNum = 2, ActWeight = 3.5m });
        }

        /// <summary>
        /// Types the text key by key into a box, through the box's own key handling.
        /// </summary>
        private static void Type(TextBox box, string text)
        {
            // Clearing first makes the box end up holding only the characters that its key
            // handling accepted.
            box.Text = "";
            foreach (char c in text)
            {
                KeyPressEventArgs press = new KeyPressEventArgs(c);
                // OnKeyPress runs the box's own filter, which refuses a character by setting
                // Handled; SelectedText then inserts an accepted one at the caret, as a keystroke
                // would.
                Call(box, "OnKeyPress", press);
                if (!press.Handled)
                {
                    box.SelectedText = c.ToString();
                }
            }
        }

        /// <summary>
        /// A bus line of unit 1 with neither route legs nor drivers, once.
        /// </summary>
        private static void AddBareLine()
        {
            // The check stops a second call from adding another row with CId 9299 when the store
            // still holds the first one.
            if (!Store.Of<SetCarsObject>().Any(c => c.CId == 9299))
            {
                Store.Of<SetCarsObject>().Add(new SetCarsObject { CId = 9299, CarsName = "京保新线", CarsCode = "京E11111", CarsType = "0", CarsAttribute = "0", DepartSiteUnit = 1, ArriveSiteUnit = 2, Dstate = "0" });
            }
        }

        /// <summary>
        /// A sent bus of line cId whose arrival and next departure wait at unit 1, for the tests alone.
        /// </summary>
        private static void AddSentBus(long ccId, long cId, string barcode)
        {
            // StartFlag "1" with EndFlag "0" marks the bus as sent and not yet finished, the same
            // state a departure save produces in the tests below.
            Store.Of<MisCarbarcodeObject>().Add(new MisCarbarcodeObject { CcId = ccId, CId = cId, CdId = 1, Barcode = barcode, StartFlag = "1", EndFlag = "0" });
            // ccId also serves as CsId and CsoId, which is why the screens then show 9201 in
            // lblCSID and lblCSOID; Dstate "0" marks the scan as not yet saved.
            Store.Of<MisCarscaninObject>().Add(new MisCarscaninObject { CsId = ccId, CsoId = ccId, CcId = ccId, WriteUnit = 1, Dstate = "0" });
            Store.Of<MisCarscanoutObject>().Add(new MisCarscanoutObject { CsoId = ccId, CcId = ccId, WriteUnit = 1, Dstate = "0" });
        }

        [Fact]
        public void DepartureWithTwoManifestsIsFoundAndSavedAtEachArrival()
        {
            Server.Start();
            AddManifest(9101, 2, "100000000001");
            AddManifest(9102, 3, "100000000002");
            frm_MoveCarsScans depart = new frm_MoveCarsScans();
            depart.Show();
            string barcode = null;
            // The third argument holds the step back until the line list is filled, so that
            // choosing index 0 does not act on an empty combo.
            Dialogs.While<frm_CarsBarcodePrint>(() => Call(depart, "LlbPrintBarCodeLinkClicked", null, null), print =>
            {
                Find<ComboBox>(print, "cboCarLineName").SelectedIndex = 0;
                Find<Button>(print, "xButton1").PerformClick();
                barcode = print.CarCode;
            }, print => Find<ComboBox>(print, "cboCarLineName").Items.Count > 0);
            Assert.Equal(barcode, Find<TextBox>(depart, "txtCarBarCode").Text);
            Assert.Equal("京沪穗干线", Find<TextBox>(depart, "txtCarName").Text);
            Assert.Equal("王强", Find<TextBox>(depart, "txtDriverName").Text);
            Scan(depart, "txtSom", "TxtSomKeyDown", "9101");
            Scan(depart, "txtSom", "TxtSomKeyDown", "9102");
            // An unknown or mistyped manifest number takes no manifest off the list.
            Assert.Equal(new[] { "配载单号在系统中不存在！" }, Dialogs.Capture(() => Scan(depart, "txtSom", "TxtSomKeyDown", "9199")));
            Assert.Equal(new[] { "请输入正确的配载单号！" }, Dialogs.Capture(() => Scan(depart, "txtSom", "TxtSomKeyDown", "91O2")));
            // A reply without its driver keeps no earlier bus for the save.
            CarsInfo noDriver = new CarsInfo { CarBarCode = new MisCarbarcodeObject { CcId = 1 }, CarInfo = Store.Of<SetCarsObject>().First(c => c.CId == 2) };
            Call(depart, "LoadCarInfo", noDriver);
            Assert.Equal(new[] { "班车名称不能为空，请重新扫描班车条码！" }, Dialogs.Capture(Find<Button>(depart, "btnConfirm").PerformClick));
            Scan(depart, "txtCarBarCode", "TxtCarBarCodeKeyDown", barcode);
            GridView grid = Field<GridView>(depart, "gvMoveCarsScans");
            // The grid holds the two scanned manifests plus a trailing row whose manifest cell is
            // DBNull.
            Assert.Equal(new object[] { "9101", "9102", DBNull.Value }, Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellValue(i, "配载单号")));
            Assert.Equal("2", grid.GetRowCellValue(0, "总件数"));
            Assert.Equal("上海分公司", grid.GetRowCellValue(0, "下一站"));
            Assert.Equal(new[] { "保存成功！可通过“班车轨迹监控”随时掌握班车运行状态。" }, Dialogs.Capture(Find<Button>(depart, "btnConfirm").PerformClick));

            try
            {
                foreach (int stop in new[] { 2, 3 })
                {
                    // The arrival screen works as the logged-in unit, so setting CompanyID to 2
                    // and then 3 makes each stop see only the manifest bound for it.
                    DockContent.userinfo.CompanyID = stop;
                    frm_ArriveCarsScans arrive = new frm_ArriveCarsScans();
                    arrive.Show();
                    Find<TabControl>(arrive, "tabControl1").SelectedIndex = 1;
                    Scan(arrive, "txtCarBarCode", "TxtCarBarCodeKeyDown", barcode);
                    Assert.Equal("京沪穗干线", Find<TextBox>(arrive, "txtCarName").Text);
                    long csoId = long.Parse(Find<Label>(arrive, "lblCSOID").Text);
                    Assert.Equal(new long?[] { stop == 2 ? 9101 : 9102 }, Store.Of<MisCarscanlistObject>().Where(l => l.CsoId == csoId).Select(l => l.SomId));
                    Assert.Equal(new[] { "保存成功！" }, Dialogs.Capture(Find<Button>(arrive, "btnConfirm").PerformClick));
                    // EndFlag turns to "1" only at unit 3, the last stop; after the arrival at
                    // unit 2 the bus is still under way.
                    Assert.Equal(stop == 3 ? "1" : "0", Store.Of<MisCarbarcodeObject>().Single(b => b.Barcode == barcode).EndFlag);
                    arrive.Close();
                }
            }
            finally
            {
                // Reset in finally so that a failing assert inside the loop does not leave later
                // tests running as unit 2 or 3.
                DockContent.userinfo.CompanyID = 1;
            }
        }

        [Fact]
        public void UnknownOrUnsentCarsAreRefused()
        {
            Server.Start();
            frm_MoveCarsScans depart = new frm_MoveCarsScans();
            depart.Show();
            Assert.Equal(new[] { "班车条码在系统中不存在！" }, Dialogs.Capture(() => Scan(depart, "txtCarBarCode", "TxtCarBarCodeKeyDown", "19990101000000")));
            // A refused barcode is cleared from the box, so the next scan starts empty.
            Assert.Equal("", Find<TextBox>(depart, "txtCarBarCode").Text);
            depart.Close();

            frm_ArriveCarsScans arrive = new frm_ArriveCarsScans();
            arrive.Show();
            Assert.Equal(new[] { "没有查询到班车条码信息！" }, Dialogs.Capture(() => Scan(arrive, "txtCarBarCode", "TxtCarBarCodeKeyDown", "19990101000000")));
            Assert.Equal(new[] { "没有查询到班车条码信息！" }, Dialogs.Capture(() => Scan(arrive, "txtCarBarCode", "TxtCarBarCodeKeyDown", "20240105081234")));
            Assert.Equal(new[] { "没有查询到班车条码信息！" }, Dialogs.Capture(() => Scan(arrive, "txtSendBarCode", "txtSendBarCode_KeyDown", "20240105081234")));
            arrive.Close();
        }

        [Fact]
        public void ManifestScannedTwiceIsLoadedOnceAndOnlyOnce()
        {
            Server.Start();
            AddManifest(9103, 4, "100000000001");
            // The same steps are run on frm_MoveCarsScans备份, which sets a seal code and fills its
            // grid from the car barcode.
            frm_MoveCarsScans备份 depart = new frm_MoveCarsScans备份();
            depart.Show();
            Scan(depart, "txtCarBarCode", "TxtCarBarCodeKeyDown", "20240105081234");
            Assert.Equal("京深干线", Find<TextBox>(depart, "txtCarName").Text);
            Find<TextBox>(depart, "txtSealCode").Text = "FQ001";
            Scan(depart, "txtSom", "TxtSomKeyDown", "9103");
            Scan(depart, "txtSom", "TxtSomKeyDown", "9103");
            Assert.Equal(new[] { "配载单号在系统中不存在！" }, Dialogs.Capture(() => Scan(depart, "txtSom", "TxtSomKeyDown", "9199")));
            Assert.Equal(new[] { "请输入正确的配载单号！" }, Dialogs.Capture(() => Scan(depart, "txtSom", "TxtSomKeyDown", "91O3")));
            // The row count stays at 3 after the repeated scan and the two refused ones, with 9103
            // as the first row.
            Assert.Equal(3, Field<GridView>(depart, "gvMoveCarsScans").RowCount);
            Assert.Equal("9103", Field<GridView>(depart, "gvMoveCarsScans").GetRowCellValue(0, "配载单号"));
            Call(depart, "LoadCarInfo", new CarsInfo { CarBarCode = new MisCarbarcodeObject { CcId = 1 }, CarInfo = Store.Of<SetCarsObject>().First(c => c.CId == 2) });
            Assert.Equal(new[] { "班车名称不能为空，请重新扫描班车条码！" }, Dialogs.Capture(Find<Button>(depart, "btnConfirm").PerformClick));
            Scan(depart, "txtCarBarCode", "TxtCarBarCodeKeyDown", "20240105081234");
            Assert.Equal(new[] { "保存成功！" }, Dialogs.Capture(Find<Button>(depart, "btnConfirm").PerformClick));
            // A single list row for 9103 shows that the second scan added nothing.
            Assert.Single(Store.Of<MisCarscanlistObject>().Where(l => l.SomId == 9103));
            MisCarbarcodeObject code = Store.Of<MisCarbarcodeObject>().Single(b => b.Barcode == "20240105081234");
            Assert.Equal("1", code.StartFlag);
            Assert.Equal("FQ001", code.SealCode);

            // The bus is gone and its manifest is loaded: neither is found for another departure.
            Assert.Equal(new[] { "班车条码在系统中不存在！" }, Dialogs.Capture(() => Scan(depart, "txtCarBarCode", "TxtCarBarCodeKeyDown", "20240105081234")));
            Assert.Equal(new[] { "配载单号在系统中不存在！" }, Dialogs.Capture(() => Scan(depart, "txtSom", "TxtSomKeyDown", "9103")));
            GridView grid = Field<GridView>(depart, "gvMoveCarsScans");
            Assert.DoesNotContain("9103", Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellValue(i, "配载单号")));
            depart.Close();
        }

        [Fact]
        public void ArrivalAndStopDepartureSaveOnlyAfterTheirOwnFullLookup()
        {
            Server.Start();
            AddBareLine();
            AddSentBus(9201, 1, "20990101000001");
            AddSentBus(9202, 9299, "20990101000002");
            frm_ArriveCarsScans arrive = new frm_ArriveCarsScans();
            arrive.Show();
            TabControl tabs = Find<TabControl>(arrive, "tabControl1");
            // The same refusal text is expected whichever tab's button is pressed.
            string refused = "您没有扫描班车条码或者扫描的班车条码在系统中不存在！";

            // A driver's mobile number has eleven digits on both tabs.
            Type(Find<TextBox>(arrive, "txtDriverMobile"), "13911110001");
            Assert.Equal("13911110001", Find<TextBox>(arrive, "txtDriverMobile").Text);
            Type(Find<TextBox>(arrive, "txtSendPhone"), "13911110002");
            Assert.Equal("13911110002", Find<TextBox>(arrive, "txtSendPhone").Text);

            // A bus found for leaving is not one found for arriving.
            tabs.SelectedIndex = 0;
            Scan(arrive, "txtSendBarCode", "txtSendBarCode_KeyDown", "20990101000001");
            Assert.Equal("9201", Find<Label>(arrive, "lblCSOID").Text);
            tabs.SelectedIndex = 1;
            Scan(arrive, "txtCarBarCode", "TxtCarBarCodeKeyDown", "20990101000002");
            // The bus found on the departure tab does not count for the arrival confirm, and the
            // 9202 lookup adds nothing that could be saved.
            Assert.Equal(new[] { refused }, Dialogs.Capture(Find<Button>(arrive, "btnConfirm").PerformClick));

            // A later arrival lookup without a route keeps nothing of the bus found before.
            Scan(arrive, "txtCarBarCode", "TxtCarBarCodeKeyDown", "20990101000001");
            Assert.Equal("9201", Find<Label>(arrive, "lblCSID").Text);
            // This lookup has to clear what the 9201 lookup left behind, or the confirm below
            // would save bus 9201.
            Scan(arrive, "txtCarBarCode", "TxtCarBarCodeKeyDown", "20990101000002");
            Assert.Equal(new[] { refused }, Dialogs.Capture(Find<Button>(arrive, "btnConfirm").PerformClick));

            // The same on the departure tab.
            tabs.SelectedIndex = 0;
            Scan(arrive, "txtSendBarCode", "txtSendBarCode_KeyDown", "20990101000001");
            Scan(arrive, "txtSendBarCode", "txtSendBarCode_KeyDown", "20990101000002");
            Assert.Equal(new[] { refused }, Dialogs.Capture(Find<Button>(arrive, "btnSendCar").PerformClick));
            // Dstate still "0" on both scan tables proves that none of the refused presses wrote
            // anything.
            Assert.All(Store.Of<MisCarscanoutObject>().Where(m => m.CcId >= 9201 && m.CcId <= 9202), m => Assert.Equal("0", m.Dstate));
            Assert.All(Store.Of<MisCarscaninObject>().Where(a => a.CcId >= 9201 && a.CcId <= 9202), a => Assert.Equal("0", a.Dstate));

            // A full lookup is still saved.
            tabs.SelectedIndex = 1;
            Scan(arrive, "txtCarBarCode", "TxtCarBarCodeKeyDown", "20990101000001");
            Assert.Equal(new[] { "保存成功！" }, Dialogs.Capture(Find<Button>(arrive, "btnConfirm").PerformClick));
            Assert.Equal("1", Store.Of<MisCarscaninObject>().Single(a => a.CsId == 9201).Dstate);
            arrive.Close();
        }

        [Fact]
        public void NewCarBarcodeIsPrintedAndStored()
        {
            Server.Start();
            // A fresh folder per run lets the assert count exactly the PNG files this print
            // created.
            string dir = Path.Combine(Path.GetTempPath(), "carcode-" + Guid.NewGuid().ToString("N"));
            TestSettings.Set("PrinterOutput", dir);
            AddBareLine();
            frm_CarsBarcodePrint form = new frm_CarsBarcodePrint();
            form.Show();
            ComboBox line = Find<ComboBox>(form, "cboCarLineName");
            // Index 1 is line 京深干线; choosing it fills the line name, the stops, the car number and
            // the driver.
            line.SelectedIndex = 1;
            Assert.Equal("京深干线", Find<TextBox>(form, "txtLineName").Text);
            Assert.Equal("北京总部→深圳网点", Find<TextBox>(form, "txtPassCompany").Text);
            Assert.Equal("京B67890", Find<TextBox>(form, "txtCarNumbers").Text);
            Assert.Equal("赵磊", Find<ComboBox>(form, "cboDrivers").Text);

            Dialogs.While<frm_CarCodePrint>(Find<Button>(form, "btnPrint").PerformClick, label => Find<Button>(label, "btnPrint").PerformClick());
            Assert.Single(Directory.GetFiles(dir, "*.png"));

            Find<Button>(form, "xButton1").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            MisCarbarcodeObject code = Store.Of<MisCarbarcodeObject>().Single(b => b.Barcode == form.CarCode);
            Assert.Equal(new object[] { 2L, 3L, 1001, 1, "0", "0" }, new object[] { code.CId, code.CdId, code.PrintCode, code.PrintUnit, code.StartFlag, code.EndFlag });
            // The route table keeps only the leg that arrives at unit 4.
            Assert.Equal(new object[] { 4 }, form.CarsrouteDt.Rows.Cast<System.Data.DataRow>().Select(r => r["ARRIVE_SITE_UNIT"]));

            // The same barcode cannot be stored twice.
            Assert.Equal(new[] { "保存失败！" }, Dialogs.Capture(Find<Button>(form, "xButton1").PerformClick));

            // A line without route legs or drivers takes neither from the line picked before.
            line.SelectedIndex = line.FindStringExact("京保新线");
            Assert.Empty(form.CarsrouteDt.Rows);
            Assert.Equal(new[] { "请选择正确的司机！" }, Dialogs.Capture(Find<Button>(form, "xButton1").PerformClick));
            form.Close();
            TestSettings.Set("PrinterOutput", null);
        }
    }
}
