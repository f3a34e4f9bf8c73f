/*
 * Shows a bus trip's barcode label and prints it. The caller fills the public trip fields before
 * showing the form. On load, the grid opens the label template and writes each field into a fixed
 * cell. The print button prints the grid and closes the form, so each opening prints at most once.
 */
using System;
using System.Windows.Forms;
using FlexCell;

namespace Client.Pub.Tools
{
    /// <summary>
    /// Shows the barcode label of a bus trip; the print button prints it and closes.
    /// </summary>
    public class frm_CarCodePrint : Form
    {
        public string CarCode;
        public string LineName;
        public string StartUnit;
        public string EndUnit;
        public string Drives;
        public string CarNumbers;
        public string PassCompany;

        private Grid gridCarCode = new Grid();
        private Button btnPrint = new Button();

        public frm_CarCodePrint()
        {
            Text = "打印班车条码";
            Width = 420;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            gridCarCode.Dock = DockStyle.Fill;
            btnPrint.Name = "btnPrint";
            btnPrint.Text = "打印(&P)";
            btnPrint.Dock = DockStyle.Bottom;
            btnPrint.Click += BtnPrintClick;
            Controls.Add(gridCarCode);
            Controls.Add(btnPrint);
            // Load runs only on the first show, so fields set after the form is shown never reach
            // the label.
            Load += FrmCarCodePrintLoad;
        }

        /// <summary>
        /// Fills the label from the fields set by the caller.
        /// </summary>
        private void FrmCarCodePrintLoad(object sender, EventArgs e)
        {
            // OpenFile loads the template into the grid, so it has to come before the cell writes,
            // or it would wipe them.
            gridCarCode.OpenFile(Application.StartupPath + "\\XMLConfig\\CarCodeTemplate.flx");
            gridCarCode.Cell(2, 1).Text = CarCode;
            gridCarCode.Cell(5, 2).Text = LineName;
            gridCarCode.Cell(6, 2).Text = StartUnit;
            gridCarCode.Cell(7, 2).Text = EndUnit;
            gridCarCode.Cell(8, 2).Text = PassCompany;
            gridCarCode.Cell(9, 2).Text = Drives;
            gridCarCode.Cell(10, 2).Text = CarNumbers;
        }

        private void BtnPrintClick(object sender, EventArgs e)
        {
            gridCarCode.Print();
            // Closing right after printing ends the dialog, so a second print needs a new form.
            Close();
        }
    }
}
