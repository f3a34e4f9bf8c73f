/*
 * Form that prints a return-to-client list. On Load it opens the PrintReturnToClient.flx template
 * and inserts one row per printData item, starting at row 4. Each row holds six bordered cells:
 * WorkCode, CilientName, ClientPerson, ClientAddress, GoodsNum and GoodsWeight. The preview and
 * print buttons pass the filled grid to FlexCell. printData has to be assigned before the form
 * loads, because rows are added only during Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Controls;
namespace Client.Exp.ShareClass.打印
{
    public partial class frm_PrintReturnToClient : Form
    {
        public frm_PrintReturnToClient()
        {
            InitializeComponent();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            grid1.PrintPreview();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            grid1.Print();
        }
        /// <summary>
        /// Null or empty leaves the template exactly as loaded.
        /// </summary>
        public List<Common.DataContract.EXP.AlreaScanObject> printData;

        private void frm_PrintReturnToClient_Load(object sender, EventArgs e)
        {
            grid1.OpenFile(Application.StartupPath + "\\XMLConfig\\PrintReturnToClient.flx");
            // Rows go in after the template is open, so they land inside its layout.
            SetTablList();
        }
        /// <summary>
        /// A field that is never reset, so a second SetTablList call inserts the whole list again
        /// below the rows already added.
        /// </summary>
        int start = 4;
        public void SetTablList()
        {

            if (printData != null && printData.Count > 0)
            {
                foreach (Common.DataContract.EXP.AlreaScanObject model in printData)
                {  
                   
                    // With two items, rows 4 and 5 are filled and start ends at 6.
                    grid1.InsertRow(start, 1);
                    FlexCell.Range range;
                    // Each cell is framed through a one-cell range, which SetBorder(Range) merges
                    // and then borders.
                    range = grid1.Range(start, 1, start, 1);
                    SetBorder(range);
                    grid1.Cell(start, 1).Text = model.WorkCode;
                    range = grid1.Range(start, 2, start, 2);
                    SetBorder(range);
                    grid1.Cell(start, 2).Text = model.CilientName;

                    range = grid1.Range(start, 3, start, 3);
                    SetBorder(range);
                    grid1.Cell(start, 3).Text = model.ClientPerson;

                    range = grid1.Range(start, 4, start, 4);
                    SetBorder(range);
                    grid1.Cell(start, 4).Text = model.ClientAddress;

                    range = grid1.Range(start, 5, start, 5);
                    SetBorder(range);
                    // Numeric fields are written with ToString in the current culture.
                    grid1.Cell(start, 5).Text = model.GoodsNum.ToString();

                    range = grid1.Range(start, 6, start, 6);
                    SetBorder(range);
                    grid1.Cell(start, 6).Text = model.GoodsWeight.ToString();

                    start++;              

                }
            }
        }
        /// <summary>
        /// Draws thin lines on all four edges of one cell without merging.
        /// </summary>
        public void SetBorder(FlexCell.Cell cell)
        {
            cell.set_Border(FlexCell.EdgeEnum.EdgeLeft, FlexCell.LineStyleEnum.Thin);
            cell.set_Border(FlexCell.EdgeEnum.EdgeTop, FlexCell.LineStyleEnum.Thin);
            cell.set_Border(FlexCell.EdgeEnum.EdgeBottom, FlexCell.LineStyleEnum.Thin);
            cell.set_Border(FlexCell.EdgeEnum.EdgeRight, FlexCell.LineStyleEnum.Thin);
        }
        /// <summary>
        /// Merges the range first, so the borders go around the merged block.
        /// </summary>
        public void SetBorder(FlexCell.Range range)
        {
            range.Merge();
            range.set_Borders(FlexCell.EdgeEnum.EdgeLeft, FlexCell.LineStyleEnum.Thin);
            range.set_Borders(FlexCell.EdgeEnum.EdgeTop, FlexCell.LineStyleEnum.Thin);
            range.set_Borders(FlexCell.EdgeEnum.EdgeBottom, FlexCell.LineStyleEnum.Thin);
            range.set_Borders(FlexCell.EdgeEnum.EdgeRight, FlexCell.LineStyleEnum.Thin);
        }
    }
}
