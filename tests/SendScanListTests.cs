/*
 * These tests open frm_SendScanList against the test server, using either a comma-separated list
 * of dispatch ids or one long id, together with a kind flag. They read the listed waybill numbers
 * from its private gvSomList view and run its private click handlers through Reflect.Call with a
 * null sender. The print tests use Dialogs.While to act on each form as it opens, and act only
 * once no StateBar form remains open. The PrinterOutput setting is pointed at a fresh temp folder
 * while pages are counted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Client.Exp.ShareClass;
using Client.Pub.WinFormsUI.Docking;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Tests.Reflect;

namespace Tests
{
    public class SendScanListTests
    {
        private static frm_SendScanList Open(string somIds, int isTplflag)
        {
            // The server is started before the form is built, because the constructor or Show
            // loads the list from it.
            Server.Start();
            frm_SendScanList form = new frm_SendScanList(somIds, isTplflag);
            form.Show();
            return form;
        }

        private static List<string> Codes(frm_SendScanList form)
        {
            GridView view = Field<GridView>(form, "gvSomList");
            // Only the rows the view currently holds are read, and a row with a null WORKCODE
            // would throw on ToString.
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "WORKCODE").ToString()).ToList();
        }

        [Fact]
        public void SearchListsTheScansOfTheDispatchesOfItsKindWithTheirAnomalies()
        {
            // Flag 0 lists only the station scans of these dispatches, and the third-party number
            // column stays hidden.
            frm_SendScanList station = Open("5002,5003", 0);
            Assert.Equal(new[] { "200000000003" }, Codes(station));
            GridView view = Field<GridView>(station, "gvSomList");
            Assert.Equal("到付", view.GetRowCellValue(0, "SETTLEMENTWAY"));
            // A scan's sub numbers are joined with commas in one cell.
            Assert.Equal("200000000003-1,200000000003-2,200000000003-3", view.GetRowCellValue(0, "SubWorkcodes"));
            Assert.False(view.Columns["TPL_WORKCODE"].Visible);
            GridView abnormal = Field<GridView>(station, "gvAbnormal");
            // The anomaly view lists a short scan and a number the server does not know.
            Assert.Equal(new[] { "200000000003 少扫1件", "200000000099 无此运单" },
                Enumerable.Range(0, abnormal.RowCount).Select(i => abnormal.GetRowCellValue(i, "Workcode") + " " + abnormal.GetRowCellValue(i, "Abnormalinfo")));
            station.Close();

            // Flag 1 lists the third-party scans instead and shows their third-party numbers.
            frm_SendScanList third = Open("5002,5003", 1);
            Assert.Equal(new[] { "800000000004", "DS0000000005" }, Codes(third));
            Assert.Equal("YT8800000004", Field<GridView>(third, "gvSomList").GetRowCellValue(0, "TPL_WORKCODE"));
            Assert.True(Field<GridView>(third, "gvSomList").Columns["TPL_WORKCODE"].Visible);
            third.Close();

            // The long overload takes a single dispatch id.
            frm_SendScanList single = new frm_SendScanList(5004L, 0);
            single.Show();
            Assert.Equal(new[] { "100000000002" }, Codes(single));
            single.Close();
        }

        [Fact]
        public void CheckedRowsAreDeletedOnTheServer()
        {
            frm_SendScanList form = Open("5001", 0);
            // With no row checked, delete only shows a message and leaves the list as it is.
            Assert.Equal(new[] { "没有删除的记录！" }, Dialogs.Capture(() => Call(form, "btnDel_Click", null, EventArgs.Empty)));
            GridView view = Field<GridView>(form, "gvSomList");
            // The queren column is the row's check box, and the row is found by its waybill
            // number.
            view.SetRowCellValue(Codes(form).IndexOf("9000000000006"), "queren", true);
            Call(form, "btnDel_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "100000000001" }, Codes(form));
            form.Close();

            // A freshly opened form reloads from the server, so this shows the delete was kept
            // there and was not only removed from the grid.
            form = Open("5001", 0);
            Assert.Equal(new[] { "100000000001" }, Codes(form));
            form.Close();
        }

        [Fact]
        public void PrintHandsTheListedRowsToTheSitePrintInTheChosenMould()
        {
            // A GUID in the folder name keeps runs apart, so exactly one page can be asserted.
            string output = Path.Combine(Path.GetTempPath(), "sendscan-print-" + Guid.NewGuid().ToString("N"));
            TestSettings.Set("PrinterOutput", output);
            frm_SendScanList form = Open("5002,5004", 0);
            // The write time is set as text in a date-time format.
            form.txtWriteTime.Text = "2026-12-13 08:30:00";
            form.WriteUnit = "北京总部";
            form.LineName = "京沪线";
            FlexCell.Grid grid = null;
            // The forms' Load pumps messages while it shows a status bar: they are acted on once it is gone.
            Dialogs.While<Form>(() => Call(form, "BtnPrintClick", null, EventArgs.Empty), f =>
            {
                // In the mould dialog, the first mould is picked and its print button pressed, and
                // this handler does not close the dialog itself.
                if (f is frm_CheckMould)
                {
                    Field<RadioButton>(f, "rboMould1").Checked = true;
                    Field<Button>(f, "txtPrint").PerformClick();
                    return;
                }
                // For the site print form, the grid is kept for the asserts after the form is
                // printed and closed.
                grid = Field<FlexCell.Grid>(f, "grid1");
                Field<Button>(f, "btnPrint").PerformClick();
                f.Close();
            }, f => (f is frm_CheckMould || f is frm_SiteSendPrite) && !Application.OpenForms.OfType<StateBar>().Any());
            form.Close();

            // The header repeats the dispatch id list as it was given.
            Assert.Equal("5002,5004", grid.Cell(2, 5).Text);
            Assert.Equal("北京总部", grid.Cell(3, 5).Text);
            Assert.Equal(new[] { "2", "4", "3" }, new[] { grid.Cell(7, 5).Text, grid.Cell(7, 18).Text, grid.Cell(7, 31).Text });
            // Each scan row puts its number and then its sub numbers in steps of five columns.
            Assert.Equal(new[] { "200000000003", "200000000003-1", "200000000003-2", "200000000003-3" },
                new[] { grid.Cell(9, 1).Text, grid.Cell(9, 6).Text, grid.Cell(9, 11).Text, grid.Cell(9, 16).Text });
            Assert.Equal("100000000002", grid.Cell(10, 1).Text);
            Assert.Single(Directory.GetFiles(output, "*.png"));
            TestSettings.Set("PrinterOutput", "PrinterOutput");

            // Closing the mould choice with its close box prints nothing.
            form = Open("5002,5004", 0);
            form.txtWriteTime.Text = "2026-12-13 08:30:00";
            List<Form> printed = new List<Form>();
            // Every form that appears is closed, including the mould dialog by its close box, and
            // anything other than the dialog that appears is recorded as printed.
            Dialogs.While<Form>(() => Call(form, "BtnPrintClick", null, EventArgs.Empty), f =>
            {
                if (!(f is frm_CheckMould))
                {
                    printed.Add(f);
                }
                f.Close();
            }, f => (f is frm_CheckMould || f is frm_SiteSendPrite) && !Application.OpenForms.OfType<StateBar>().Any());
            form.Close();
            Assert.Empty(printed);

            // A dispatch with no scans prints its id and no rows in the sub-number mould.
            form = new frm_SendScanList(5009L, 0);
            form.Show();
            form.txtWriteTime.Text = "2026-12-13 08:30:00";
            Dialogs.While<Form>(() => Call(form, "BtnPrintClick", null, EventArgs.Empty), f =>
            {
                if (f is frm_CheckMould)
                {
                    // The print button is pressed without picking a mould, so the dialog's default
                    // applies.
                    Field<Button>(f, "txtPrint").PerformClick();
                    return;
                }
                grid = Field<FlexCell.Grid>(f, "grid1");
                f.Close();
            }, f => (f is frm_CheckMould || f is frm_SiteSendPrite) && !Application.OpenForms.OfType<StateBar>().Any());
            form.Close();
            // The header shows the id, and the count cell shows 0.
            Assert.Equal(new[] { "5009", "0" }, new[] { grid.Cell(2, 5).Text, grid.Cell(7, 5).Text });
        }

        [Fact]
        public void SummarySlipOfTheMainWindowsListHasItsDispatchAsBarCode()
        {
            Server.Start();
            frm_Main main = new frm_Main();
            // The id typed in the main window is what the list opened from the menu uses.
            Field<TextBox>(main, "txtWorkCode").Text = "5004";
            frm_SendScanList form = (frm_SendScanList)main.OpenEntry("发件扫描清单");
            string barcode = null;
            Dialogs.While<frm_SiteSendPrite>(() => Call(form, "btn_PrintTotvl_Click", null, EventArgs.Empty), f =>
            {
                // The barcode cell of the summary slip holds the dispatch id.
                barcode = Field<FlexCell.Grid>(f, "grid1").Cell(3, 15).Text;
                f.Close();
            }, f => !Application.OpenForms.OfType<StateBar>().Any());
            form.Close();
            main.Close();
            Assert.Equal("5004", barcode);

            // A list of dispatches, one scan without a piece count: the slip is of the listed ones.
            form = Open("5004,5006", 0);
            form.txtWriteTime.Text = "2026-12-13 08:30:00";
            string pieces = null;
            Dialogs.While<frm_SiteSendPrite>(() => Call(form, "btn_PrintTotvl_Click", null, EventArgs.Empty), f =>
            {
                barcode = Field<FlexCell.Grid>(f, "grid1").Cell(3, 15).Text;
                // One of the listed scans has no piece count, and the slip shows 1 in its pieces
                // cell.
                pieces = Field<FlexCell.Grid>(f, "grid1").Cell(10, 18).Text;
                f.Close();
            }, f => !Application.OpenForms.OfType<StateBar>().Any());
            form.Close();
            Assert.Equal(new[] { "5004,5006", "1" }, new[] { barcode, pieces });
        }
    }
}
