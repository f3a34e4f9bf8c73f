/*
 * Checks the cost-detail screen, the unit balance lookups, and how a saved grid layout is applied
 * to a GridView. The detail tests open the form against the test server and read its private grid
 * and button fields by reflection. They answer the save dialog through Dialogs.FileName and read
 * the written .xls back with NPOI. The balance test points the service at an unreachable port and
 * starts the server again in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Client.Exp.ShareClass;
using Common.DataSet.Exp;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static Tests.Reflect;

namespace Tests
{
    public class CostTests
    {
        [Fact]
        public void CostDetailsListTheUnitsRowsNumberedAndExportThem()
        {
            Server.Start();
            frm_CostDetails form = new frm_CostDetails(0, 1);
            form.Show();
            GridView view = Field<GridView>(form, "gvInfo");
            Assert.Equal("应收账单金额明细", form.Text);
            Assert.Equal(new[] { "801260300001", "801260300002", "801260300003" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "运单号")));
            Assert.Equal(2315.20m, view.GetRowCellValue(2, "金额"));
            DataGridView shown = Field<GridControl>(form, "gcInfo").Controls.OfType<DataGridView>().Single();
            // Row headers of the inner DataGridView are numbered from 1, one per row, as strings.
            Assert.Equal(new object[] { "1", "2", "3" }, shown.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));

            string path = Path.Combine(Path.GetTempPath(), "cost_" + Guid.NewGuid().ToString("N") + ".xls");
            string[] texts = null;
            // Dialogs.FileName types the temporary path into the save dialog and confirms it, and
            // the message box from the export is captured inside that same call, so both modal
            // loops are served.
            Assert.True(Dialogs.FileName(path, () => texts = Dialogs.Capture(Field<Button>(form, "btnExport").PerformClick).ToArray()));
            Assert.Equal(new[] { "导出成功！" }, texts);
            using (FileStream fs = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal(new[] { "运单号", "金额", "发生时间", "摘要" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                // LastRowNum is zero-based, so one header row plus three data rows gives 3.
                Assert.Equal(3, sheet.LastRowNum);
                Assert.Equal("801260300003", sheet.GetRow(3).GetCell(0).StringCellValue);
                // The amount is read as a numeric cell, so it is compared as a double to two
                // decimal places rather than as text.
                Assert.Equal(2315.2, sheet.GetRow(3).GetCell(1).NumericCellValue, 2);
                Assert.Equal("运费应收", sheet.GetRow(3).GetCell(3).StringCellValue);
            }
            File.Delete(path);
            form.Close();
        }

        [Fact]
        public void ExportOfAnEmptyGridWarnsAndAsksForNoFile()
        {
            Server.Start();
            frm_CostDetails form = new frm_CostDetails(4, 7);
            form.Show();
            Assert.Equal(0, Field<GridView>(form, "gvInfo").RowCount);
            string[] texts = null;
            // False means no save dialog appeared: with an empty grid the export stops at its
            // warning.
            Assert.False(Dialogs.FileName(Path.GetTempFileName(), () => texts = Dialogs.Capture(Field<Button>(form, "btnExport").PerformClick).ToArray()));
            Assert.Equal(new[] { "没有要导出的数据！" }, texts);
            form.Close();
        }

        [Fact]
        public void UnitBalanceReceivablesAndArrearsComeFromItsAccounts()
        {
            Server.Start();
            // Unit 1: 50000 opening, 1760.50 received, 640 paid.
            Assert.Equal(51120.50m, SelectUnitCost.GetUnitBalance(1));
            Assert.True(SelectUnitCost.SelectUnitBalanceInfo(1));
            // Traced: the balance is 50000 + 1760.50 - 640 = 51120.50, receivables are expected as
            // 4455.70 - 1760.50 = 2695.20, and arrears as 1760.80 - 640 = 1120.80.
            Assert.Equal(4455.70m - 1760.50m, SelectUnitCost.GetUnitReceivables(1));
            Assert.Equal(1760.80m - 640m, SelectUnitCost.GetUnitArrears(1));
            Assert.Equal(13, SelectUnitCost.GetAccountsiteInfoByUnit(1).Length);

            // With the service out of reach the caller gets the failure, not a zero amount.
            Client.Pub.ServiceProxyFactoryLib.SPF.ServiceUrl = "http://127.0.0.1:1/";
            try
            {
                Assert.ThrowsAny<Exception>(() => SelectUnitCost.GetUnitBalance(1));
                Assert.ThrowsAny<Exception>(() => SelectUnitCost.GetUnitArrears(1));
                Assert.ThrowsAny<Exception>(() => SelectUnitCost.GetUnitReceivables(1));
                Assert.ThrowsAny<Exception>(() => SelectUnitCost.GetAnticitation(1));
            }
            finally
            {
                // Placed in finally so that a failing assertion still leaves a working server for
                // the next test.
                Server.Start();
            }
        }

        [Fact]
        public void DataSearchAppliesTheSavedLayoutAndKeepsTheGridWithoutOne()
        {
            // The code reads BaseDirectory + "XML//"; the runner's base directory lacks the
            // trailing separator the program's has, so the shipped sample is put where it reads.
            string file = "SendScanSearch_frm_SendScanList_gvSomList_set_colum.xml";
            string read = AppDomain.CurrentDomain.BaseDirectory + "XML//" + file;
            if (!File.Exists(read))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(read));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML", file), read);
            }
            GridView view = new GridView { Name = "gvSomList" };
            foreach (string name in new[] { "queren", "SOM_ID", "WORKCODE", "CILIEN_NAME" })
            {
                GridColumn column = new GridColumn { Name = name, FieldName = name };
                view.Columns.Add(column);
                // Visible is set after the column joins the view, which gives visible indexes 0 to
                // 3 in the order the columns were added; the first assertion checks this.
                column.Visible = true;
            }
            // A form name with no saved layout leaves the columns as they are.
            GridControlTools.data_search(view, "NoSuchForm", new Pub_GridControlXML());
            Assert.Equal(new[] { 0, 1, 2, 3 }, view.Columns.Select(c => c.VisibleIndex));

            GridControlTools.data_search(view, "SendScanSearch_frm_SendScanList", new Pub_GridControlXML());
            Assert.False(view.Columns["SOM_ID"].Visible);
            // The saved layout hides SOM_ID (index -1) and moves WORKCODE to the front, queren to
            // second and CILIEN_NAME to third.
            Assert.Equal(new[] { 1, -1, 0, 2 }, view.Columns.Select(c => c.VisibleIndex));
        }
    }
}
