/*
 * Shows a FlexCell print template for handing shipments to a third party and fills it from public
 * fields that the caller must set before the form loads. The constructor's type picks the template
 * on Load: 0 gives the detail sheet, 1 the summary sheet. Both fill fixed header cells and a
 * Code128C barcode of SomId. The detail sheet also inserts one bordered row per PrintData row
 * starting at row 10, pushing the template rows below it down. The buttons then preview or print
 * the grid.
 */
using System;
using System.Data;
using Client.Pub.WinFormsUI.Docking;
using System.Windows.Forms;
using FlexCell;

namespace Client.Exp.ShareClass.打印
{
    /// <summary>
    /// 转第三方打印
    /// </summary>
    public partial class frm_TurnThirdPrint : BaseForm 
    {
        /// <summary>
        /// Any value other than 0 or 1 opens no template and fills nothing.
        /// </summary>
        private  int PriteType;//打印类型 0明细单,1汇总单
        public long SomId;
        public string WriteUnit; 
        public string ExpressUnit;
        public DateTime WriteTime; 
        public int TotalHav;
        public int TotalNum;
        public decimal TotalWeight;
        public DataTable PrintData; //明细数据
        /// <summary>
        /// Insert position for detail rows; it is advanced per row and never reset, so it reflects
        /// rows inserted since construction.
        /// </summary>
        private int start = 10;  //起始行
        public frm_TurnThirdPrint(int printType)
        {
            PriteType = printType;
            InitializeComponent();
        }
        //预览
        private void btnPreview_Click(object sender, EventArgs e)
        {
            grid1.PrintPreview();
        }

        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            grid1.Print();
        }

        private void frm_TurnThirdPrint_Load(object sender, EventArgs e)
        {
            if (PriteType == 0)
            {
                // The template path is under the application's startup folder; the cell addresses
                // below depend on the layout of that file.
                this.grid1.OpenFile(Application.StartupPath + "\\XMLConfig\\转第三方发件明细模板.flx");
                 PrintList();
            }
            else if (PriteType == 1)//汇总
            {
                this.grid1.OpenFile(Application.StartupPath + "\\XMLConfig\\转第三方发件汇总模板.flx"); 
                PrintTotal();
            
            }

        }

         private void PrintTotal()
        {
            //填充制单单位和速运单位
            this.grid1.Cell(8, 5).Text =  WriteUnit;
            this.grid1.Cell(8, 18 ).Text = ExpressUnit;
            this.grid1.Cell(8, 31).Text = WriteTime.ToString();
            this.grid1.Cell(9, 5).Text = TotalNum.ToString();
            this.grid1.Cell(9, 18 ).Text = TotalHav.ToString();
            this.grid1.Cell(9, 31).Text = TotalWeight.ToString();
            this.grid1.Cell(10, 5).Text = DockContent.userinfo.EmployeeName;
            this.grid1.Cell(10, 18).Text = DateTime.Now.ToString();
            this.grid1.Cell(10, 31).Text = DockContent.userinfo.CompanyName;
            //条码
            grid1.Cell(3, 15).Text = SomId.ToString();
            // Code128 subset C encodes digit pairs, which fits the numeric SomId text.
            grid1.Cell(3, 15).CellType = CellTypeEnum.Barcode;
            grid1.Cell(3, 15).BarcodeType = BarcodeTypeEnum.Code128C;

        }

        private void PrintList()
        {
            //填充制单单位和速运单位
            this.grid1.Cell(8, 5).Text = WriteUnit;
            this.grid1.Cell(8, 18).Text = ExpressUnit;
            this.grid1.Cell(8, 31).Text = WriteTime.ToString();
            //合计
            this.grid1.Cell(10, 5).Text = TotalNum.ToString();
            this.grid1.Cell(10, 18).Text = TotalHav.ToString();
            this.grid1.Cell(10, 31).Text = TotalWeight.ToString();
            //制单人
            this.grid1.Cell(11, 5).Text = DockContent.userinfo.EmployeeName;
            this.grid1.Cell(11, 18).Text = DateTime.Now.ToString();
            this.grid1.Cell(11, 31).Text = DockContent.userinfo.CompanyName;
            //条码
            grid1.Cell(3, 15).Text = SomId.ToString();
            grid1.Cell(3, 15).CellType = CellTypeEnum.Barcode;
            grid1.Cell(3, 15).BarcodeType = BarcodeTypeEnum.Code128C;

            Range range;
            // With null or empty PrintData the template keeps only its header, totals and maker
            // rows.
            if (PrintData != null && PrintData.Rows.Count > 0)
            {
                foreach (DataRow row in PrintData.Rows)
                {
                    // Each new row is inserted at the current start, so rows keep PrintData's
                    // order.
                    grid1.InsertRow(start, 1);
                    //明细
                    range = grid1.Range(start, 1, start, 8);//合并设置边框
                    setBorder(range);
                    grid1.Cell(start, 1).Text = row["WORKCODE"].ToString();
                    range = grid1.Range(start, 9, start, 16);//合并设置边框
                    setBorder(range);
                    grid1.Cell(start, 9).Text = row["TPL_WORKCODE"].ToString();
                    range = grid1.Range(start, 17, start, 24);//合并设置边框
                    setBorder(range);
                    grid1.Cell(start, 17).Text = row["CILIEN_NAME"].ToString();
                    range = grid1.Range(start, 25, start, 29);//合并设置边框
                    setBorder(range);
                    grid1.Cell(start, 25).Text = row["REPL_COST"].ToString();
                    range = grid1.Range(start, 30, start, 34);//合并设置边框
                    setBorder(range);
                    grid1.Cell(start, 30).Text = row["GOODS_NUM"].ToString();
                    range = grid1.Range(start, 35, start, 40);//合并设置边框
                    setBorder(range);
                    grid1.Cell(start, 35).Text = row["WEIGHT"].ToString();
                    start++;
                }
            }
        }

        /// <summary>
        /// 设置单元格边框
        /// </summary>
        public  void setBorder(Range range)
        {
             
            // The range is merged into one cell first, so the thin borders frame only its outer
            // edges.
            range.Merge();
            range.set_Borders(EdgeEnum.Top, LineStyleEnum.Thin);
            range.set_Borders(EdgeEnum.Bottom, LineStyleEnum.Thin);
            range.set_Borders(EdgeEnum.Left, LineStyleEnum.Thin);
            range.set_Borders(EdgeEnum.Right, LineStyleEnum.Thin);
        }
      
    }
}
