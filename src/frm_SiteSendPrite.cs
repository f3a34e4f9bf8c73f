/*
 * Fills one of four FlexCell print templates with dispatch data that a caller places in the public
 * fields, then lets the user preview or print the grid. The constructor stores which layout is
 * wanted. Load opens the matching .flx file from the XMLConfig folder and calls one fill method.
 * Each fill method writes header values into fixed template cells. The detail fill methods then
 * insert merged, bordered rows for the records in PrintData at the shared row cursor start, which
 * only moves forward. The two buttons print whatever the grid holds after that.
 */
using System;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Docking;
using System.Data;
using DevExpress.LookAndFeel;
using Client.Pub.WinFormsUI.Controls;
using DevComponents.DotNetBar.Validator;
using DevComponents.DotNetBar;
using FlexCell;
using System.Drawing.Printing;
using System.Linq.Expressions;

namespace Client.Exp.ShareClass
{
    public partial class frm_SiteSendPrite : BaseForm
    {
        /// <summary>
        /// 0 selects the detail templates, with the choice refined by MouldType, and 1 selects the
        /// summary template; for any other value Load opens no template.
        /// </summary>
        private int PriteType;
        /// <summary>
        /// Row cursor for inserted detail rows, advanced by the fill methods as they insert; Load
        /// runs at most one fill method, so it begins at 8 for that method.
        /// </summary>
        private int start = 8;
        /// <summary>
        /// Read only when PriteType is 0: 1 picks the sub-code layout, 2 the no-sub-code layout,
        /// and any other value the plain detail list.
        /// </summary>
        private int MouldType;
        /// <summary>
        /// When left empty, the numeric SomId is printed in its place.
        /// </summary>
        public string SomIdStr = "";
        public long SomId;
        public string WriteUnit;
        public string ReceiveUnit;
        public string LineName;
        public DateTime WriteTime;
        public int TotalActHav;
        public int TotalHav;
        public int TotalNum;
        public decimal TotalWeight;
        /// <summary>
        /// Rows to list; null or an empty table leaves only the header cells filled. Each layout
        /// reads its own columns, so the caller must supply those of the chosen layout.
        /// </summary>
        public DataTable PrintData;
        public string Remark;
        public string Driver = "";
        public string CarCode = "";
        /// <summary>
        /// Load reads the public fields, so callers have to set them before showing the form.
        /// Driver and CarCode start empty, since the detail templates dereference them.
        /// </summary>
        public frm_SiteSendPrite(int printType, int mouldType)
        {
            PriteType = printType;
            MouldType = mouldType;
            InitializeComponent();
        }


        private void frm_SiteSendPrite_Load(object sender, EventArgs e)
        {
            // A status bar with empty text is shown while the template loads and fills, and is
            // closed after the fill method returns.
            StateBar state = new StateBar();
            state.Show("");

            if (PriteType == 0)
            {
                if (MouldType == 1)
                {
                    // Template paths are relative to the executable's folder; the fill methods
                    // address cells by fixed coordinates, so each template's layout must match its
                    // fill method.
                    grid1.OpenFile(Application.StartupPath + "\\XMLConfig\\子单打印模板.flx");

                    PrintWorcodeList();

                    state.Close();
                }
                else if (MouldType == 2)
                {
                    grid1.OpenFile(Application.StartupPath + "\\XMLConfig\\无子单模板.flx");
                    PrintNoSubCodeList();

                    state.Close();

                }
                else
                {
                    grid1.OpenFile(Application.StartupPath + "\\XMLConfig\\发件明细模板.flx");
                    PrintList();
                    state.Close();
                }
            }
            else if (PriteType == 1)
            {
                grid1.OpenFile(Application.StartupPath + "\\XMLConfig\\发件汇总模板.flx");
                PrintTotal();
                state.Close();
            }
        }

        /// <summary>
        /// 汇总模板打印
        /// </summary>
        private void PrintTotal()
        {
            // Only fixed header cells are written and PrintData is not used, so all figures come
            // from the public total fields, with TotalWeight in place of TotalActHav.
            grid1.Cell(8, 5).Text = WriteUnit;
            grid1.Cell(9, 5).Text = ReceiveUnit;
            grid1.Cell(8, 18).Text = LineName;
            grid1.Cell(8, 31).Text = WriteTime.ToString();
            grid1.Cell(10, 5).Text = TotalNum.ToString();
            grid1.Cell(10, 18).Text = TotalHav.ToString();
            grid1.Cell(10, 31).Text = TotalWeight.ToString();
            grid1.Cell(11, 5).Text = DockContent.userinfo.EmployeeName;
            grid1.Cell(11, 18).Text = DateTime.Now.ToString();
            grid1.Cell(11, 31).Text = DockContent.userinfo.CompanyName;
            grid1.Cell(3, 15).Text = SomIdStr == "" ? SomId.ToString() : SomIdStr;
            // The dispatch id (or the list of ids) in this cell is rendered as a Code128 barcode,
            // so the cell text has to stay the bare ids.
            grid1.Cell(3, 15).CellType = CellTypeEnum.Barcode;
            grid1.Cell(3, 15).BarcodeType = BarcodeTypeEnum.Code128;
        }

        /// <summary>
        /// 填写数据到模板中
        /// </summary>
        private void PrintList()
        {
            // Redraw stays off during the bulk insertion and is restored at the end.
            grid1.AutoRedraw = false;
            grid1.Cell(3, 5).Text = WriteUnit;
            grid1.Cell(4, 5).Text = ReceiveUnit;
            grid1.Cell(6, 5).Text = Remark;
            grid1.Cell(3, 18).Text = LineName;
            grid1.Cell(3, 31).Text = WriteTime.ToString();
            grid1.Cell(5, 5).Text = Driver.ToString();
            grid1.Cell(5, 18).Text = CarCode.ToString();
            // Totals and operator rows sit at template rows 8 and 9; each record row is inserted
            // at start (8), which pushes these rows down so they end up below the last record.
            grid1.Cell(8, 5).Text = TotalNum.ToString();
            grid1.Cell(8, 18).Text = TotalHav.ToString();
            grid1.Cell(8, 31).Text = TotalActHav.ToString();
            grid1.Cell(9, 5).Text = DockContent.userinfo.EmployeeName;
            grid1.Cell(9, 18).Text = DateTime.Now.ToString();
            grid1.Cell(9, 31).Text = DockContent.userinfo.CompanyName;
            if (SomIdStr == "")
            {
                grid1.Cell(2, 5).Text = SomId.ToString();
            }
            else
            {
                grid1.Cell(2, 5).Text = SomIdStr.ToString();
            }
            if (PrintData != null)
            {
                if (PrintData.Rows.Count > 0)
                {
                    foreach (DataRow dr in PrintData.Rows)
                    {
                        Range range;

                        grid1.InsertRow(start, 1);
                        grid1.Row(start).Height = -1;
                        // Each field is a merged, bordered block: columns 1–7 work code, 8–18
                        // address (wrapping), 19–21 settlement way, 22–25 and 26–29 the two
                        // persons, 30–32 replacement cost, 33–35 freight, 36–38 goods count. Text
                        // goes into the block's first cell.
                        range = grid1.Range(start, 1, start, 7);
                        setBorder(range);
                        grid1.Cell(start, 1).Text = dr["WORKCODE"].ToString();
                        range = grid1.Range(start, 8, start, 18);
                        grid1.Range(start, 8, start, 18).WrapText = true;
                        setBorder(range);
                        grid1.Cell(start, 8).Text = dr["GET_ADDRESS"].ToString();
                        range = grid1.Range(start, 19, start, 21);
                        setBorder(range);
                        grid1.Cell(start, 19).Text = dr["SETTLEMENTWAY"].ToString();
                        range = grid1.Range(start, 22, start, 25);
                        grid1.Range(start, 22, start, 25).WrapText = true;
                        setBorder(range);
                        grid1.Cell(start, 22).Text = dr["CLIENT_PERSON"].ToString();
                        range = grid1.Range(start, 26, start, 29);
                        grid1.Range(start, 26, start, 29).WrapText = true;
                        setBorder(range);
                        grid1.Cell(start, 26).Text = dr["GET_PERSON"].ToString();
                        range = grid1.Range(start, 30, start, 32);
                        setBorder(range);
                        grid1.Cell(start, 30).Text = dr["REPL_COST"].ToString();
                        range = grid1.Range(start, 36, start, 38);
                        setBorder(range);
                        grid1.Cell(start, 36).Text = dr["GOODS_NUM"].ToString();
                        range = grid1.Range(start, 33, start, 35);
                        setBorder(range);
                        // Freight is printed only for rows whose settlement way equals the literal
                        // checked here; every other row shows 0.
                        if (dr["SETTLEMENTWAY"].ToString() == "到付")
                        {
                            grid1.Cell(start, 33).Text = dr["FREIGHT"].ToString();
                        }
                        else
                        {
                            grid1.Cell(start, 33).Text = "0";
                        }
                        // Advancing start keeps records in table order, each one inserted just
                        // below the previous one.
                        start++;
                    }
                }
            }
            grid1.AutoRedraw = true;
        }

        /// <summary>
        /// 设置Cell边框
        /// </summary>
        /// <param name="range"></param>
        public void setBorder(Range range)
        {
            // Merging comes first so the four thin borders outline the whole block rather than
            // single cells; callers then write text into the block's top-left cell.
            range.Merge();
            range.set_Borders(FlexCell.EdgeEnum.Left, FlexCell.LineStyleEnum.Thin);
            range.set_Borders(FlexCell.EdgeEnum.Top, FlexCell.LineStyleEnum.Thin);
            range.set_Borders(FlexCell.EdgeEnum.Right, FlexCell.LineStyleEnum.Thin);
            range.set_Borders(FlexCell.EdgeEnum.Bottom, FlexCell.LineStyleEnum.Thin);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Both buttons act on the grid as Load left it, with the filled template included.
            grid1.PrintPreview();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            grid1.Print();
        }

        /// <summary>
        /// 明细列表子母单号
        /// </summary>
        private void PrintWorcodeList()
        {
            grid1.AutoRedraw = false;
            grid1.Cell(3, 5).Text = WriteUnit;
            grid1.Cell(4, 5).Text = ReceiveUnit;
            grid1.Cell(3, 18).Text = LineName;
            grid1.Cell(3, 31).Text = WriteTime.ToString();
            grid1.Cell(6, 5).Text = Remark;
            grid1.Cell(5, 5).Text = Driver.ToString();
            grid1.Cell(5, 18).Text = CarCode.ToString();
            // Totals at row 7 lie above the insertion point and stay put, while the operator row
            // at 10 is pushed down by the inserted rows.
            grid1.Cell(7, 5).Text = TotalNum.ToString();
            grid1.Cell(7, 18).Text = TotalHav.ToString();
            grid1.Cell(7, 31).Text = TotalActHav.ToString();
            grid1.Cell(10, 5).Text = DockContent.userinfo.EmployeeName;
            grid1.Cell(10, 18).Text = DateTime.Now.ToString();
            grid1.Cell(10, 31).Text = DockContent.userinfo.CompanyName;
            if (SomIdStr == "")
            {
                grid1.Cell(2, 5).Text = SomId.ToString();
            }
            else
            {
                grid1.Cell(2, 5).Text = SomIdStr.ToString();
            }
            if (PrintData != null && PrintData.Rows.Count > 0)
            {
                // j is the next 5-column block to fill. Block j spans columns (j-1)*5+1 to j*5, so
                // block 1 (columns 1–5) holds the main code and blocks 2–8 (columns 6–40) hold up
                // to seven sub-codes per grid row.
                int j = 2;
                Range range;

                foreach (DataRow dr in PrintData.Rows)
                {
                    j = 2;
                    // Incremented before inserting, so the first record goes in row 9 and each
                    // record starts on a fresh row below the previous record's last row.
                    start++;
                    grid1.InsertRow(start, 1);

                   
                    range = grid1.Range(start, 1, start, 5);
                    setBorder(range);
                    grid1.Cell(start, 1).Text = dr["WORKCODE"].ToString();
                    grid1.Cell(start, 1).FontBold = true;

                    // A blank SubWorkcodes prints the main code alone; otherwise the
                    // comma-separated codes are split without trimming, and each goes into the
                    // next block.
                    if (dr["SubWorkcodes"].ToString().Trim() != "")
                    {
                        string[] workcodes = dr["SubWorkcodes"].ToString().Split(',');
                       
                        foreach (string code in workcodes)
                        {
                            // After block 8 the row is full: a continuation row is inserted with
                            // an empty bordered block under the main-code column, and filling
                            // restarts at block 2. For example, 10 sub-codes fill blocks 2–8 of
                            // one row and blocks 2–4 of the next.
                            if (j > 8)
                            {
                                j = 2;
                                start++;
                                grid1.InsertRow(start, 1);
                                range = grid1.Range(start, 1, start, 5);

                                setBorder(range);
                            }
                            range = grid1.Range(start, (j - 1) * 5 + 1, start, j * 5);
                            setBorder(range);
                            grid1.Cell(start, (j - 1) * 5 + 1).Text = code;
                            j++;
                        }
                    }
                    // Unless the last row ended exactly at block 8 (j == 9), the unused columns up
                    // to 40 are merged into one empty bordered block. For example, three sub-codes
                    // leave j at 5 and close columns 21–40; none leaves j at 2 and closes 6–40.
                    if (j != 9)
                    {
                        range = grid1.Range(start, (j - 1) * 5 + 1, start, 40);
                        setBorder(range);
                    }
                }
            }
            grid1.AutoRedraw = true;
        }

        /// <summary>
        /// 无子母单号的结单模板打印
        /// </summary>
        private void PrintNoSubCodeList()
        {
            // Advanced first, so records start at row 9, below template row 8.
            start++;
            grid1.AutoRedraw = false;
            grid1.Cell(3, 5).Text = WriteUnit;
            grid1.Cell(4, 5).Text = ReceiveUnit;
            grid1.Cell(3, 18).Text = LineName;
            grid1.Cell(3, 31).Text = WriteTime.ToString();
            // Remark is at row 5 and driver and car at row 6 here, the reverse of the other detail
            // layouts.
            grid1.Cell(5, 5).Text = Remark;
            grid1.Cell(6, 5).Text = Driver.ToString();
            grid1.Cell(6, 18).Text = CarCode.ToString();
         
            grid1.Cell(7, 5).Text = TotalNum.ToString();
            grid1.Cell(7, 18).Text = TotalHav.ToString();
            grid1.Cell(7, 31).Text = TotalActHav.ToString();
            grid1.Cell(10, 5).Text = DockContent.userinfo.EmployeeName;
            grid1.Cell(10, 18).Text = DateTime.Now.ToString();
            grid1.Cell(10, 31).Text = DockContent.userinfo.CompanyName;

            if (SomIdStr == "")
            {
                grid1.Cell(2, 5).Text = SomId.ToString();
            }
            else
            {
                grid1.Cell(2, 5).Text = SomIdStr.ToString();
            }

            // Three records share each grid row, and j is the record's slot. Slot j occupies the
            // 13 columns from (j-1)*13+1: 5 for work code, 2 for goods count, 3 for freight and 3
            // for replacement cost, so slot 3 ends at column 39.
            int j = 1;
            Range range;
            if (PrintData != null)
            {
                if (PrintData.Rows.Count > 0)
                {
                    foreach (DataRow dr in PrintData.Rows)
                    {
                        // A row is inserted only when starting slot 1; slots 2 and 3 fill the row
                        // already inserted.
                        if (j == 1)
                        {
                            grid1.InsertRow(start, 1);
                        }

                        range = grid1.Range(start, (j - 1) * 13 + 1, start, (j - 1) * 13 + 5);
                        setBorder(range);
                        grid1.Cell(start, (j - 1) * 13 + 1).Text = dr["WORKCODE"].ToString();
                        range = grid1.Range(start, (j - 1) * 13 + 6, start, (j - 1) * 13 + 7);
                        setBorder(range);
                        grid1.Cell(start, (j - 1) * 13 + 6).Text = dr["GOODS_NUM"].ToString();
                        range = grid1.Range(start, (j - 1) * 13 + 8, start, (j - 1) * 13 + 10);
                        setBorder(range);
                        if (dr["SETTLEMENTWAY"].ToString() == "到付")
                        {
                            grid1.Cell(start, (j - 1) * 13 + 8).Text = dr["FREIGHT"].ToString();
                        }
                        else
                        {
                            grid1.Cell(start, (j - 1) * 13 + 8).Text = "0";
                        }
                        range = grid1.Range(start, (j - 1) * 13 + 11, start, (j - 1) * 13 + 13);
                        setBorder(range);
                        grid1.Cell(start, (j - 1) * 13 + 11).Text = dr["REPL_COST"].ToString();

                        j++;
                        // After the third slot the cursor moves to the next row and the slot
                        // resets; for example, four records fill row 9 and slot 1 of row 10.
                        if (j > 3)
                        {
                            start++;
                            j = 1;
                        }
                    }
                    // A partly filled last row gets its remaining columns merged into one empty
                    // bordered block: a j of 2 closes columns 14–39 and a j of 3 closes 27–39.
                    if (j != 1)
                    {
                        range = grid1.Range(start, (j - 1) * 13 + 1, start, 39);
                        setBorder(range);
                    }
                }
            }
            grid1.AutoRedraw = true;

        }
    }
}
