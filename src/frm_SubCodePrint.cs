/*
 * Fills a FlexCell grid, loaded from a template file, with shipment values that the caller sets
 * through the public fields, then sends the grid to the printer. The constructor loads the
 * template named by Tools.GetSubCodeMouldName, and the Load event runs PrintCode, so the fields
 * must be set before the form is shown. PrintWorkCode loads a second template over the first and
 * writes a Code128 barcode label.
 */
using System;
using System.Windows.Forms;
using FlexCell;
using Client.Pub.WinFormsUI.Docking;
using Client.Pub.WinFormsUI.Controls;
namespace Client.Exp.ShareClass
{
    public partial class frm_SubCodePrint : BaseForm
    {
        public string WorkCode;
        public string SubCode;
        public DateTime WriteTime;
        public string ClientAddress;
        public string GetAddress;
        public string GetPerson;
        public string Area;
        public string GetTel;
        public int GoodsNum;
        public string WriteUnit;
        public string SplitUnit;
        public string Weight;
        public string GoodsName;
        public string GetPhone;
        public frm_SubCodePrint()
        {
            InitializeComponent();
            // The template fixes the grid layout, so the row and column numbers used below only
            // make sense for this file.
            gridSubCodePrint.OpenFile(Application.StartupPath + "\\XMLConfig\\" + Tools.GetSubCodeMouldName());
        }

        private void frm_SubCodePrint_Load(object sender, EventArgs e)
        {
            // Printing starts as soon as the form loads, with no preview first.
            PrintCode();
        }

        public void PrintCode()
        {
            // Cell takes row, then column; a changed template layout means these coordinates must
            // change with it.
            gridSubCodePrint.Cell(2, 1).Text = SubCode;
            gridSubCodePrint.Cell(6, 2).Text = WorkCode;
            gridSubCodePrint.Cell(8, 2).Text = WriteUnit;
            gridSubCodePrint.Cell(10, 2).Text = SplitUnit ;
            gridSubCodePrint.Cell(12, 2).Text = GetPerson;
            // GoodsNum is an int, so an unset value prints as "0".
            gridSubCodePrint.Cell(14, 2).Text = GoodsNum.ToString();
            gridSubCodePrint.Print();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            gridSubCodePrint.PrintPreview();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridSubCodePrint.Print();
        }

        /// <summary>
        /// 打印单号
        /// </summary>
        public void PrintWorkCode()
        {
            // Opening this file replaces the constructor's template, so PrintCode called later on
            // the same form would write into this layout.
            gridSubCodePrint.OpenFile(Application.StartupPath + "\\XMLConfig\\TagTemplate.flx");
            // A null SubCode is not equal to "", so it still takes this branch; only an empty
            // string falls back to WorkCode.
            if (SubCode != "")
            {
                gridSubCodePrint.Cell(1, 1).Text = SubCode;
            }
            else
            {
                gridSubCodePrint.Cell(1, 1).Text = WorkCode;
            }
            gridSubCodePrint.Cell(1, 1).CellType = CellTypeEnum.Barcode;
            gridSubCodePrint.Cell(1, 1).BarcodeType = BarcodeTypeEnum.Code128;

            gridSubCodePrint.Cell(4, 2).Text = WorkCode;
            gridSubCodePrint.Cell(7, 2).Text = GoodsName ;
            gridSubCodePrint.Cell(8, 2).Text = GoodsNum.ToString();
            gridSubCodePrint.Cell(9, 2).Text = Weight ;

           
            // Only non-empty numbers are joined with "/": GetPerson "A", GetTel "1", GetPhone ""
            // gives "A/1".
            if (!string.IsNullOrEmpty(GetTel) && !string.IsNullOrEmpty(GetPhone))
            {
                gridSubCodePrint.Cell(5, 2).Text = GetPerson + "/" + GetTel + "/" + GetPhone;
            }
            else if (!string.IsNullOrEmpty(GetTel))
            {
                gridSubCodePrint.Cell(5, 2).Text = GetPerson + "/" + GetTel;
            }
            else if (!string.IsNullOrEmpty(GetPhone))
            {
                gridSubCodePrint.Cell(5, 2).Text = GetPerson + "/" + GetPhone;
            }
            else { gridSubCodePrint.Cell(5, 2).Text =GetPerson; }

            gridSubCodePrint.Cell(6, 2).Text =GetAddress ;
           
           
            
            gridSubCodePrint.StretchBarcode = true;
            gridSubCodePrint.Print();
        }
    }
}
