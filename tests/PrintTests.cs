/*
 * These tests fill each print form from test data, read the FlexCell grid cells it wrote by row
 * and column, and then print. Pages are counted as PNG files in the folder named by the
 * PrinterOutput setting. Printer empties a per-test subfolder, writes it to that setting and
 * reloads the user through Program.LoadUser. Dispose resets the setting after every test. Bottom
 * lets two pages be compared by where their drawing ends. Private grids, buttons and fields are
 * reached through Reflect.Field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Client.Exp.ShareClass;
using Client.Exp.ShareClass.打印;
using Common.DataContract.EXP;
using FlexCell;
using Xunit;
using static Tests.Reflect;

namespace Tests
{
    public class PrintTests : IDisposable
    {
        /// <summary>
        /// Gives the printer stand-in its configured folder back.
        /// </summary>
        public void Dispose()
        {
            // The plain relative "PrinterOutput" is the parent folder that Printer creates its
            // per-test subfolders in.
            TestSettings.Set("PrinterOutput", "PrinterOutput");
        }

        /// <summary>
        /// Points the printer stand-in at an emptied folder of the given name and returns it.
        /// </summary>
        private static string Printer(string name)
        {
            // The path is resolved against the current directory, and each test uses its own
            // subfolder, so page counts from different tests never mix.
            string dir = Path.GetFullPath(Path.Combine("PrinterOutput", name));
            if (Directory.Exists(dir))
            {
                // Emptying the folder first means only pages from this test are counted.
                Directory.Delete(dir, true);
            }
            TestSettings.Set("PrinterOutput", dir);
            // LoadUser runs after the new folder is written to the setting.
            Client.Exp.ShareClass.Program.LoadUser();
            return dir;
        }

        private static string[] Pages(string dir)
        {
            // When nothing was printed the folder may not exist, and that counts as zero pages
            // instead of throwing.
            return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.png") : new string[0];
        }

        /// <summary>
        /// The lowest line that is not white on a page, read from a copy an eighth of its size.
        /// </summary>
        private static int Bottom(string page)
        {
            using (Bitmap full = new Bitmap(page))
            using (Bitmap small = new Bitmap(full, full.Width / 8, full.Height / 8))
            {
                // Any pixel whose red channel is below 250 counts as drawn. The copy is an eighth
                // of the size, so a page 1600 pixels tall is scanned as 200 rows, and the result
                // is a row of that copy. Pages can only be compared when they are the same size. A
                // page with nothing drawn makes Last throw.
                return Enumerable.Range(0, small.Height).Last(y => Enumerable.Range(0, small.Width).Any(x => small.GetPixel(x, y).R < 250));
            }
        }

        [Fact]
        public void WayBillFillsTheFormCellsAndTicksThePaymentBox()
        {
            string dir = Printer("waybill");
            frm_WayBillPrint form = new frm_WayBillPrint
            {
                ClientName = "北京商贸", ClientPerson = "王强", ClientAddress = "北京市朝阳区建国路1号", ClientTel = "13800000001",
                GetPerson = "李娜", GetAddress = "上海市浦东新区世纪大道2号", GetTel = "13900000002", GoodsName = "文件",
                GoodsWeight = "1.5", GoodsNum = "2", Freight = "12", CostSum = "15", SortAreaCode = "SH", Settlementway = "2"
            };
            // PrintWorkCode fills the grid and prints one page without the form ever being shown.
            form.PrintWorkCode();
            Grid grid = Field<Grid>(form, "gridSubCodePrint");
            Assert.Equal("北京商贸", grid.Cell(3, 4).Text);
            Assert.Equal("上海市浦东新区世纪大道2号", grid.Cell(15, 4).Text);
            Assert.Equal("SH", grid.Cell(11, 31).Text);
            Assert.Equal("15", grid.Cell(20, 25).Text);
            // Settlement way 2 ticks the box at column 21, and the neighbouring box at column 24
            // stays empty.
            Assert.Equal("√", grid.Cell(17, 21).Text);
            Assert.Equal("", grid.Cell(17, 24).Text);
            Assert.Single(Pages(dir));
        }

        [Fact]
        public void BackBillDrawsOneSlipPerReturnEvery47Rows()
        {
            string dir = Printer("backbill");
            List<BackBillPrintObject> bills = new List<BackBillPrintObject>
            {
                new BackBillPrintObject { WorkCode = "801260300101", GetPerson = "赵敏", GetPhone = "13700000003", GetAddress = "广州市天河区体育西路3号", GoodsName = "衬衫", GoodsNum = "1", GoodsValue = "99", ReplCose = "99", RefundableAmount = "99.00" },
                new BackBillPrintObject { WorkCode = "801260300102", GetPerson = "陈刚", GoodsName = "鞋", GoodsNum = "2", RefundableAmount = "300.00" }
            };
            frm_BackBillPrint form = new frm_BackBillPrint(bills);
            form.Show();
            Grid grid = Field<Grid>(form, "gridDSInfoPrint");
            // Each slip takes 47 grid rows, so two returns give 94 rows.
            Assert.Equal(94, grid.Rows);
            // The waybill number sits in a barcode cell at the top of each slip.
            Assert.Equal("801260300101", grid.Cell(1, 4).Text);
            Assert.Equal(CellTypeEnum.Barcode, grid.Cell(1, 4).CellType);
            Assert.Equal("广州市天河区体育西路3号", grid.Cell(5, 2).Text);
            // The second slip starts at row 48, which is 1 + 47, and its refund amount at row 56
            // is the first slip's row 9 shifted by 47.
            Assert.Equal("801260300102", grid.Cell(48, 2).Text);
            Assert.Equal("300.00", grid.Cell(56, 2).Text);
            Field<Button>(form, "btnPrint").PerformClick();
            // One slip a page: both pages end where a slip ends.
            string[] pages = Pages(dir);
            Assert.Equal(2, pages.Length);
            // Both pages end at the same drawn height, which shows each page holds exactly one
            // slip.
            Assert.Equal(Bottom(pages[0]), Bottom(pages[1]));
            form.Close();
        }

        [Fact]
        public void TransferPrintTakesTheDetailOrSummaryTemplateByPrintType()
        {
            string dir = Printer("transfer");
            DataTable rows = new DataTable();
            foreach (string column in new[] { "WORKCODE", "TPL_WORKCODE", "CILIEN_NAME", "REPL_COST", "GOODS_NUM", "WEIGHT" })
            {
                // DataColumnCollection.Add with only a name creates string columns, so every value
                // is passed as text.
                rows.Columns.Add(column);
            }
            rows.Rows.Add("801260300201", "YT0001", "北京商贸", "0", "1", "2.5");
            rows.Rows.Add("801260300202", "YT0002", "上海五金", "120", "3", "8");
            // Constructor argument 0 picks the detail template.
            frm_TurnThirdPrint detail = new frm_TurnThirdPrint(0) { SomId = 2026031501, WriteUnit = "北京总部", ExpressUnit = "圆通快递", WriteTime = new DateTime(2026, 3, 15, 9, 0, 0), TotalNum = 2, TotalHav = 4, TotalWeight = 10.5m, PrintData = rows };
            detail.Show();
            Grid grid = Field<Grid>(detail, "grid1");
            Assert.Equal("转第三方发件明细单", grid.Cell(1, 1).Text);
            Assert.Equal("2026031501", grid.Cell(3, 15).Text);
            // Detail rows start at grid row 10, one row per scan, so the two scans take rows 10
            // and 11 and the totals follow on row 12.
            Assert.Equal("801260300201", grid.Cell(10, 1).Text);
            Assert.Equal("上海五金", grid.Cell(11, 17).Text);
            Assert.Equal("总票数：", grid.Cell(12, 1).Text);
            Assert.Equal("2", grid.Cell(12, 5).Text);
            Assert.Equal("张明", grid.Cell(13, 5).Text);
            Field<Button>(detail, "btnPrint").PerformClick();
            Assert.Single(Pages(dir));
            detail.Close();

            // Argument 1 picks the summary template, and no write time is set for it.
            frm_TurnThirdPrint summary = new frm_TurnThirdPrint(1) { SomId = 2026031501, WriteUnit = "北京总部", ExpressUnit = "圆通快递", TotalNum = 2, TotalHav = 4, TotalWeight = 10.5m, PrintData = rows };
            summary.Show();
            grid = Field<Grid>(summary, "grid1");
            Assert.Equal("转第三方发件汇总单", grid.Cell(1, 1).Text);
            Assert.Equal("2", grid.Cell(9, 5).Text);
            // The total weight of 10.5m is shown without trailing zeros.
            Assert.Equal("10.5", grid.Cell(9, 31).Text);
            Assert.Equal("北京总部", grid.Cell(10, 31).Text);
            // The summary grid has a fixed 11 rows, with no row for each scan.
            Assert.Equal(11, grid.Rows);
            summary.Close();
        }

        [Fact]
        public void ReturnListPutsOneScanPerRowAboveTheSignature()
        {
            string dir = Printer("return");
            frm_PrintReturnToClient form = new frm_PrintReturnToClient();
            form.printData = new List<AlreaScanObject>
            {
                new AlreaScanObject { WorkCode = "801260300301", CilientName = "北京商贸", ClientPerson = "王强", ClientAddress = "北京市朝阳区建国路1号", GoodsNum = 2, GoodsWeight = 3.5m },
                new AlreaScanObject { WorkCode = "801260300302", CilientName = "上海五金", ClientPerson = "李娜", ClientAddress = "上海市浦东新区世纪大道2号", GoodsNum = 1 }
            };
            form.Show();
            Grid grid = Field<Grid>(form, "grid1");
            // Scans start at grid row 4, one row each, so the signature line lands on row 6, right
            // after the second scan.
            Assert.Equal("801260300301", grid.Cell(4, 1).Text);
            Assert.Equal("3.5", grid.Cell(4, 6).Text);
            Assert.Equal("上海五金", grid.Cell(5, 2).Text);
            // The second scan sets no weight, and its weight cell stays empty rather than showing
            // a zero.
            Assert.Equal("", grid.Cell(5, 6).Text);
            Assert.Equal("签收人：", grid.Cell(6, 1).Text);
            Field<Button>(form, "btnPrint").PerformClick();
            Assert.Single(Pages(dir));
            form.Close();
        }

        [Fact]
        public void HandoverPutsEightCodesOnARow()
        {
            string dir = Printer("handover");
            // Nine codes end in the digits 1 to 9, one more than a row holds.
            List<string> codes = Enumerable.Range(1, 9).Select(i => "80126030040" + i).ToList();
            frm_PrintHandoverCode form = new frm_PrintHandoverCode(codes);
            form.Show();
            Grid grid = Field<Grid>(form, "grid1");
            // The code count is printed near the top of the sheet.
            Assert.Equal("9", grid.Cell(2, 5).Text);
            Assert.Equal("801260300401", grid.Cell(4, 1).Text);
            // Each code takes five columns, so the eighth code starts at column 1 + 7 × 5 = 36.
            Assert.Equal("801260300408", grid.Cell(4, 36).Text);
            // The ninth code wraps to column 1 of the next row.
            Assert.Equal("801260300409", grid.Cell(5, 1).Text);
            Assert.Equal("张明", grid.Cell(7, 5).Text);
            Field<Button>(form, "btnPrint").PerformClick();
            Assert.Single(Pages(dir));
            form.Close();

            // Eight codes fill one row and merge no row below it; fifteen border the empty last slot.
            Func<int, List<int[]>> merges = count =>
            {
                // The codes repeated twice give up to 18, so Take can build any count up to that.
                form = new frm_PrintHandoverCode(codes.Concat(codes).Take(count).ToList());
                form.Show();
                // Each merge is read from the grid's private list as four numbers.
                List<int[]> merged = Field<List<int[]>>(Field<Grid>(form, "grid1"), "merges");
                form.Close();
                return merged;
            };
            // Exactly eight codes fill row 4, so nothing on row 5 is merged.
            Assert.DoesNotContain(merges(8), m => m[0] == 5 && m[2] == 5);
            // Fifteen codes leave row 5 with seven codes, and the empty eighth slot, columns 36 to
            // 40, is still merged.
            Assert.Contains(merges(15), m => m.SequenceEqual(new[] { 5, 36, 5, 40 }));
        }

        [Fact]
        public void SubCodeLabelPrintsOnLoadAndTheTagFromItsFields()
        {
            string dir = Printer("subcode");
            frm_SubCodePrint form = new frm_SubCodePrint
            {
                WorkCode = "801260300501", SubCode = "801260300501-2", WriteUnit = "北京总部", SplitUnit = "上海分公司",
                GetPerson = "李娜", GetTel = "13900000002", GetPhone = "", GetAddress = "上海市浦东新区世纪大道2号", GoodsName = "文件", GoodsNum = 3, Weight = "1.2"
            };
            // Showing the form fills the label and prints it during Load, giving the first page.
            form.Show();
            Grid grid = Field<Grid>(form, "gridSubCodePrint");
            Assert.Equal("801260300501-2", grid.Cell(2, 1).Text);
            Assert.Equal("801260300501", grid.Cell(6, 2).Text);
            Assert.Equal("上海分公司", grid.Cell(10, 2).Text);
            Assert.Equal("3", grid.Cell(14, 2).Text);
            Assert.Single(Pages(dir));

            // PrintWorkCode then lays the tag out on the same grid and prints a second page.
            form.PrintWorkCode();
            Assert.Equal("801260300501-2", grid.Cell(1, 1).Text);
            Assert.Equal(CellTypeEnum.Barcode, grid.Cell(1, 1).CellType);
            // With the phone empty, the receiver's name and tel are joined by a slash.
            Assert.Equal("李娜/13900000002", grid.Cell(5, 2).Text);
            Assert.Equal("1.2", grid.Cell(9, 2).Text);
            Assert.Equal(2, Pages(dir).Length);
            form.Close();
        }

        [Fact]
        public void DeliveryListSortsByAddressAndTotalsCollectFreight()
        {
            string dir = Printer("delivery");
            DataTable rows = new DataTable();
            foreach (string column in new[] { "workcode", "cilien_name", "repl_cost", "get_person", "get_address", "get_phone", "goods_num", "goods_weight", "REMARK1", "Settlementway", "freight" })
            {
                rows.Columns.Add(column);
            }
            rows.Rows.Add("801260300601", "文件", "0", "李娜", "上海市浦东新区1号", "13900000002", "2", "1.5", "", "到付", "18");
            rows.Rows.Add("801260300602", "衬衫", "99", "赵敏", "上海市浦东新区3号", "13700000003", "1", "0.5", "易碎", "现付", "10");
            rows.Rows.Add("801260300603", "鞋", "0", "陈刚", "上海市浦东新区2号", "13600000004", "3", "4", "", "3", "25");
            // The form sorts its rows and works out totals from the settlement way and freight
            // columns of the table below.
            frm_DeliveryScanInfoPrint form = new frm_DeliveryScanInfoPrint { driver = "G12", carcode = "沪A12345", WarehouseKeeper = "周平", note = "当日送达" };
            form.PrintData.SdmId = "PS20260315001";
            form.PrintData.DeliveryUint = "浦东网点";
            form.PrintData.DeliveryMember = "刘伟";
            form.PrintData.PrintTable = rows;
            form.Show();
            Grid grid = Field<Grid>(form, "gridDSInfoPrint");
            Assert.Equal("PS20260315001", grid.Cell(3, 2).Text);
            Assert.Equal("沪A12345", grid.Cell(5, 5).Text);
            // The 43 is 18 + 25, the freight of the rows whose settlement way is "到付" or "3". The
            // third row's freight of 10 is left out.
            Assert.Equal("43", grid.Cell(5, 10).Text);
            // Rows are sorted by receiving address, so the addresses ending 1, 2 and 3 put the
            // codes in the order 601, 603, 602.
            Assert.Equal(new[] { "801260300601", "801260300603", "801260300602" }, new[] { grid.Cell(8, 1).Text, grid.Cell(9, 1).Text, grid.Cell(10, 1).Text });
            // The row with the prepaid settlement way shows 0 in this column.
            Assert.Equal("0", grid.Cell(10, 9).Text);
            Assert.Equal("3", grid.Cell(12, 2).Text);
            // The totals row gives 3 scans, 2 + 1 + 3 = 6 pieces and 1.5 + 0.5 + 4 = 6.0 weight,
            // which is shown with one decimal.
            Assert.Equal("6", grid.Cell(12, 4).Text);
            Assert.Equal("6.0", grid.Cell(12, 7).Text);
            Assert.Equal("张明", grid.Cell(13, 2).Text);
            Field<Button>(form, "btnPrint").PerformClick();
            Assert.Single(Pages(dir));
            form.Close();
        }
    }
}
