/*
 * Lays out one return-bill form per BackBillPrintObject on a single FlexCell grid, then lets the
 * user preview or print that grid. The constructor stores the list; the Load handler sizes the
 * grid to 47 rows per bill and calls draw once per bill with its position in the list, so bill i
 * fills rows 1 + i*47 through 10 + i*47 and leaves the rest of its block empty. Preview and Print
 * act on the whole grid, so every drawn bill is output together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Client.Pub.WinFormsUI.Docking;
using Common.DataContract.EXP;
using FlexCell;
using Font = System.Drawing.Font;


namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 历史单证查询之退货单据打印
    /// </summary>
    public partial class frm_BackBillPrint : BaseForm
    {
        /// <summary>
        /// The constructor replaces this empty list, so the grid content always comes from the
        /// caller's list; passing null makes Load throw on Count.
        /// </summary>
        List<BackBillPrintObject> _backBillList = new List<BackBillPrintObject>();
        
        public frm_BackBillPrint(List<BackBillPrintObject> backBillList)
        {
            InitializeComponent();
            this._backBillList = backBillList;
        }

        void FrmBackBillPrintLoad(object sender, EventArgs e)
        {
            // Each bill gets a fixed 47-row block; for example, 3 bills give 141 rows, and an
            // empty list gives 0 rows with nothing drawn.
            gridDSInfoPrint.Rows = _backBillList.Count*47;

            // c is the block index for draw, so the first bill starts at row 1 and the second at
            // row 48.
            var c = 0;
            foreach (var k in _backBillList)
            {
                    draw(c, k);
                    c++;      
            }
        }

        /// <summary>
        /// 绘制退货打印单
        /// </summary>
        /// <param name="i">当前行数</param>
        /// <param name="backBill">退货单对象</param>
        private void draw(int i, BackBillPrintObject backBill)
        {
            // Centres and borders all ten form rows across columns 1 to 7; later ranges override
            // the alignment where they need left alignment.
            gridDSInfoPrint.Range(1 + i * 47, 1, 10 + i * 47, 7).Alignment = AlignmentEnum.CenterCenter;
            gridDSInfoPrint.Range(1 + i * 47, 1, 10 + i * 47, 7).set_Borders(EdgeEnum.Outside | EdgeEnum.Inside, LineStyleEnum.Thin);

            // Rows 1 to 3 are merged vertically so the label, waybill number and barcode share a
            // three-row-tall header.
            gridDSInfoPrint.Range(1 + i * 47, 1, 3 + i * 47, 1).Merge();
            gridDSInfoPrint.Cell(1 + i * 47, 1).Text = "运单号：";
            gridDSInfoPrint.Range(1 + i * 47, 2, 3 + i * 47, 2).Merge();
            gridDSInfoPrint.Cell(1 + i * 47, 2).Text = backBill.WorkCode;            

            gridDSInfoPrint.Range(1 + i * 47, 3, 3 + i * 47, 3).Merge();
            gridDSInfoPrint.Cell(1 + i * 47, 3).Text = "条码：";
            // The barcode spans columns 4 to 7 and reuses WorkCode, so the barcode encodes the
            // same value as the waybill number shown in column 2.
            gridDSInfoPrint.Range(1 + i * 47, 4, 3 + i * 47, 7).Merge();
            gridDSInfoPrint.Cell(1 + i * 47, 4).Text = backBill.WorkCode;
            gridDSInfoPrint.Cell(1 + i * 47, 4).CellType = CellTypeEnum.Barcode;      //设置该单元格为条码
            gridDSInfoPrint.Cell(1 + i * 47, 4).BarcodeType = BarcodeTypeEnum.Code128;//设置条码类型    

            gridDSInfoPrint.Cell(4 + i * 47, 1).Text = "收件人：";
            gridDSInfoPrint.Range(4 + i * 47, 2, 4 + i * 47, 3).Merge();
            gridDSInfoPrint.Cell(4 + i * 47, 2).Text = backBill.GetPerson;            gridDSInfoPrint.Cell(4 + i * 47, 4).Text = "联系电话：";
            gridDSInfoPrint.Range(4 + i * 47, 5, 4 + i * 47, 7).Merge();
            gridDSInfoPrint.Cell(4 + i * 47, 5).Text = backBill.GetPhone;

            gridDSInfoPrint.Cell(5 + i * 47, 1).Text = "详细地址：";
            gridDSInfoPrint.Range(5 + i * 47, 2, 5 + i * 47, 7).Merge();
            // Left-aligns the merged address cell, overriding the centring applied to the whole
            // block.
            gridDSInfoPrint.Cell(5 + i * 47, 2).Text = backBill.GetAddress; gridDSInfoPrint.Range(5 + i * 47, 2, 5 + i * 47, 7).Alignment = AlignmentEnum.LeftCenter;

            gridDSInfoPrint.Cell(6 + i * 47, 1).Text = "备注：";
            gridDSInfoPrint.Range(6 + i * 47, 2, 6 + i * 47, 7).Merge();
            gridDSInfoPrint.Cell(6 + i * 47, 2).Text = backBill.DeliveryReuire; gridDSInfoPrint.Range(6 + i * 47, 2, 6 + i * 47, 7).Alignment = AlignmentEnum.LeftCenter;

            // Rows 7 and 8 form a header row over a value row, with the "取回商品" label merged down
            // both rows.
            gridDSInfoPrint.Range(7 + i * 47, 1, 8 + i * 47, 1).Merge();
            gridDSInfoPrint.Cell(7 + i * 47, 1).Text = "取回商品";
            gridDSInfoPrint.Range(7 + i * 47, 2, 7 + i * 47, 4).Merge();
            gridDSInfoPrint.Cell(7 + i * 47, 2).Text = "商品名称";
            gridDSInfoPrint.Range(8 + i * 47, 2, 8 + i * 47, 4).Merge();
            gridDSInfoPrint.Cell(8 + i * 47, 2).Text = backBill.GoodsName;

            gridDSInfoPrint.Cell(7 + i * 47, 5).Text = "数量";
            gridDSInfoPrint.Cell(8 + i * 47, 5).Text = backBill.GoodsNum;
            gridDSInfoPrint.Cell(7 + i * 47, 6).Text = "单价";
            gridDSInfoPrint.Cell(8 + i * 47, 6).Text = backBill.GoodsValue;
            gridDSInfoPrint.Cell(7 + i * 47, 7).Text = "货币金额";
            gridDSInfoPrint.Cell(8 + i * 47, 7).Text = backBill.ReplCose;

            gridDSInfoPrint.Cell(9 + i * 47, 1).Text = "应退金额：";
            gridDSInfoPrint.Range(9 + i * 47, 2, 9 + i * 47, 7).Merge();
            gridDSInfoPrint.Cell(9 + i * 47, 2).Text = backBill.RefundableAmount; gridDSInfoPrint.Range(9 + i * 47, 2, 9 + i * 47, 7).Alignment = AlignmentEnum.LeftCenter;

            gridDSInfoPrint.Cell(10 + i * 47, 1).Text = "顾客签字：";
            // The signature value area is merged but given no text, leaving it blank on the
            // printout.
            gridDSInfoPrint.Range(10 + i * 47, 2, 10 + i * 47, 7).Merge();
        }
        void BtnPreviewClick(object sender, EventArgs e)
        {
            gridDSInfoPrint.PrintPreview();
        }

        void BtnPrintClick(object sender, EventArgs e)
        {
            gridDSInfoPrint.Print();
        }
    }

    
}
