/*
 * Exports a DevExpress grid's rows to an .xls file the user picks, warning and stopping when the
 * view has no rows. A save dialog opens over the given owner. Only when the user confirms are the
 * print and XLS options set, the file written and a success box shown.
 */
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 封装的GRID数据导出到EXCEL表的方法类，供整个系统使用
    /// </summary>
    public class GridExport
    {
        public static void GridExportExcel(GridView gridView1, GridControl gridControl1, string excelName, IWin32Window owner)
        {
            if (gridView1.RowCount == 0)
            {
                MessageBox.Show("没有要导出的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "导出Excel";
            saveFileDialog1.Filter = "Excel 文件(*.xls)|*.xls";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.FileName = excelName;
            // Any result other than OK, such as cancelling, ends the method with nothing written.
            DialogResult dialogResult = saveFileDialog1.ShowDialog(owner);
            if (dialogResult == DialogResult.OK)
            {
                // Columns keep their own widths instead of being squeezed to page width; the
                // setting stays on the view afterwards.
                gridView1.OptionsPrint.AutoWidth = false;
                XlsExportOptions xlsExportOptions = new XlsExportOptions();
                xlsExportOptions.ExportHyperlinks = true;
                xlsExportOptions.ExportMode = XlsExportMode.SingleFile;
                xlsExportOptions.ShowGridLines = true;
                // Writes the cells' underlying values rather than their display text.
                xlsExportOptions.TextExportMode = TextExportMode.Value;
                gridControl1.ExportToXls(saveFileDialog1.FileName, xlsExportOptions);
                DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
