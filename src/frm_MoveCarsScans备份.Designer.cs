namespace Client.Exp.ShareClass
{
    partial class frm_MoveCarsScans备份
    {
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
            this.btnConfirm = new Client.Pub.WinFormsUI.Controls.XButton();
            this.gcMoveCarsScans = new DevExpress.XtraGrid.GridControl();
            this.gvMoveCarsScans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xPanel1 = new Client.Pub.WinFormsUI.Controls.XPanel();
            this.txtSom = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel8 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtSealCode = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel6 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.llbPrintBarCode = new System.Windows.Forms.LinkLabel();
            this.txtCarBarCode = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel1 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.xPanel2 = new Client.Pub.WinFormsUI.Controls.XPanel();
            this.cboCarsAttribute = new Client.Pub.WinFormsUI.Controls.XComboBox();
            this.cboCarsType = new Client.Pub.WinFormsUI.Controls.XComboBox();
            this.xLabel10 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.xLabel9 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtAbnormal = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel7 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtCarNumber = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel5 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtDriverPhone = new Client.Pub.WinFormsUI.Controls.XTextBox_Integer();
            this.xLabel4 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtDriverName = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel3 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtCarName = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel2 = new Client.Pub.WinFormsUI.Controls.XLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gcMoveCarsScans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMoveCarsScans)).BeginInit();
            this.xPanel1.SuspendLayout();
            this.xPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.highlighter1.SetHighlightOnFocus(this.btnConfirm, true);
            this.btnConfirm.Location = new System.Drawing.Point(643, 77);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(107, 29);
            this.btnConfirm.TabIndex = 56;
            this.btnConfirm.Text = "确认(&C)";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.BtnConfirmClick);
            // 
            // gcMoveCarsScans
            // 
            this.gcMoveCarsScans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMoveCarsScans.Location = new System.Drawing.Point(12, 79);
            this.gcMoveCarsScans.MainView = this.gvMoveCarsScans;
            this.gcMoveCarsScans.Name = "gcMoveCarsScans";
            this.gcMoveCarsScans.Size = new System.Drawing.Size(984, 299);
            this.gcMoveCarsScans.TabIndex = 57;
            this.gcMoveCarsScans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMoveCarsScans});
            // 
            // gvMoveCarsScans
            // 
            this.gvMoveCarsScans.GridControl = this.gcMoveCarsScans;
            this.gvMoveCarsScans.Name = "gvMoveCarsScans";
            this.gvMoveCarsScans.OptionsBehavior.ReadOnly = true;
            this.gvMoveCarsScans.OptionsView.ColumnAutoWidth = false;
            this.gvMoveCarsScans.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvMoveCarsScans_CustomDrawEmptyForeground);
            this.gvMoveCarsScans.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GvMoveCarsScansInitNewRow);
            // 
            // xPanel1
            // 
            this.xPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.xPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.xPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.xPanel1.Controls.Add(this.txtSom);
            this.xPanel1.Controls.Add(this.xLabel8);
            this.xPanel1.Controls.Add(this.txtSealCode);
            this.xPanel1.Controls.Add(this.xLabel6);
            this.xPanel1.Controls.Add(this.llbPrintBarCode);
            this.xPanel1.Controls.Add(this.txtCarBarCode);
            this.xPanel1.Controls.Add(this.xLabel1);
            this.xPanel1.Location = new System.Drawing.Point(12, 12);
            this.xPanel1.Name = "xPanel1";
            this.xPanel1.Size = new System.Drawing.Size(984, 56);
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
            this.xPanel1.TabIndex = 58;
            // 
            // txtSom
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSom, true);
            this.txtSom.Location = new System.Drawing.Point(279, 16);
            this.txtSom.Name = "txtSom";
            this.txtSom.Size = new System.Drawing.Size(129, 21);
            this.txtSom.TabIndex = 62;
            this.txtSom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSomKeyDown);
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Location = new System.Drawing.Point(217, 21);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(65, 12);
            this.xLabel8.TabIndex = 61;
            this.xLabel8.Text = "配载单号：";
            // 
            // txtSealCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSealCode, true);
            this.txtSealCode.Location = new System.Drawing.Point(475, 16);
            this.txtSealCode.Name = "txtSealCode";
            this.txtSealCode.Size = new System.Drawing.Size(129, 21);
            this.txtSealCode.TabIndex = 60;
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Location = new System.Drawing.Point(414, 21);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(65, 12);
            this.xLabel6.TabIndex = 59;
            this.xLabel6.Text = "封 签 码：";
            // 
            // llbPrintBarCode
            // 
            this.llbPrintBarCode.AutoSize = true;
            this.llbPrintBarCode.Location = new System.Drawing.Point(621, 21);
            this.llbPrintBarCode.Name = "llbPrintBarCode";
            this.llbPrintBarCode.Size = new System.Drawing.Size(77, 12);
            this.llbPrintBarCode.TabIndex = 58;
            this.llbPrintBarCode.TabStop = true;
            this.llbPrintBarCode.Text = "打印班车条码";
            this.llbPrintBarCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LlbPrintBarCodeLinkClicked);
            // 
            // txtCarBarCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtCarBarCode, true);
            this.txtCarBarCode.Location = new System.Drawing.Point(82, 16);
            this.txtCarBarCode.Name = "txtCarBarCode";
            this.txtCarBarCode.Size = new System.Drawing.Size(129, 21);
            this.txtCarBarCode.TabIndex = 57;
            this.txtCarBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCarBarCodeKeyDown);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Location = new System.Drawing.Point(24, 21);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(65, 12);
            this.xLabel1.TabIndex = 56;
            this.xLabel1.Text = "班车条码：";
            // 
            // xPanel2
            // 
            this.xPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.xPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.xPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.xPanel2.Controls.Add(this.cboCarsAttribute);
            this.xPanel2.Controls.Add(this.cboCarsType);
            this.xPanel2.Controls.Add(this.xLabel10);
            this.xPanel2.Controls.Add(this.xLabel9);
            this.xPanel2.Controls.Add(this.txtAbnormal);
            this.xPanel2.Controls.Add(this.xLabel7);
            this.xPanel2.Controls.Add(this.txtCarNumber);
            this.xPanel2.Controls.Add(this.btnConfirm);
            this.xPanel2.Controls.Add(this.xLabel5);
            this.xPanel2.Controls.Add(this.txtDriverPhone);
            this.xPanel2.Controls.Add(this.xLabel4);
            this.xPanel2.Controls.Add(this.txtDriverName);
            this.xPanel2.Controls.Add(this.xLabel3);
            this.xPanel2.Controls.Add(this.txtCarName);
            this.xPanel2.Controls.Add(this.xLabel2);
            this.xPanel2.Location = new System.Drawing.Point(12, 382);
            this.xPanel2.Name = "xPanel2";
            this.xPanel2.Size = new System.Drawing.Size(984, 116);
            // 
            // 
            // 
            this.xPanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.xPanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.xPanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.xPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.xPanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.xPanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.xPanel2.Style.GradientAngle = 90;
            this.xPanel2.TabIndex = 59;
            // 
            // cboCarsAttribute
            // 
            this.cboCarsAttribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCarsAttribute.Enabled = false;
            this.cboCarsAttribute.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboCarsAttribute, true);
            this.cboCarsAttribute.Location = new System.Drawing.Point(486, 17);
            this.cboCarsAttribute.Name = "cboCarsAttribute";
            this.cboCarsAttribute.Size = new System.Drawing.Size(129, 20);
            this.cboCarsAttribute.TabIndex = 72;
            // 
            // cboCarsType
            // 
            this.cboCarsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCarsType.Enabled = false;
            this.cboCarsType.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboCarsType, true);
            this.cboCarsType.Location = new System.Drawing.Point(284, 17);
            this.cboCarsType.Name = "cboCarsType";
            this.cboCarsType.Size = new System.Drawing.Size(129, 20);
            this.cboCarsType.TabIndex = 71;
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Location = new System.Drawing.Point(429, 21);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(65, 12);
            this.xLabel10.TabIndex = 67;
            this.xLabel10.Text = "班车属性：";
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Location = new System.Drawing.Point(226, 21);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(65, 12);
            this.xLabel9.TabIndex = 65;
            this.xLabel9.Text = "班车类型：";
            // 
            // txtAbnormal
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtAbnormal, true);
            this.txtAbnormal.Location = new System.Drawing.Point(82, 85);
            this.txtAbnormal.Name = "txtAbnormal";
            this.txtAbnormal.Size = new System.Drawing.Size(533, 21);
            this.txtAbnormal.TabIndex = 64;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Location = new System.Drawing.Point(24, 88);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(65, 12);
            this.xLabel7.TabIndex = 63;
            this.xLabel7.Text = "异常备注：";
            // 
            // txtCarNumber
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtCarNumber, true);
            this.txtCarNumber.Location = new System.Drawing.Point(284, 51);
            this.txtCarNumber.Name = "txtCarNumber";
            this.txtCarNumber.ReadOnly = true;
            this.txtCarNumber.Size = new System.Drawing.Size(129, 21);
            this.txtCarNumber.TabIndex = 62;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Location = new System.Drawing.Point(226, 55);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(65, 12);
            this.xLabel5.TabIndex = 61;
            this.xLabel5.Text = "车 牌 号：";
            // 
            // txtDriverPhone
            // 
            this.txtDriverPhone.AllowNegative = true;
            this.txtDriverPhone.DigitsInGroup = 0;
            this.txtDriverPhone.Flags = 0;
            this.highlighter1.SetHighlightOnFocus(this.txtDriverPhone, true);
            this.txtDriverPhone.Location = new System.Drawing.Point(486, 51);
            this.txtDriverPhone.MaxDecimalPlaces = 0;
            this.txtDriverPhone.MaxWholeDigits = 11;
            this.txtDriverPhone.Name = "txtDriverPhone";
            this.txtDriverPhone.Prefix = "";
            this.txtDriverPhone.RangeMax = 2147483647D;
            this.txtDriverPhone.RangeMin = -2147483648D;
            this.txtDriverPhone.ReadOnly = true;
            this.txtDriverPhone.Size = new System.Drawing.Size(129, 21);
            this.txtDriverPhone.TabIndex = 60;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Location = new System.Drawing.Point(429, 54);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(65, 12);
            this.xLabel4.TabIndex = 59;
            this.xLabel4.Text = "手机号码：";
            // 
            // txtDriverName
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtDriverName, true);
            this.txtDriverName.Location = new System.Drawing.Point(82, 51);
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.ReadOnly = true;
            this.txtDriverName.Size = new System.Drawing.Size(129, 21);
            this.txtDriverName.TabIndex = 58;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Location = new System.Drawing.Point(24, 55);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(65, 12);
            this.xLabel3.TabIndex = 57;
            this.xLabel3.Text = "司机名称：";
            // 
            // txtCarName
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtCarName, true);
            this.txtCarName.Location = new System.Drawing.Point(82, 17);
            this.txtCarName.Name = "txtCarName";
            this.txtCarName.ReadOnly = true;
            this.txtCarName.Size = new System.Drawing.Size(129, 21);
            this.txtCarName.TabIndex = 56;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Location = new System.Drawing.Point(24, 21);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(65, 12);
            this.xLabel2.TabIndex = 55;
            this.xLabel2.Text = "班车名称：";
            // 
            // frm_MoveCarsScans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 510);
            this.Controls.Add(this.xPanel2);
            this.Controls.Add(this.gcMoveCarsScans);
            this.Controls.Add(this.xPanel1);
            this.Name = "frm_MoveCarsScans";
            this.Text = "班车发车扫描";
            this.Load += new System.EventHandler(this.FrmMoveCarsScansLoad);
            ((System.ComponentModel.ISupportInitialize)(this.gcMoveCarsScans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMoveCarsScans)).EndInit();
            this.xPanel1.ResumeLayout(false);
            this.xPanel1.PerformLayout();
            this.xPanel2.ResumeLayout(false);
            this.xPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Client.Pub.WinFormsUI.Controls.XButton btnConfirm;
        private DevExpress.XtraGrid.GridControl gcMoveCarsScans;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMoveCarsScans;
        private Client.Pub.WinFormsUI.Controls.XPanel xPanel1;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSom;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel8;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSealCode;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel6;
        private System.Windows.Forms.LinkLabel llbPrintBarCode;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtCarBarCode;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel1;
        private Client.Pub.WinFormsUI.Controls.XPanel xPanel2;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtAbnormal;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel7;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtCarNumber;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel5;
        private Client.Pub.WinFormsUI.Controls.XTextBox_Integer txtDriverPhone;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel4;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtCarName;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel2;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel10;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel9;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtDriverName;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel3;
        private Client.Pub.WinFormsUI.Controls.XComboBox cboCarsType;
        private Client.Pub.WinFormsUI.Controls.XComboBox cboCarsAttribute;
    }
}
