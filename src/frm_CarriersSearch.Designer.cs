namespace Client.Exp.ShareClass
{
    partial class frm_CarriersSearch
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CarriersSearch));
            this.btnDel = new Client.Pub.WinFormsUI.Controls.XButton();
            this.xLabel7 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.dgvTra_CarrierInfo = new Client.Pub.WinFormsUI.Controls.XDataGridView();
            this.CarriersCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CarriersName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NemonicCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Abbreviation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Payment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainBusiness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillingTypeStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillingType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StateStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZipCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Invoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Legal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinManageMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Affiliation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateCompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManagementAccountsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorporateAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsConfiguring = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsFuelCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandOfWet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandOfVol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GasCardPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyIdStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CarriersNameStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CarriersEName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandTypeStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCarriersName = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel6 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.xLabel4 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpBeginTime = new System.Windows.Forms.DateTimePicker();
            this.xLabel2 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.xLabel3 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.xLabel1 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtAbbreviation = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.cmbState = new Client.Pub.WinFormsUI.Controls.XComboBox();
            this.txtCarriersCode = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel5 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.btnSearch = new Client.Pub.WinFormsUI.Controls.CommonButtons.Button_Search();
            this.xPanel1 = new Client.Pub.WinFormsUI.Controls.XPanel();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTra_CarrierInfo)).BeginInit();
            this.xPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(614, 500);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(94, 23);
            this.btnDel.TabIndex = 241;
            this.btnDel.Text = "作废承运方";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Visible = false;
            // 
            // xLabel7
            // 
            this.xLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xLabel7.AutoSize = true;
            this.xLabel7.ForeColor = System.Drawing.Color.Red;
            this.xLabel7.Location = new System.Drawing.Point(16, 496);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(317, 12);
            this.xLabel7.TabIndex = 240;
            this.xLabel7.Text = "提示：双击选择的承运商进行添加，也可以点击保存添加！";
            this.xLabel7.Visible = false;
            // 
            // dgvTra_CarrierInfo
            // 
            this.dgvTra_CarrierInfo.AllowUserToAddRows = false;
            this.dgvTra_CarrierInfo.AllowUserToDeleteRows = false;
            this.dgvTra_CarrierInfo.AllowUserToOrderColumns = true;
            this.dgvTra_CarrierInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvTra_CarrierInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTra_CarrierInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTra_CarrierInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvTra_CarrierInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTra_CarrierInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CarriersCode,
            this.CarriersName,
            this.NemonicCode,
            this.Abbreviation,
            this.LinkMan,
            this.Address,
            this.Payment,
            this.MainBusiness,
            this.BillingTypeStr,
            this.BillingType,
            this.StateStr,
            this.State,
            this.ID,
            this.ZipCode,
            this.Phone,
            this.Fax,
            this.Email,
            this.URL,
            this.Bank,
            this.BankAccountName,
            this.BankAccount,
            this.Invoice,
            this.RegAddress,
            this.Legal,
            this.RegMoney,
            this.FinManageMan,
            this.Affiliation,
            this.AccountDate,
            this.Note,
            this.OperateUserID,
            this.OperateUserName,
            this.OperateCompanyID,
            this.OperateTime,
            this.ManagementAccountsCode,
            this.CorporateAccount,
            this.IsConfiguring,
            this.IsFuelCard,
            this.ToVolume,
            this.StandOfWet,
            this.StandOfVol,
            this.StandType,
            this.GasCardPayment,
            this.CompanyIdStr,
            this.CarriersNameStr,
            this.CarriersEName,
            this.BeginTime,
            this.EndTime,
            this.UnitStr,
            this.StandTypeStr});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTra_CarrierInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTra_CarrierInfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvTra_CarrierInfo.Location = new System.Drawing.Point(12, 81);
            this.dgvTra_CarrierInfo.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvTra_CarrierInfo.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvTra_CarrierInfo.MergeColumnNames")));
            this.dgvTra_CarrierInfo.Name = "dgvTra_CarrierInfo";
            this.dgvTra_CarrierInfo.RowTemplate.Height = 23;
            this.dgvTra_CarrierInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTra_CarrierInfo.Size = new System.Drawing.Size(984, 413);
            this.dgvTra_CarrierInfo.TabIndex = 239;
            this.dgvTra_CarrierInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTra_CarrierInfo_CellDoubleClick);
            // 
            // CarriersCode
            // 
            this.CarriersCode.DataPropertyName = "CarriersCode";
            this.CarriersCode.HeaderText = "承运商编码";
            this.CarriersCode.Name = "CarriersCode";
            // 
            // CarriersName
            // 
            this.CarriersName.DataPropertyName = "CarriersName";
            this.CarriersName.HeaderText = "承运商名称";
            this.CarriersName.Name = "CarriersName";
            // 
            // NemonicCode
            // 
            this.NemonicCode.DataPropertyName = "NemonicCode";
            this.NemonicCode.HeaderText = "助记码";
            this.NemonicCode.Name = "NemonicCode";
            // 
            // Abbreviation
            // 
            this.Abbreviation.DataPropertyName = "Abbreviation";
            this.Abbreviation.HeaderText = "简称";
            this.Abbreviation.Name = "Abbreviation";
            // 
            // LinkMan
            // 
            this.LinkMan.DataPropertyName = "LinkMan";
            this.LinkMan.HeaderText = "联系人";
            this.LinkMan.Name = "LinkMan";
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "联系地址";
            this.Address.Name = "Address";
            // 
            // Payment
            // 
            this.Payment.DataPropertyName = "Payment";
            this.Payment.HeaderText = "付款方式";
            this.Payment.Name = "Payment";
            // 
            // MainBusiness
            // 
            this.MainBusiness.DataPropertyName = "MainBusiness";
            this.MainBusiness.HeaderText = "主营业务";
            this.MainBusiness.Name = "MainBusiness";
            // 
            // BillingTypeStr
            // 
            this.BillingTypeStr.DataPropertyName = "BillingTypeStr";
            this.BillingTypeStr.HeaderText = "开票类型";
            this.BillingTypeStr.Name = "BillingTypeStr";
            // 
            // BillingType
            // 
            this.BillingType.DataPropertyName = "BillingType";
            this.BillingType.HeaderText = "开票类型";
            this.BillingType.Name = "BillingType";
            this.BillingType.Visible = false;
            // 
            // StateStr
            // 
            this.StateStr.DataPropertyName = "StateStr";
            this.StateStr.HeaderText = "合作状态";
            this.StateStr.Name = "StateStr";
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "合作状态";
            this.State.Name = "State";
            this.State.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // ZipCode
            // 
            this.ZipCode.DataPropertyName = "ZipCode";
            this.ZipCode.HeaderText = "ZipCode";
            this.ZipCode.Name = "ZipCode";
            this.ZipCode.Visible = false;
            // 
            // Phone
            // 
            this.Phone.DataPropertyName = "Phone";
            this.Phone.HeaderText = "Phone";
            this.Phone.Name = "Phone";
            this.Phone.Visible = false;
            // 
            // Fax
            // 
            this.Fax.DataPropertyName = "Fax";
            this.Fax.HeaderText = "Fax";
            this.Fax.Name = "Fax";
            this.Fax.Visible = false;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            this.Email.Visible = false;
            // 
            // URL
            // 
            this.URL.DataPropertyName = "URL";
            this.URL.HeaderText = "URL";
            this.URL.Name = "URL";
            this.URL.Visible = false;
            // 
            // Bank
            // 
            this.Bank.DataPropertyName = "Bank";
            this.Bank.HeaderText = "Bank";
            this.Bank.Name = "Bank";
            this.Bank.Visible = false;
            // 
            // BankAccountName
            // 
            this.BankAccountName.DataPropertyName = "BankAccountName";
            this.BankAccountName.HeaderText = "BankAccountName";
            this.BankAccountName.Name = "BankAccountName";
            this.BankAccountName.Visible = false;
            // 
            // BankAccount
            // 
            this.BankAccount.DataPropertyName = "BankAccount";
            this.BankAccount.HeaderText = "BankAccount";
            this.BankAccount.Name = "BankAccount";
            this.BankAccount.Visible = false;
            // 
            // Invoice
            // 
            this.Invoice.DataPropertyName = "Invoice";
            this.Invoice.HeaderText = "Invoice";
            this.Invoice.Name = "Invoice";
            this.Invoice.Visible = false;
            // 
            // RegAddress
            // 
            this.RegAddress.DataPropertyName = "RegAddress";
            this.RegAddress.HeaderText = "RegAddress";
            this.RegAddress.Name = "RegAddress";
            this.RegAddress.Visible = false;
            // 
            // Legal
            // 
            this.Legal.DataPropertyName = "Legal";
            this.Legal.HeaderText = "Legal";
            this.Legal.Name = "Legal";
            this.Legal.Visible = false;
            // 
            // RegMoney
            // 
            this.RegMoney.DataPropertyName = "RegMoney";
            this.RegMoney.HeaderText = "RegMoney";
            this.RegMoney.Name = "RegMoney";
            this.RegMoney.Visible = false;
            // 
            // FinManageMan
            // 
            this.FinManageMan.DataPropertyName = "FinManageMan";
            this.FinManageMan.HeaderText = "FinManageMan";
            this.FinManageMan.Name = "FinManageMan";
            this.FinManageMan.Visible = false;
            // 
            // Affiliation
            // 
            this.Affiliation.DataPropertyName = "Affiliation";
            this.Affiliation.HeaderText = "Affiliation";
            this.Affiliation.Name = "Affiliation";
            this.Affiliation.Visible = false;
            // 
            // AccountDate
            // 
            this.AccountDate.DataPropertyName = "AccountDate";
            this.AccountDate.HeaderText = "AccountDate";
            this.AccountDate.Name = "AccountDate";
            this.AccountDate.Visible = false;
            // 
            // Note
            // 
            this.Note.DataPropertyName = "Note";
            this.Note.HeaderText = "Note";
            this.Note.Name = "Note";
            this.Note.Visible = false;
            // 
            // OperateUserID
            // 
            this.OperateUserID.DataPropertyName = "OperateUserID";
            this.OperateUserID.HeaderText = "OperateUserID";
            this.OperateUserID.Name = "OperateUserID";
            this.OperateUserID.Visible = false;
            // 
            // OperateUserName
            // 
            this.OperateUserName.DataPropertyName = "OperateUserName";
            this.OperateUserName.HeaderText = "OperateUserName";
            this.OperateUserName.Name = "OperateUserName";
            this.OperateUserName.Visible = false;
            // 
            // OperateCompanyID
            // 
            this.OperateCompanyID.DataPropertyName = "OperateCompanyID";
            this.OperateCompanyID.HeaderText = "OperateCompanyID";
            this.OperateCompanyID.Name = "OperateCompanyID";
            this.OperateCompanyID.Visible = false;
            // 
            // OperateTime
            // 
            this.OperateTime.DataPropertyName = "OperateTime";
            this.OperateTime.HeaderText = "OperateTime";
            this.OperateTime.Name = "OperateTime";
            this.OperateTime.Visible = false;
            // 
            // ManagementAccountsCode
            // 
            this.ManagementAccountsCode.DataPropertyName = "ManagementAccountsCode";
            this.ManagementAccountsCode.HeaderText = "ManagementAccountsCode";
            this.ManagementAccountsCode.Name = "ManagementAccountsCode";
            this.ManagementAccountsCode.Visible = false;
            // 
            // CorporateAccount
            // 
            this.CorporateAccount.DataPropertyName = "CorporateAccount";
            this.CorporateAccount.HeaderText = "CorporateAccount";
            this.CorporateAccount.Name = "CorporateAccount";
            this.CorporateAccount.Visible = false;
            // 
            // IsConfiguring
            // 
            this.IsConfiguring.DataPropertyName = "IsConfiguring";
            this.IsConfiguring.HeaderText = "IsConfiguring";
            this.IsConfiguring.Name = "IsConfiguring";
            this.IsConfiguring.Visible = false;
            // 
            // IsFuelCard
            // 
            this.IsFuelCard.DataPropertyName = "IsFuelCard";
            this.IsFuelCard.HeaderText = "IsFuelCard";
            this.IsFuelCard.Name = "IsFuelCard";
            this.IsFuelCard.Visible = false;
            // 
            // ToVolume
            // 
            this.ToVolume.DataPropertyName = "ToVolume";
            this.ToVolume.HeaderText = "ToVolume";
            this.ToVolume.Name = "ToVolume";
            this.ToVolume.Visible = false;
            // 
            // StandOfWet
            // 
            this.StandOfWet.DataPropertyName = "StandOfWet";
            this.StandOfWet.HeaderText = "StandOfWet";
            this.StandOfWet.Name = "StandOfWet";
            this.StandOfWet.Visible = false;
            // 
            // StandOfVol
            // 
            this.StandOfVol.DataPropertyName = "StandOfVol";
            this.StandOfVol.HeaderText = "StandOfVol";
            this.StandOfVol.Name = "StandOfVol";
            this.StandOfVol.Visible = false;
            // 
            // StandType
            // 
            this.StandType.DataPropertyName = "StandType";
            this.StandType.HeaderText = "StandType";
            this.StandType.Name = "StandType";
            this.StandType.Visible = false;
            // 
            // GasCardPayment
            // 
            this.GasCardPayment.DataPropertyName = "GasCardPayment";
            this.GasCardPayment.HeaderText = "GasCardPayment";
            this.GasCardPayment.Name = "GasCardPayment";
            this.GasCardPayment.Visible = false;
            // 
            // CompanyIdStr
            // 
            this.CompanyIdStr.DataPropertyName = "CompanyIdStr";
            this.CompanyIdStr.HeaderText = "CompanyIdStr";
            this.CompanyIdStr.Name = "CompanyIdStr";
            this.CompanyIdStr.Visible = false;
            // 
            // CarriersNameStr
            // 
            this.CarriersNameStr.DataPropertyName = "CarriersNameStr";
            this.CarriersNameStr.HeaderText = "CarriersNameStr";
            this.CarriersNameStr.Name = "CarriersNameStr";
            this.CarriersNameStr.Visible = false;
            // 
            // CarriersEName
            // 
            this.CarriersEName.DataPropertyName = "CarriersEName";
            this.CarriersEName.HeaderText = "CarriersEName";
            this.CarriersEName.Name = "CarriersEName";
            this.CarriersEName.Visible = false;
            // 
            // BeginTime
            // 
            this.BeginTime.DataPropertyName = "BeginTime";
            this.BeginTime.HeaderText = "BeginTime";
            this.BeginTime.Name = "BeginTime";
            this.BeginTime.Visible = false;
            // 
            // EndTime
            // 
            this.EndTime.DataPropertyName = "EndTime";
            this.EndTime.HeaderText = "EndTime";
            this.EndTime.Name = "EndTime";
            this.EndTime.Visible = false;
            // 
            // UnitStr
            // 
            this.UnitStr.DataPropertyName = "UnitStr";
            this.UnitStr.HeaderText = "UnitStr";
            this.UnitStr.Name = "UnitStr";
            this.UnitStr.Visible = false;
            // 
            // StandTypeStr
            // 
            this.StandTypeStr.DataPropertyName = "StandTypeStr";
            this.StandTypeStr.HeaderText = "承运商类型";
            this.StandTypeStr.Name = "StandTypeStr";
            this.StandTypeStr.Visible = false;
            // 
            // txtCarriersName
            // 
            this.txtCarriersName.Location = new System.Drawing.Point(314, 41);
            this.txtCarriersName.Name = "txtCarriersName";
            this.txtCarriersName.Size = new System.Drawing.Size(135, 21);
            this.txtCarriersName.TabIndex = 386;
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.Location = new System.Drawing.Point(235, 13);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(17, 12);
            this.xLabel6.TabIndex = 397;
            this.xLabel6.Text = "至";
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Location = new System.Drawing.Point(26, 13);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(65, 12);
            this.xLabel4.TabIndex = 396;
            this.xLabel4.Text = "录入时间：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(259, 9);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(135, 21);
            this.dtpEndTime.TabIndex = 394;
            // 
            // dtpBeginTime
            // 
            this.dtpBeginTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBeginTime.Location = new System.Drawing.Point(95, 9);
            this.dtpBeginTime.Name = "dtpBeginTime";
            this.dtpBeginTime.Size = new System.Drawing.Size(135, 21);
            this.dtpBeginTime.TabIndex = 393;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Location = new System.Drawing.Point(459, 45);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(41, 12);
            this.xLabel2.TabIndex = 383;
            this.xLabel2.Text = "简称：";
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Location = new System.Drawing.Point(238, 45);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(77, 12);
            this.xLabel3.TabIndex = 385;
            this.xLabel3.Text = "承运方名称：";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Location = new System.Drawing.Point(26, 45);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(77, 12);
            this.xLabel1.TabIndex = 382;
            this.xLabel1.Text = "承运方编号：";
            // 
            // txtAbbreviation
            // 
            this.txtAbbreviation.Location = new System.Drawing.Point(506, 41);
            this.txtAbbreviation.Name = "txtAbbreviation";
            this.txtAbbreviation.Size = new System.Drawing.Size(155, 21);
            this.txtAbbreviation.TabIndex = 384;
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Items.AddRange(new object[] {
            "正常",
            "作废",
            "全部"});
            this.cmbState.Location = new System.Drawing.Point(506, 9);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(155, 20);
            this.cmbState.TabIndex = 391;
            // 
            // txtCarriersCode
            // 
            this.txtCarriersCode.Location = new System.Drawing.Point(95, 41);
            this.txtCarriersCode.Name = "txtCarriersCode";
            this.txtCarriersCode.Size = new System.Drawing.Size(135, 21);
            this.txtCarriersCode.TabIndex = 388;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.Location = new System.Drawing.Point(435, 13);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(65, 12);
            this.xLabel5.TabIndex = 390;
            this.xLabel5.Text = "合作状态：";
            // 
            // btnSearch
            // 
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.ImageIndex = 0;
            this.btnSearch.Location = new System.Drawing.Point(701, 7);
            this.btnSearch.MaximumSize = new System.Drawing.Size(107, 57);
            this.btnSearch.MinimumSize = new System.Drawing.Size(107, 57);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(107, 57);
            this.btnSearch.TabIndex = 387;
            this.btnSearch.Text = "查询(&F)";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // xPanel1
            // 
            this.xPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.xPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.xPanel1.Controls.Add(this.txtCarriersName);
            this.xPanel1.Controls.Add(this.btnSearch);
            this.xPanel1.Controls.Add(this.xLabel6);
            this.xPanel1.Controls.Add(this.xLabel5);
            this.xPanel1.Controls.Add(this.xLabel4);
            this.xPanel1.Controls.Add(this.txtCarriersCode);
            this.xPanel1.Controls.Add(this.dtpEndTime);
            this.xPanel1.Controls.Add(this.cmbState);
            this.xPanel1.Controls.Add(this.dtpBeginTime);
            this.xPanel1.Controls.Add(this.txtAbbreviation);
            this.xPanel1.Controls.Add(this.xLabel2);
            this.xPanel1.Controls.Add(this.xLabel1);
            this.xPanel1.Controls.Add(this.xLabel3);
            this.xPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.xPanel1.Location = new System.Drawing.Point(12, 5);
            this.xPanel1.Name = "xPanel1";
            this.xPanel1.Size = new System.Drawing.Size(984, 70);
            this.xPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.xPanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.xPanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.xPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.xPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.xPanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.xPanel1.Style.GradientAngle = 90;
            this.xPanel1.TabIndex = 242;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(882, 500);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(114, 38);
            this.button1.TabIndex = 244;
            this.button1.Text = "确认(&A)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frm_CarriersSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1008, 549);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.xPanel1);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.dgvTra_CarrierInfo);
            this.Name = "frm_CarriersSearch";
            this.Text = "承运方信息查询";
            this.Load += new System.EventHandler(this.frm_CarriersSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTra_CarrierInfo)).EndInit();
            this.xPanel1.ResumeLayout(false);
            this.xPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Client.Pub.WinFormsUI.Controls.XButton btnDel;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel7;
        public Client.Pub.WinFormsUI.Controls.XDataGridView dgvTra_CarrierInfo;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel6;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel4;
        public System.Windows.Forms.DateTimePicker dtpEndTime;
        public System.Windows.Forms.DateTimePicker dtpBeginTime;
        public Client.Pub.WinFormsUI.Controls.XTextBox txtCarriersName;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel2;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel3;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel1;
        public Client.Pub.WinFormsUI.Controls.XTextBox txtAbbreviation;
        public Client.Pub.WinFormsUI.Controls.XComboBox cmbState;
        public Client.Pub.WinFormsUI.Controls.XTextBox txtCarriersCode;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel5;
        public Client.Pub.WinFormsUI.Controls.CommonButtons.Button_Search btnSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarriersCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarriersName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NemonicCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Abbreviation;
        private System.Windows.Forms.DataGridViewTextBoxColumn LinkMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Payment;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainBusiness;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillingTypeStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillingType;
        private System.Windows.Forms.DataGridViewTextBoxColumn StateStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZipCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn URL;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Invoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn Legal;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinManageMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Affiliation;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperateUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperateUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperateCompanyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManagementAccountsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorporateAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsConfiguring;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsFuelCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToVolume;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandOfWet;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandOfVol;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GasCardPayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyIdStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarriersNameStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarriersEName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandTypeStr;
        private Client.Pub.WinFormsUI.Controls.XPanel xPanel1;
        private System.Windows.Forms.Button button1;

    }
}
