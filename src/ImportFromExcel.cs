/*
 * Lets the user pick an .xls or .xlsx file through an open-file dialog and reads it into a
 * DataTable with ImportExportToExcel. Cancelling the dialog makes each method return null, and so
 * does any read exception, after an error box that shows the exception text. Import and Import(ref
 * string) promote the sheet's first row to column names and then drop that row. ImportQUAVELIN
 * instead keeps the reader's F-numbered column names and maps fixed column positions into a new
 * order table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Client.Excel;

namespace Client.Exp.ShareClass
{
    public class ImportFromExcel
    {
        /// <summary>
        /// 导入接口数据
        /// </summary>
        public static DataTable Import()
        {
            // The text before '|' is what the dialog shows. The part after it limits the listing
            // to the two extensions.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = " 2003excel文件，2010excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            DataTable dt=null;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    dt = new ImportExportToExcel().ImportFromExcel_xls_xlsx(dlg.FileName);
                }
                catch (Exception ex)
                {
                     // The box shows the fixed text followed by the exception's full string form.
                     // Null is returned so that the caller never receives a partly read table.
                     MessageBox.Show("文件正被另一个程序使用！" + ex, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                     return null;
                }
            }
            else
            {
                return null;
            }
            // The first data row holds the headers. Blank or repeated header cells keep the
            // reader's default column name.
            if (dt.Rows.Count >= 1)
            {           
                // Example: headers [Code, '', Code] rename column 0 to Code, leave column 1 as it
                // is, and skip column 2 because a column named Code now exists. A header equal to
                // another column's current name is skipped in the same way.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (dt.Rows[0][i] != null && dt.Rows[0][i].ToString() != "" && !dt.Columns.Contains(dt.Rows[0][i].ToString()))
                    {
                        dt.Columns[i].ColumnName = dt.Rows[0][i].ToString();
                    }
                }
                // Because the header row is removed after renaming, a sheet with only a header
                // returns named columns and no rows. An empty read skips this block and is
                // returned unchanged.
                dt.Rows.RemoveAt(0);
            }
            return dt;
        }

        /// <summary>
        /// Same flow as Import, but it also reports the chosen path through filePath. On cancel or
        /// read failure, filePath is left untouched and null is returned.
        /// </summary>
        public static DataTable Import(ref string filePath)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = " 2003excel文件，2010excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            DataTable dt = null;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    dt = new ImportExportToExcel().ImportFromExcel_xls_xlsx(dlg.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("文件正被另一个程序使用！" + ex, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }

            // Assigned only after a successful read, so the caller's value changes only when a
            // table is returned.
            filePath = dlg.FileName;
            if (dt.Rows.Count >= 1)
            {           
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (dt.Rows[0][i] != null && dt.Rows[0][i].ToString() != "" && !dt.Columns.Contains(dt.Rows[0][i].ToString()))
                    {
                        dt.Columns[i].ColumnName = dt.Rows[0][i].ToString();
                    }
                }
                dt.Rows.RemoveAt(0);
            }
            return dt;
        }

        /// <summary>
        /// Reads the raw sheet without promoting a header row, so columns are addressed by the
        /// names F1, F2 and so on.
        /// </summary>
        public static DataTable ImportQUAVELIN()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = " 2003excel文件，2010excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            DataTable dt = null;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    dt = new ImportExportToExcel().ImportFromExcel_xls_xlsx(dlg.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("文件正被另一个程序使用！" + ex, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                return null;
            }
            DataTable orderTable = new DataTable();
            orderTable.Columns.Add("运单号");
            orderTable.Columns.Add("订单编号");
            orderTable.Columns.Add("寄件人");
            orderTable.Columns.Add("收件人");
            orderTable.Columns.Add("收件详细地址");
            orderTable.Columns.Add("收件手机");
            orderTable.Columns.Add("代收款");
            orderTable.Columns.Add("配送要求");
            orderTable.Columns.Add("备注一");
            DataRow dr;
            // Starts at index 3, skipping the first three rows, and stops at the first row whose
            // F1 is empty; a DBNull cell reads as an empty string, so rows after such a gap are
            // never read. The sheet must yield every column from F1 to F72, because reading a
            // missing column throws.
            for (int i = 3; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["F1"].ToString() != "")
                {
                    dr = orderTable.NewRow();
                    // Every copied value has its single quotes stripped.
                    dr["运单号"] = dt.Rows[i]["F2"].ToString().Replace("'", "");
                    dr["订单编号"] = dt.Rows[i]["F4"].ToString().Replace("'", "");
                    dr["寄件人"] = dt.Rows[i]["F8"].ToString().Replace("'", "");
                    dr["收件人"] = dt.Rows[i]["F9"].ToString().Replace("'", "");
                    dr["收件详细地址"] = dt.Rows[i]["F10"].ToString().Replace("'", "");
                    dr["收件手机"] = dt.Rows[i]["F11"].ToString().Replace("'", "");
                    dr["代收款"] = dt.Rows[i]["F69"].ToString().Replace("'", "");
                    dr["备注一"] = dt.Rows[i]["F71"].ToString().Replace("'", "");
                    // 配送要求 starts with the F1 value. Each non-empty cell from F16 to F23 is then
                    // appended with its label and no separator between them, and F72 follows after
                    // "; ". For F1=5, F17=2 and F72=x, the result is 序号:5; 低脂:2; x.
                    dr["配送要求"] = "序号:" + dt.Rows[i]["F1"].ToString().Replace("'", "") + "; ";
                    if (dt.Rows[i]["F16"].ToString() != "") dr["配送要求"] = dr["配送要求"].ToString() + "大巴:" + dt.Rows[i]["F16"].ToString().Replace("'", "");
                    if (dt.Rows[i]["F17"].ToString() != "") dr["配送要求"] = dr["配送要求"].ToString() + "低脂:" + dt.Rows[i]["F17"].ToString().Replace("'", "");
                    if (dt.Rows[i]["F18"].ToString() != "") dr["配送要求"] = dr["配送要求"].ToString() + "无糖:" + dt.Rows[i]["F18"].ToString().Replace("'", "");
                    if (dt.Rows[i]["F19"].ToString() != "") dr["配送要求"] = dr["配送要求"].ToString() + "有糖:" + dt.Rows[i]["F19"].ToString().Replace("'", "");
                    if (dt.Rows[i]["F20"].ToString() != "") dr["配送要求"] = dr["配送要求"].ToString() + "全凝:" + dt.Rows[i]["F20"].ToString().Replace("'", "");
                    if (dt.Rows[i]["F21"].ToString() != "") dr["配送要求"] = dr["配送要求"].ToString() + "低凝:" + dt.Rows[i]["F21"].ToString().Replace("'", "");
                    if (dt.Rows[i]["F22"].ToString() != "") dr["配送要求"] = dr["配送要求"].ToString() + "小巴:" + dt.Rows[i]["F22"].ToString().Replace("'", "");
                    if (dt.Rows[i]["F23"].ToString() != "") dr["配送要求"] = dr["配送要求"].ToString() + "小有:" + dt.Rows[i]["F23"].ToString().Replace("'", "");
                    if (dt.Rows[i]["F72"].ToString() != "") dr["配送要求"] = dr["配送要求"].ToString() + "; " + dt.Rows[i]["F72"].ToString().Replace("'", "");
                    orderTable.Rows.Add(dr);
                }
                else
                {
                    break;
                }
            }
            // If the sheet has three or fewer rows, or F1 of row 3 is empty, the table has its
            // columns but no rows.
            return orderTable;
        }
    }
}
