namespace Client.Exp.ShareClass
{
    partial class frm_ArriveCarsScans
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnConfirm = new Client.Pub.WinFormsUI.Controls.XButton();
            this.txtAbnormal = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel7 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtSealCode = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel6 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtCarNumber = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel5 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtDriverMobile = new Client.Pub.WinFormsUI.Controls.XTextBox_Integer();
            this.xLabel4 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtCarDriver = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel3 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtCarName = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel2 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtCarBarCode = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel1 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtSendCarCode = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.txtSendCode = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.txtSendBarCode = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel8 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtSendCarName = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.txtSendPhone = new Client.Pub.WinFormsUI.Controls.XTextBox_Integer();
            this.txtSendDriverName = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel9 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.xLabel10 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.btnSendCar = new Client.Pub.WinFormsUI.Controls.XButton();
            this.xLabel12 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.xLabel13 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.xLabel14 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtSendRemark = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel11 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblCSOID = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.lblCSID = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.highlighter1.SetHighlightOnFocus(this.btnConfirm, true);
            this.btnConfirm.Location = new System.Drawing.Point(297, 163);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(107, 29);
            this.btnConfirm.TabIndex = 40;
            this.btnConfirm.Text = "确认到车(&C)";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.BtnConfirmClick);
            // 
            // txtAbnormal
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtAbnormal, true);
            this.txtAbnormal.Location = new System.Drawing.Point(75, 119);
            this.txtAbnormal.Name = "txtAbnormal";
            this.txtAbnormal.Size = new System.Drawing.Size(329, 21);
            this.txtAbnormal.TabIndex = 38;
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.Location = new System.Drawing.Point(17, 122);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(65, 12);
            this.xLabel7.TabIndex = 37;
            this.xLabel7.Text = "异常备注：";
            // 
            // txtSealCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSealCode, true);
            this.txtSealCode.Location = new System.Drawing.Point(75, 252);
            this.txtSealCode.Name = "txtSealCode";
            this.txtSealCode.Size = new System.Drawing.Size(329, 21);
            this.txtSealCode.TabIndex = 36;
            this.txtSealCode.Visible = false;
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Location = new System.Drawing.Point(17, 256);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(65, 12);
            this.xLabel6.TabIndex = 35;
            this.xLabel6.Text = "封 签 码：";
            this.xLabel6.Visible = false;
            // 
            // txtCarNumber
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtCarNumber, true);
            this.txtCarNumber.Location = new System.Drawing.Point(275, 82);
            this.txtCarNumber.Name = "txtCarNumber";
            this.txtCarNumber.Size = new System.Drawing.Size(129, 21);
            this.txtCarNumber.TabIndex = 34;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Location = new System.Drawing.Point(217, 85);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(65, 12);
            this.xLabel5.TabIndex = 33;
            this.xLabel5.Text = "车 牌 号：";
            // 
            // txtDriverMobile
            // 
            this.txtDriverMobile.AllowNegative = true;
            this.txtDriverMobile.DigitsInGroup = 0;
            this.txtDriverMobile.Flags = 0;
            this.highlighter1.SetHighlightOnFocus(this.txtDriverMobile, true);
            this.txtDriverMobile.Location = new System.Drawing.Point(75, 82);
            this.txtDriverMobile.MaxDecimalPlaces = 0;
            this.txtDriverMobile.MaxWholeDigits = 11;
            this.txtDriverMobile.Name = "txtDriverMobile";
            this.txtDriverMobile.Prefix = "";
            this.txtDriverMobile.RangeMax = 99999999999D;
            this.txtDriverMobile.RangeMin = -2147483648D;
            this.txtDriverMobile.Size = new System.Drawing.Size(129, 21);
            this.txtDriverMobile.TabIndex = 32;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Location = new System.Drawing.Point(17, 85);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(65, 12);
            this.xLabel4.TabIndex = 31;
            this.xLabel4.Text = "手机号码：";
            // 
            // txtCarDriver
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtCarDriver, true);
            this.txtCarDriver.Location = new System.Drawing.Point(275, 44);
            this.txtCarDriver.Name = "txtCarDriver";
            this.txtCarDriver.Size = new System.Drawing.Size(129, 21);
            this.txtCarDriver.TabIndex = 30;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Location = new System.Drawing.Point(217, 47);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(65, 12);
            this.xLabel3.TabIndex = 29;
            this.xLabel3.Text = "司机名称：";
            // 
            // txtCarName
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtCarName, true);
            this.txtCarName.Location = new System.Drawing.Point(75, 44);
            this.txtCarName.Name = "txtCarName";
            this.txtCarName.Size = new System.Drawing.Size(129, 21);
            this.txtCarName.TabIndex = 28;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Location = new System.Drawing.Point(17, 47);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(65, 12);
            this.xLabel2.TabIndex = 27;
            this.xLabel2.Text = "班线名称：";
            // 
            // txtCarBarCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtCarBarCode, true);
            this.txtCarBarCode.Location = new System.Drawing.Point(75, 6);
            this.txtCarBarCode.Name = "txtCarBarCode";
            this.txtCarBarCode.Size = new System.Drawing.Size(129, 21);
            this.txtCarBarCode.TabIndex = 26;
            this.txtCarBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCarBarCodeKeyDown);
            this.txtCarBarCode.Leave += new System.EventHandler(this.TxtCarBarCodeLeave);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Location = new System.Drawing.Point(17, 9);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(65, 12);
            this.xLabel1.TabIndex = 25;
            this.xLabel1.Text = "班车条码：";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(594, 374);
            this.tabControl1.TabIndex = 41;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtSendCarCode);
            this.tabPage1.Controls.Add(this.txtSendCode);
            this.tabPage1.Controls.Add(this.txtSendBarCode);
            this.tabPage1.Controls.Add(this.txtSendCarName);
            this.tabPage1.Controls.Add(this.txtSendPhone);
            this.tabPage1.Controls.Add(this.txtSendDriverName);
            this.tabPage1.Controls.Add(this.xLabel9);
            this.tabPage1.Controls.Add(this.xLabel10);
            this.tabPage1.Controls.Add(this.btnSendCar);
            this.tabPage1.Controls.Add(this.txtSendRemark);
            this.tabPage1.Controls.Add(this.xLabel11);
            this.tabPage1.Controls.Add(this.xLabel8);
            this.tabPage1.Controls.Add(this.xLabel12);
            this.tabPage1.Controls.Add(this.xLabel13);
            this.tabPage1.Controls.Add(this.xLabel14);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(586, 348);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "节点发车扫描";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtSendCarCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSendCarCode, true);
            this.txtSendCarCode.Location = new System.Drawing.Point(278, 91);
            this.txtSendCarCode.Name = "txtSendCarCode";
            this.txtSendCarCode.Size = new System.Drawing.Size(129, 21);
            this.txtSendCarCode.TabIndex = 50;
            // 
            // txtSendCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSendCode, true);
            this.txtSendCode.Location = new System.Drawing.Point(107, 264);
            this.txtSendCode.Name = "txtSendCode";
            this.txtSendCode.Size = new System.Drawing.Size(329, 21);
            this.txtSendCode.TabIndex = 52;
            this.txtSendCode.Visible = false;
            // 
            // txtSendBarCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSendBarCode, true);
            this.txtSendBarCode.Location = new System.Drawing.Point(78, 15);
            this.txtSendBarCode.Name = "txtSendBarCode";
            this.txtSendBarCode.Size = new System.Drawing.Size(129, 21);
            this.txtSendBarCode.TabIndex = 42;
            this.txtSendBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendBarCode_KeyDown);
            this.txtSendBarCode.Leave += new System.EventHandler(this.txtSendBarCode_Leave);
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.Location = new System.Drawing.Point(20, 94);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(65, 12);
            this.xLabel8.TabIndex = 47;
            this.xLabel8.Text = "手机号码：";
            // 
            // txtSendCarName
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSendCarName, true);
            this.txtSendCarName.Location = new System.Drawing.Point(78, 53);
            this.txtSendCarName.Name = "txtSendCarName";
            this.txtSendCarName.Size = new System.Drawing.Size(129, 21);
            this.txtSendCarName.TabIndex = 44;
            // 
            // txtSendPhone
            // 
            this.txtSendPhone.AllowNegative = true;
            this.txtSendPhone.DigitsInGroup = 0;
            this.txtSendPhone.Flags = 0;
            this.highlighter1.SetHighlightOnFocus(this.txtSendPhone, true);
            this.txtSendPhone.Location = new System.Drawing.Point(78, 91);
            this.txtSendPhone.MaxDecimalPlaces = 0;
            this.txtSendPhone.MaxWholeDigits = 11;
            this.txtSendPhone.Name = "txtSendPhone";
            this.txtSendPhone.Prefix = "";
            this.txtSendPhone.RangeMax = 99999999999D;
            this.txtSendPhone.RangeMin = -2147483648D;
            this.txtSendPhone.Size = new System.Drawing.Size(129, 21);
            this.txtSendPhone.TabIndex = 48;
            // 
            // txtSendDriverName
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSendDriverName, true);
            this.txtSendDriverName.Location = new System.Drawing.Point(278, 53);
            this.txtSendDriverName.Name = "txtSendDriverName";
            this.txtSendDriverName.Size = new System.Drawing.Size(129, 21);
            this.txtSendDriverName.TabIndex = 46;
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.Location = new System.Drawing.Point(220, 94);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(65, 12);
            this.xLabel9.TabIndex = 49;
            this.xLabel9.Text = "车 牌 号：";
            // 
            // xLabel10
            // 
            this.xLabel10.AutoSize = true;
            this.xLabel10.Location = new System.Drawing.Point(220, 56);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(65, 12);
            this.xLabel10.TabIndex = 45;
            this.xLabel10.Text = "司机名称：";
            // 
            // btnSendCar
            // 
            this.highlighter1.SetHighlightOnFocus(this.btnSendCar, true);
            this.btnSendCar.Location = new System.Drawing.Point(300, 194);
            this.btnSendCar.Name = "btnSendCar";
            this.btnSendCar.Size = new System.Drawing.Size(107, 29);
            this.btnSendCar.TabIndex = 55;
            this.btnSendCar.Text = "确认发车(&S)";
            this.btnSendCar.UseVisualStyleBackColor = true;
            this.btnSendCar.Click += new System.EventHandler(this.btnSendCar_Click);
            // 
            // xLabel12
            // 
            this.xLabel12.AutoSize = true;
            this.xLabel12.Location = new System.Drawing.Point(20, 132);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new System.Drawing.Size(65, 12);
            this.xLabel12.TabIndex = 53;
            this.xLabel12.Text = "异常备注：";
            // 
            // xLabel13
            // 
            this.xLabel13.AutoSize = true;
            this.xLabel13.Location = new System.Drawing.Point(20, 56);
            this.xLabel13.Name = "xLabel13";
            this.xLabel13.Size = new System.Drawing.Size(65, 12);
            this.xLabel13.TabIndex = 43;
            this.xLabel13.Text = "班线名称：";
            // 
            // xLabel14
            // 
            this.xLabel14.AutoSize = true;
            this.xLabel14.Location = new System.Drawing.Point(20, 18);
            this.xLabel14.Name = "xLabel14";
            this.xLabel14.Size = new System.Drawing.Size(65, 12);
            this.xLabel14.TabIndex = 41;
            this.xLabel14.Text = "班车条码：";
            // 
            // txtSendRemark
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSendRemark, true);
            this.txtSendRemark.Location = new System.Drawing.Point(78, 129);
            this.txtSendRemark.Name = "txtSendRemark";
            this.txtSendRemark.Size = new System.Drawing.Size(329, 21);
            this.txtSendRemark.TabIndex = 54;
            // 
            // xLabel11
            // 
            this.xLabel11.AutoSize = true;
            this.xLabel11.Location = new System.Drawing.Point(36, 267);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(65, 12);
            this.xLabel11.TabIndex = 51;
            this.xLabel11.Text = "封 签 码：";
            this.xLabel11.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtCarNumber);
            this.tabPage2.Controls.Add(this.lblCSOID);
            this.tabPage2.Controls.Add(this.lblCSID);
            this.tabPage2.Controls.Add(this.txtCarBarCode);
            this.tabPage2.Controls.Add(this.txtCarName);
            this.tabPage2.Controls.Add(this.txtDriverMobile);
            this.tabPage2.Controls.Add(this.txtCarDriver);
            this.tabPage2.Controls.Add(this.xLabel5);
            this.tabPage2.Controls.Add(this.txtAbnormal);
            this.tabPage2.Controls.Add(this.xLabel3);
            this.tabPage2.Controls.Add(this.btnConfirm);
            this.tabPage2.Controls.Add(this.xLabel6);
            this.tabPage2.Controls.Add(this.txtSealCode);
            this.tabPage2.Controls.Add(this.xLabel4);
            this.tabPage2.Controls.Add(this.xLabel7);
            this.tabPage2.Controls.Add(this.xLabel2);
            this.tabPage2.Controls.Add(this.xLabel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(586, 348);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "节点到车扫描";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblCSOID
            // 
            this.lblCSOID.AutoSize = true;
            this.lblCSOID.Location = new System.Drawing.Point(498, 47);
            this.lblCSOID.Name = "lblCSOID";
            this.lblCSOID.Size = new System.Drawing.Size(0, 12);
            this.lblCSOID.TabIndex = 42;
            this.lblCSOID.Visible = false;
            // 
            // lblCSID
            // 
            this.lblCSID.AutoSize = true;
            this.lblCSID.Location = new System.Drawing.Point(251, 9);
            this.lblCSID.Name = "lblCSID";
            this.lblCSID.Size = new System.Drawing.Size(0, 12);
            this.lblCSID.TabIndex = 41;
            this.lblCSID.Visible = false;
            // 
            // frm_ArriveCarsScans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 398);
            this.Controls.Add(this.tabControl1);
            this.Name = "frm_ArriveCarsScans";
            this.Text = "班车节点扫描";
            this.Load += new System.EventHandler(this.frm_ArriveCarsScans_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Client.Pub.WinFormsUI.Controls.XTextBox txtAbnormal;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel7;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSealCode;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel6;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtCarNumber;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel5;
        private Client.Pub.WinFormsUI.Controls.XTextBox_Integer txtDriverMobile;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel4;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtCarDriver;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel3;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtCarName;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel2;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtCarBarCode;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel1;
        private Client.Pub.WinFormsUI.Controls.XButton btnConfirm;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSendBarCode;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel8;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSendCarName;
        private Client.Pub.WinFormsUI.Controls.XTextBox_Integer txtSendPhone;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSendDriverName;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel9;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSendRemark;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel10;
        private Client.Pub.WinFormsUI.Controls.XButton btnSendCar;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSendCarCode;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel11;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel12;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel13;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel14;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSendCode;
        private Client.Pub.WinFormsUI.Controls.XLabel lblCSID;
        private Client.Pub.WinFormsUI.Controls.XLabel lblCSOID;
    }
}
