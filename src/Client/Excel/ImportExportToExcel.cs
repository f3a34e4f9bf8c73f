using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace Client.Excel
{
    /// <summary>
    /// Reads Excel workbooks (.xls and .xlsx).
    /// </summary>
    public class ImportExportToExcel
    {
        /// <summary>
        /// Reads the first sheet into a table. Every sheet row, the first one included, becomes a
        /// table row; the columns are named F1, F2, ... by position. Cells come as the texts Excel shows;
        /// formulas as their saved results, empty cells as DBNull.
        /// </summary>
        public DataTable ImportFromExcel_xls_xlsx(string path)
        {
            IWorkbook workbook;
            using (FileStream stream = File.OpenRead(path))
            {
                workbook = WorkbookFactory.Create(stream);
            }
            ISheet sheet = workbook.GetSheetAt(0);
            DataFormatter formatter = new DataFormatter();
            DataTable table = new DataTable();
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                while (row != null && table.Columns.Count < row.LastCellNum)
                {
                    table.Columns.Add("F" + (table.Columns.Count + 1));
                }
            }
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                DataRow dataRow = table.NewRow();
                for (int c = 0; row != null && c < row.LastCellNum; c++)
                {
                    ICell cell = row.GetCell(c);
                    if (cell == null)
                    {
                        continue;
                    }
                    if (cell.CellType == CellType.Formula)
                    {
                        // A formula gives the result Excel saved with the file.
                        cell.SetCellType(cell.CachedFormulaResultType);
                    }
                    dataRow[c] = formatter.FormatCellValue(cell);
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }
    }
}
