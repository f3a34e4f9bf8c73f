/*
 * These tests drive the handheld data-collector side of the client, the Excel importers and two
 * server-backed lookups, all against real files on disk. Each test gets fresh folders: the
 * constructor creates a temp terminal folder, exposes it through the COMM_TERMINAL environment
 * variable and creates the UploadData and BaseData folders under DataCollector, and Dispose
 * deletes both trees. Fixed builds the fixed-width lines the upload parsers read by position, and
 * Upload writes them into UploadData. Sheet writes NPOI workbooks for the Excel tests.
 * Dialogs.Capture wraps calls whose message texts the asserts then compare.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Client.Exp.ShareClass;
using Client.Pub.ServiceProxyFactoryLib;
using Common.DataSet.Exp;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static Tests.Reflect;

namespace Tests
{
    public class PdaTests : IDisposable
    {
        /// <summary>
        /// The code under test finds this folder through COMM_TERMINAL; the send test later points
        /// that variable at a subfolder that doesn't exist, to make the transfer fail.
        /// </summary>
        private readonly string terminal = Path.Combine(Path.GetTempPath(), "pda-terminal");
        /// <summary>
        /// Sits under the application's startup folder rather than a temp folder, and Dispose
        /// removes the whole DataCollector tree, including anything already in it.
        /// </summary>
        private readonly string dataDir = Path.Combine(Application.StartupPath, "DataCollector");

        /// <summary>
        /// xUnit builds a new instance for every test, so the folders and the environment variable
        /// are set up again before each one.
        /// </summary>
        public PdaTests()
        {
            Directory.CreateDirectory(terminal);
            Directory.CreateDirectory(Path.Combine(dataDir, "UploadData"));
            Directory.CreateDirectory(Path.Combine(dataDir, "BaseData"));
            // The folder is created first, so it exists by the time any code reads this variable.
            Environment.SetEnvironmentVariable("COMM_TERMINAL", terminal);
        }

        public void Dispose()
        {
            // The delete is recursive, so files a test leaves behind, such as the emptied upload
            // files, go with the folders.
            foreach (string dir in new[] { terminal, dataDir })
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>
        /// A fixed-width line: the fields, separated by '|', each padded to its width.
        /// </summary>
        private static string Fixed(string fields, params int[] widths)
        {
            // PadRight only pads and never cuts, so a field longer than its width pushes every
            // later field out of place, and fewer widths than fields throws an index error. For
            // example, with widths 2, 20, 14 and 9, "01", a six-character number, an eight-digit
            // date and a name become one 45-character line. The date starts at offset 22 and the
            // name at offset 36.
            return string.Concat(fields.Split('|').Select((f, i) => f.PadRight(widths[i])));
        }

        private void Upload(string name, params string[] lines)
        {
            // WriteAllLines replaces any earlier file of the same name, so each test controls the
            // exact contents of the file.
            File.WriteAllLines(Path.Combine(dataDir, "UploadData", name), lines);
        }

        private static DataRow One(DataTable table)
        {
            // Requiring exactly one row means a parser that also turns blank, padded or header
            // lines into rows fails here.
            Assert.Equal(1, table.Rows.Count);
            return table.Rows[0];
        }

        [Fact]
        public void CollectorScreenReceivesFromTheTerminalAndListsTheImportedScans()
        {
            frm_Main main = new frm_Main();
            // OpenEntry opens the screen by its menu caption and hands back the form, which is
            // cast to the collector screen.
            ScanData form = (ScanData)main.OpenEntry("数据采集器");
            // Confirming before any import asks for one and keeps the dialog open.
            Assert.Equal(new[] { "请先导入数据" }, Dialogs.Capture(Find<Button>(form, "xButton1").PerformClick));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            // Each receive empties the upload folder the import reads; the list keeps both batches.
            foreach (string[] codes in new[] { new[] { "DS1001", " DS1002 " }, new[] { "DS1003" } })
            {
                // The second code carries spaces on both sides, and the assert below expects it
                // listed without them.
                File.WriteAllLines(Path.Combine(terminal, "01LJ.txt"), codes.Select(c => Fixed("01|" + c + "|20260315|张明", 2, 20, 14, 9)));
                Assert.Equal(new[] { "上传数据成功" }, Dialogs.Capture(Find<Button>(form, "btnRecive").PerformClick));
                // Import runs after each receive, because a receive empties the upload folder and
                // only a following import sees that batch.
                Find<Button>(form, "btnImpor").PerformClick();
            }
            // The list holds the codes of both batches in scan order, trimmed.
            Assert.Equal(new object[] { "DS1001", "DS1002", "DS1003" }, Find<ListBox>(form, "listBox1").Items.Cast<object>());
            Find<Button>(form, "xButton1").PerformClick();
            // GetSanValue holds only the last batch imported, while the list shows every batch.
            Assert.Equal(new[] { "DS1003" }, form.GetSanValue);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            form.Close();
            main.Close();
        }

        [Fact]
        public void EachUploadFileKindIsParsedIntoItsTable()
        {
            // Kinds 01 and 05 have four fields, 02, 03, 04 and 07 have five with a nine-wide field
            // after the number, and 06 has three fields and no time.
            Upload("01LJ.txt", Fixed("01|DS1001|20260315|张明", 2, 20, 14, 9));
            // A blank line and a line of four NUL characters come before the real line, and the
            // number is written in lower case.
            Upload("02DJ.txt", "", "\0\0\0\0", Fixed("02|ds2001|北京|20260316|上海分部", 2, 20, 9, 14, 9));
            // The time field here holds fourteen digits instead of eight.
            Upload("03FJ.txt", Fixed("03|ds3001|广州|20260317093000|北京总部", 2, 20, 9, 14, 9));
            Upload("04YC.txt", Fixed("04|DS4001|E01|20260318|王强", 2, 20, 9, 14, 9));
            Upload("05FH.txt", Fixed("05|DS5001|20260319|赵敏", 2, 20, 14, 9));
            Upload("06PJ.txt", Fixed("06|DS6001|陈刚", 2, 20, 9));
            Upload("07QS.txt", Fixed("07|DS7001|陈刚|20260320|张明", 2, 20, 9, 14, 9));
            DataCollectorUtil util = new DataCollectorUtil();

            DataRow lj = One(util.AcceptWorkCode().LJCollector);
            Assert.Equal(new object[] { "01", "DS1001", new DateTime(2026, 3, 15), "张明" }, lj.ItemArray);
            // The row comes back Unchanged, so the loaded rows are already accepted and a
            // GetChanges on the set returns none of them.
            Assert.Equal(DataRowState.Unchanged, lj.RowState);
            // Blank and NUL-padded lines are skipped; the number is upper-cased.
            Assert.Equal(new object[] { "02", "DS2001", "北京", new DateTime(2026, 3, 16), "上海分部" }, One(util.ArriveScanning().DJCollector).ItemArray);
            // Only an eight-digit time is read as a date.
            Assert.Equal(new object[] { "03", "DS3001", "广州", DateTime.MinValue, "北京总部" }, One(util.SendScanning().FJCollector).ItemArray);
            Assert.Equal(new object[] { "04", "DS4001", "E01", new DateTime(2026, 3, 18), "王强" }, One(util.AbortScanning().YCCollector).ItemArray);
            Assert.Equal(new object[] { "05", "DS5001", new DateTime(2026, 3, 19), "赵敏" }, One(util.BackGooodsScanning().FHCollector).ItemArray);
            // A typed row is used because the 06 line has no time and its time column has to be
            // read by name.
            ImportDataCollectorDataSet.PJCollectorRow pj = (ImportDataCollectorDataSet.PJCollectorRow)One(util.DeliveryScanning().PJCollector);
            Assert.Equal(new[] { "06", "DS6001", "陈刚" }, new[] { pj.OperationType, pj.WorkCode, pj.OperationPerson });
            // With no time in the file, the operation time is taken as the moment of the read, so
            // the check allows up to a minute.
            Assert.True(DateTime.Now - pj.OperationTime < TimeSpan.FromMinutes(1));
            Assert.Equal(new object[] { "07", "DS7001", "陈刚", new DateTime(2026, 3, 20), "张明" }, One(util.SignScanning().QSCollector).ItemArray);
            // Each read closes its file, so the next upload can rewrite it.
            foreach (string file in Directory.GetFiles(Path.Combine(dataDir, "UploadData")))
            {
                // Rewriting a file that a reader still held open would throw an IOException here,
                // so these writes fail if any parse leaves its file open.
                File.WriteAllText(file, "");
            }
        }

        [Fact]
        public void AShortLineOrABadDateOrAMissingFileRejectsTheUpload()
        {
            DataCollectorUtil util = new DataCollectorUtil();
            // The second line, "02DS2002", is far shorter than the fixed layout.
            Upload("02DJ.txt", Fixed("02|DS2001|北京|20260316|上海分部", 2, 20, 9, 14, 9), "02DS2002");
            // The time field holds a thirteenth month, so it is not a valid date.
            Upload("03FJ.txt", Fixed("03|DS3001|广州|20261340|北京总部", 2, 20, 9, 14, 9));
            // Result starts non-null, so each Assert.Null proves the method returned null rather
            // than leaving the variable untouched.
            ImportDataCollectorDataSet result = new ImportDataCollectorDataSet();

            // The short line rejects the whole file, and the message for this case carries a
            // trailing "2" that the bad-date case below does not.
            Assert.Equal(new[] { "读取到件的采集器文件失败2" }, Dialogs.Capture(() => result = util.ArriveScanning()));
            Assert.Null(result);
            Assert.Equal(new[] { "读取到件的采集器文件失败" }, Dialogs.Capture(() => result = util.SendScanning()));
            Assert.Null(result);
            // This test writes no 01LJ.txt, so the accept import finds no file at all.
            Assert.Equal(new[] { "没有找到揽件的采集器文件" }, Dialogs.Capture(() => result = util.AcceptWorkCode()));
            Assert.Null(result);
            // A rejected file is closed too.
            File.WriteAllText(Path.Combine(dataDir, "UploadData", "02DJ.txt"), "");
            File.WriteAllText(Path.Combine(dataDir, "UploadData", "03FJ.txt"), "");
        }

        [Fact]
        public void SendingCopiesTheBaseDataToTheTerminalAndAMissingTerminalFails()
        {
            // BaseData holds two files that the download should copy to the terminal as they are.
            File.WriteAllText(Path.Combine(dataDir, "BaseData", "USER.txt"), "1001 张明");
            File.WriteAllText(Path.Combine(dataDir, "BaseData", "ZD.txt"), "BJ 北京");

            // ReceiveData on this class leaves exactly the two BaseData files in the terminal
            // folder, and content is kept as written.
            Assert.Equal(new[] { "下载数据成功" }, Dialogs.Capture(DataReadAndDown.ReceiveData));
            // The names are sorted because Directory.GetFiles does not promise any order.
            Assert.Equal(new[] { "USER.txt", "ZD.txt" }, Directory.GetFiles(terminal).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("1001 张明", File.ReadAllText(Path.Combine(terminal, "USER.txt")));

            // The subfolder is never created, so both transfers below run against a terminal path
            // that does not exist.
            Environment.SetEnvironmentVariable("COMM_TERMINAL", Path.Combine(terminal, "unplugged"));
            // A second transfer class, DataReadAndDownNew, is checked here and reports the
            // download failure.
            Assert.Equal(new[] { "下载数据失败" }, Dialogs.Capture(DataReadAndDownNew.ReceiveData));
            // SendData may show more than one message, so only the last one is checked.
            Assert.Equal("上传数据失败", Dialogs.Capture(() => DataReadAndDownNew.SendData()).Last());
        }

        private static string Sheet(IWorkbook book, string file, params string[][] rows)
        {
            // Every sheet is named Sheet1, and each value is written as a string cell.
            ISheet sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // A null skips the cell entirely, leaving a gap in the row rather than an
                    // empty-string cell.
                    if (rows[r][c] != null)
                    {
                        row.CreateCell(c).SetCellValue(rows[r][c]);
                    }
                }
            }
            // The file goes to the temp folder under the given name, replacing an earlier file of
            // that name, and each test deletes it when done.
            string path = Path.Combine(Path.GetTempPath(), file);
            using (FileStream stream = File.Create(path))
            {
                book.Write(stream);
            }
            return path;
        }

        [Fact]
        public void ExcelFilesAreImportedWithTheirHeaderRowAsColumnNames()
        {
            // The header leaves its second cell empty, and the second data row leaves the same
            // cell empty.
            string xls = Sheet(new HSSFWorkbook(), "pda-import.xls",
                new[] { "运单号", null, "收件人" }, new[] { "DS1001", "x", "张明" }, new[] { "DS1002", null, "李娜" });
            DataTable table = null;
            // Import chooses its file through a dialog, and Dialogs.FileName answers it with this
            // workbook's path.
            Dialogs.FileName(xls, () => table = ImportFromExcel.Import());
            // The column with no header text gets a default name made from F and its one-based
            // position, here F2.
            Assert.Equal(new[] { "运单号", "F2", "收件人" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The absent cell reads back as nothing between the bars.
            Assert.Equal(new[] { "DS1001|x|张明", "DS1002||李娜" }, table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

            // A repeated header keeps the default name.
            string xlsx = Sheet(new XSSFWorkbook(), "pda-import.xlsx", new[] { "运单号", "代收款", "备注", "备注" }, new[] { "DS2001", "120", "易碎", "轻放" });
            string chosen = "";
            // The ref overload also hands back the path chosen in the dialog.
            Dialogs.FileName(xlsx, () => table = ImportFromExcel.Import(ref chosen));
            Assert.Equal(xlsx, chosen);
            Assert.Equal(new[] { "运单号", "代收款", "备注", "F4" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Numbers written as text stay strings in the table.
            Assert.Equal("120", table.Rows.Cast<DataRow>().Single()["代收款"]);
            // A text file saved as .xls is refused with a message; the chosen path stays.
            string text = Path.Combine(Path.GetTempPath(), "pda-import-text.xls");
            // The file has an .xls name but holds comma-separated text, so it is not a workbook.
            File.WriteAllText(text, "运单号,代收款\nDS2002,80\n");
            // The refusal shows exactly one message, and Import returns null instead of a table.
            Assert.Single(Dialogs.Capture(() => Dialogs.FileName(text, () => table = ImportFromExcel.Import(ref chosen))));
            Assert.Null(table);
            Assert.Equal(xlsx, chosen);
            File.Delete(text);
            File.Delete(xls);
            File.Delete(xlsx);
        }

        [Fact]
        public void TheCourierLayoutIsReadByPositionFromTheFourthRowToTheFirstBlankNumber()
        {
            string[] row = new string[72];
            // The layout is read by position. Column 0 is the sequence number, column 1 is the
            // waybill number with a leading apostrophe, and columns 15 and 71 feed the delivery
            // note.
            row[0] = "7";
            row[1] = "'DS3001";
            row[15] = "2";
            row[71] = "AM";
            // This row has a waybill number but no sequence number in column 0.
            string[] gap = new string[72];
            gap[1] = "DS3002";
            // Three heading rows come first, then the data row, the gap row and a repeat of the
            // data row.
            string path = Sheet(new XSSFWorkbook(), "pda-courier.xlsx", new[] { "标题" }, new[] { "表头" }, new[] { "序号" }, row, gap, row);
            DataTable table = null;
            Dialogs.FileName(path, () => table = ImportFromExcel.ImportQUAVELIN());
            // Reading stops at the gap row, so the repeat after it is never taken and only one row
            // comes back.
            DataRow taken = table.Rows.Cast<DataRow>().Single();
            // The leading apostrophe is stripped from the number.
            Assert.Equal("DS3001", taken["运单号"]);
            // The delivery note joins columns 0, 15 and 71 in that order, with "; " between them.
            Assert.Equal("序号:7; 大巴:2; AM", taken["配送要求"]);
            File.Delete(path);
        }

        [Fact]
        public void SummaryBillsAndTemplateFieldsComeFromTheServer()
        {
            Server.Start();
            List<Common.DataContract.EXP.MisSummaryvotesObject> bills = summaryVotes.GetSummaryVotesInfoByUnit(1);
            // Unit 1 has three summary bills on the server, and each of them carries that unit.
            Assert.Equal(3, bills.Count);
            Assert.All(bills, b => Assert.Equal(1, b.SumUnit));
            // A unit with no bills gives an empty list, not null.
            Assert.Empty(summaryVotes.GetSummaryVotesInfoByUnit(9));

            ClientRowsTable fields = new ClientRowsTable();
            Assert.Equal(new[] { "NULL", "WorkCode", "SendMan", "ReceiveMan", "ReceiveAddress", "Weight" },
                fields.GetClientRowsTable().Rows.Cast<DataRow>().Select(r => r["FieldName"]));
            Assert.Equal("寄件人", fields.GetColumnNameByFieldName("SendMan"));
            // An unknown field name gives an empty string rather than null or an exception.
            Assert.Equal("", fields.GetColumnNameByFieldName("Fax"));

            // Adding a path segment to the service address makes every following service call
            // fail.
            SPF.ServiceUrl += "missing/";
            // A failed summary query returns null rather than throwing.
            Assert.Null(summaryVotes.GetSummaryVotesInfoByUnit(1));
            // Building the field table while the service fails shows one message, which starts
            // with the query-failure text.
            List<string> texts = Dialogs.Capture(() => fields = new ClientRowsTable());
            // Server.Start runs again straight after the failing calls, ahead of any assert.
            Server.Start();
            Assert.StartsWith("查询失败！", texts.Single());
            // The failed load still leaves a one-row table, so callers can still bind to it.
            Assert.Equal(1, fields.GetClientRowsTable().Rows.Count);
        }
    }
}
