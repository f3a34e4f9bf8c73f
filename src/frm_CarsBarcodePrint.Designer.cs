using Client.Pub.WinFormsUI.Controls;

namespace Client.Exp.ShareClass
{
    partial class frm_CarsBarcodePrint
    {
        private XPanel xPanel1;
        private XButton btnPrint;
        private XTextBox txtPassCompany;
        private XLabel xLabel7;
        private XTextBox txtCarNumbers;
        private XLabel xLabel5;
        private XTextBox txtStartCompany;
        private XLabel xLabel3;
        private XTextBox txtLineName;
        private XLabel xLabel2;
        private XLabel xLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private XComboBox cboCarLineName;
        private XComboBox cboDrivers;
        private XLabel xLabel4;
        private XTextBox txtEndCompany;
        private XLabel xLabel8;
        private XButton xButton1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xPanel1 = new XPanel();
            this.xButton1 = new XButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCarNumbers = new XTextBox();
            this.cboDrivers = new XComboBox();
            this.xLabel4 = new XLabel();
            this.txtPassCompany = new XTextBox();
            this.txtEndCompany = new XTextBox();
            this.xLabel7 = new XLabel();
            this.xLabel8 = new XLabel();
            this.txtStartCompany = new XTextBox();
            this.txtLineName = new XTextBox();
            this.xLabel2 = new XLabel();
            this.xLabel3 = new XLabel();
            this.xLabel5 = new XLabel();
            this.cboCarLineName = new XComboBox();
            this.btnPrint = new XButton();
            this.xLabel1 = new XLabel();
            this.xPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xPanel1
            // 
            this.xPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.xPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.xPanel1.Controls.Add(this.xButton1);
            this.xPanel1.Controls.Add(this.groupBox1);
            this.xPanel1.Controls.Add(this.cboCarLineName);
            this.xPanel1.Controls.Add(this.btnPrint);
            this.xPanel1.Controls.Add(this.xLabel1);
            this.xPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xPanel1.Location = new System.Drawing.Point(0, 0);
            this.xPanel1.Name = "xPanel1";
            this.xPanel1.Size = new System.Drawing.Size(460, 363);
            // 
            // 
            // 
            this.xPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.xPanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.xPanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.xPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.xPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.xPanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.xPanel1.Style.GradientAngle = 90;
            this.xPanel1.TabIndex = 26;
            // 
            // xButton1
            // 
            this.highlighter1.SetHighlightOnFocus(this.xButton1, true);
            this.xButton1.Location = new System.Drawing.Point(91, 322);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(107, 29);
            this.xButton1.TabIndex = 43;
            this.xButton1.Text = "确认(&Q)";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCarNumbers);
            this.groupBox1.Controls.Add(this.cboDrivers);
            this.groupBox1.Controls.Add(this.xLabel4);
            this.groupBox1.Controls.Add(this.txtPassCompany);
            this.groupBox1.Controls.Add(this.txtEndCompany);
            this.groupBox1.Controls.Add(this.xLabel7);
            this.groupBox1.Controls.Add(this.xLabel8);
            this.groupBox1.Controls.Add(this.txtStartCompany);
            this.groupBox1.Controls.Add(this.txtLineName);
            this.groupBox1.Controls.Add(this.xLabel2);
            this.groupBox1.Controls.Add(this.xLabel3);
            this.groupBox1.Controls.Add(this.xLabel5);
            this.groupBox1.Location = new System.Drawing.Point(20, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(427, 234);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "班车信息";
            // 
            // txtCarNumbers
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtCarNumbers, true);
            this.txtCarNumbers.Location = new System.Drawing.Point(71, 117);
            this.txtCarNumbers.Name = "txtCarNumbers";
            this.txtCarNumbers.Size = new System.Drawing.Size(129, 21);
            this.txtCarNumbers.TabIndex = 34;
            // 
            // cboDrivers
            // 
            this.cboDrivers.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboDrivers, true);
            this.cboDrivers.Location = new System.Drawing.Point(71, 85);
            this.cboDrivers.Name = "cboDrivers";
            this.cboDrivers.Size = new System.Drawing.Size(129, 20);
            this.cboDrivers.TabIndex = 43;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Location = new System.Drawing.Point(13, 88);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(65, 12);
            this.xLabel4.TabIndex = 42;
            this.xLabel4.Text = "司    机：";
            // 
            // txtPassCompany
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtPassCompany, true);
            this.txtPassCompany.Location = new System.Drawing.Point(71, 150);
            this.txtPassCompany.Multiline = true;
            this.txtPassCompany.Name = "txtPassCompany";
            this.txtPassCompany.Size = new System.Drawing.Size(329, 78);
            this.txtPassCompany.TabIndex = 38;
            // 
            // txtEndCompany
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtEndCompany, true);
            this.txtEndCompany.Location = new System.Drawing.Point(271, 52);
            this.txtEndCompany.Name = "txtEndCompany";
            this.txtEndCompany.ReadOnly = true;
            this.txtEndCompany.Size = new System.Drawing.Size(129, 21);
            this.txtEndCompany.TabIndex = 32;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Location = new System.Drawing.Point(13, 153);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(65, 12);
            this.xLabel7.TabIndex = 37;
            this.xLabel7.Text = "途经站点：";
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Location = new System.Drawing.Point(214, 57);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(65, 12);
            this.xLabel8.TabIndex = 31;
            this.xLabel8.Text = "结束站点：";
            // 
            // txtStartCompany
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtStartCompany, true);
            this.txtStartCompany.Location = new System.Drawing.Point(71, 52);
            this.txtStartCompany.Name = "txtStartCompany";
            this.txtStartCompany.ReadOnly = true;
            this.txtStartCompany.Size = new System.Drawing.Size(129, 21);
            this.txtStartCompany.TabIndex = 30;
            // 
            // txtLineName
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtLineName, true);
            this.txtLineName.Location = new System.Drawing.Point(71, 19);
            this.txtLineName.Name = "txtLineName";
            this.txtLineName.ReadOnly = true;
            this.txtLineName.Size = new System.Drawing.Size(129, 21);
            this.txtLineName.TabIndex = 28;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Location = new System.Drawing.Point(13, 24);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(65, 12);
            this.xLabel2.TabIndex = 27;
            this.xLabel2.Text = "线路名称：";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Location = new System.Drawing.Point(13, 56);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(65, 12);
            this.xLabel3.TabIndex = 29;
            this.xLabel3.Text = "始发站点：";
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Location = new System.Drawing.Point(13, 120);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(65, 12);
            this.xLabel5.TabIndex = 33;
            this.xLabel5.Text = "车 牌 号：";
            // 
            // cboCarLineName
            // 
            this.cboCarLineName.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboCarLineName, true);
            this.cboCarLineName.Location = new System.Drawing.Point(100, 25);
            this.cboCarLineName.Name = "cboCarLineName";
            this.cboCarLineName.Size = new System.Drawing.Size(188, 20);
            this.cboCarLineName.TabIndex = 41;
            this.cboCarLineName.SelectedIndexChanged += new System.EventHandler(this.CboCarLineNameSelectedIndexChanged);
            // 
            // btnPrint
            // 
            this.highlighter1.SetHighlightOnFocus(this.btnPrint, true);
            this.btnPrint.Location = new System.Drawing.Point(340, 322);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 29);
            this.btnPrint.TabIndex = 40;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrintClick);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Location = new System.Drawing.Point(18, 28);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(89, 12);
            this.xLabel1.TabIndex = 25;
            this.xLabel1.Text = "班车线路名称：";
            // 
            // frm_CarsBarcodePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 363);
            this.Controls.Add(this.xPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CarsBarcodePrint";
            this.Text = "班车条码打印";
            this.Load += new System.EventHandler(this.FrmCarsBarcodePrintLoad);
            this.xPanel1.ResumeLayout(false);
            this.xPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
