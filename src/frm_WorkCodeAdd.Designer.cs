using Client.Pub.WinFormsUI.Controls;

namespace Client.Exp.ShareClass
{
    public partial class frm_WorkCodeAdd 
    {
        private void InitializeComponent()
        {
            this.btnSave = new XButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.clientControl12 = new ClientControl1();
            this.xLabel8 = new XLabel();
            this.txtGetAddress = new XTextBox();
            this.GetpersonInfoControl11 = new PersonInfoControl1();
            this.txtGetPhone = new XTextBox();
            this.txtGetTel = new XTextBox();
            this.labGetPhone = new XLabel();
            this.labGetTel = new XLabel();
            this.labGetDetailAddress = new XLabel();
            this.txtSortAreaCode = new XTextBox();
            this.labSortAreaCode = new XLabel();
            this.labGetPerson = new XLabel();
            this.cboGetAddress = new XComboBox();
            this.labGetCity = new XLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clientControl11 = new ClientControl1();
            this.ClientpersonInfoControl11 = new PersonInfoControl1();
            this.labClientName = new XLabel();
            this.txtClientDetailAddress = new XTextBox();
            this.labClientPerson = new XLabel();
            this.txtClientTel = new XTextBox();
            this.labClientPhone = new XLabel();
            this.txtClientPhone = new XTextBox();
            this.labClientTel = new XLabel();
            this.labClientDetailAddress = new XLabel();
            this.labClientCity = new XLabel();
            this.cboPayType = new XComboBox();
            this.labPayType = new XLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtGoodName = new XTextBox();
            this.xLabel5 = new XLabel();
            this.txtRemark2 = new XTextBox();
            this.txtRemark1 = new XTextBox();
            this.xLabel2 = new XLabel();
            this.txtReceiptNumber = new XTextBox();
            this.xLabel3 = new XLabel();
            this.labInsurance = new XLabel();
            this.cboCHARGINGMODE = new XComboBox();
            this.labCHARGINGMODE = new XLabel();
            this.cboSETTLEMENTWAY = new XComboBox();
            this.labSETTLEMENTWAY = new XLabel();
            this.txtGoodWeight = new XTextBox();
            this.labKG = new XLabel();
            this.txtOtherCost = new XTextBox();
            this.labOtherCostYuan = new XLabel();
            this.labOtherCost = new XLabel();
            this.labInsuranceYuan = new XLabel();
            this.cboGOODS_TYPE = new XComboBox();
            this.labGOODS_TYPE = new XLabel();
            this.labPackingCostYuan = new XLabel();
            this.txtPackingCost = new XTextBox();
            this.labPackingCost = new XLabel();
            this.labFreightYuan = new XLabel();
            this.txtFreight = new XTextBox();
            this.labFreight = new XLabel();
            this.labReplCostYuan = new XLabel();
            this.txtInsurance = new XTextBox();
            this.txtGoodValue = new XTextBox();
            this.labGoodValueYuan = new XLabel();
            this.txtOrderCode = new XTextBox();
            this.labOrderCode = new XLabel();
            this.txtReplCost = new XTextBox();
            this.labReplCost = new XLabel();
            this.labGoodValue = new XLabel();
            this.cboOrderType = new XComboBox();
            this.labOrderType = new XLabel();
            this.txtGoodSize = new XTextBox();
            this.labGoodSize = new XLabel();
            this.labGoodWeight = new XLabel();
            this.txtGoodNum = new XTextBox();
            this.labGoodNum = new XLabel();
            this.labGoodName = new XLabel();
            this.txtWorkCode = new XTextBox();
            this.xLabel1 = new XLabel();
            this.xLabel4 = new XLabel();
            this.txtRemark = new XTextBox();
            this.labRemark = new XLabel();
            this.xLabel12 = new XLabel();
            this.linklabWorkCodeSet = new System.Windows.Forms.LinkLabel();
            this.xLabel6 = new XLabel();
            this.txtTotalFee = new XTextBox();
            this.btnClearClientInfo = new XButton();
            this.btnClearGetInfo = new XButton();
            this.cboGetMember = new System.Windows.Forms.ComboBox();
            this.lblGetMember = new XLabel();
            this.ckEnterType = new XCheckBox();
            this.xLabel7 = new XLabel();
            this.lblSplitUnit = new XLabel();
            this.GetcityControl11 = new CityControl1();
            this.ClientcityControl11 = new CityControl1();
            this.ckIsMyself = new XCheckBox();
            this.xLabel9 = new XLabel();
            this.txtReplacementCode = new XTextBox();
            this.cboPrint = new XCheckBox();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.highlighter1.SetHighlightOnFocus(this.btnSave, true);
            this.btnSave.Location = new System.Drawing.Point(651, 434);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 29);  
            this.btnSave.TabIndex =35;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.clientControl12);
            this.groupBox3.Controls.Add(this.xLabel8);
            this.groupBox3.Controls.Add(this.txtGetAddress);
            this.groupBox3.Controls.Add(this.GetpersonInfoControl11);
            this.groupBox3.Controls.Add(this.txtGetPhone);
            this.groupBox3.Controls.Add(this.txtGetTel);
            this.groupBox3.Controls.Add(this.labGetPhone);
            this.groupBox3.Controls.Add(this.labGetTel);
            this.groupBox3.Controls.Add(this.labGetDetailAddress);
            this.groupBox3.Controls.Add(this.txtSortAreaCode);
            this.groupBox3.Controls.Add(this.labSortAreaCode);
            this.groupBox3.Controls.Add(this.labGetPerson);
            this.groupBox3.ForeColor = System.Drawing.Color.IndianRed;
            this.groupBox3.Location = new System.Drawing.Point(393, 222);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(365, 168);
            this.groupBox3.TabIndex = 47;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "收件人信息";
            // 
            // clientControl12
            // 
            this.clientControl12.BelongUnit = new System.Nullable<long>(((long)(0)));
            this.clientControl12.ClientName = "";
            this.clientControl12.ClientNum = new System.Nullable<long>(((long)(0)));
            this.clientControl12.DefaultColumn = "";
            this.clientControl12.FormattingEnabled = true;
            this.clientControl12.Location = new System.Drawing.Point(267, 45);
            this.clientControl12.Name = "clientControl12";
            this.clientControl12.ShortName = "";
            this.clientControl12.Size = new System.Drawing.Size(92, 20);
            this.clientControl12.TabIndex = 71;
            // 
            // xLabel8
            // 
            this.xLabel8.AutoSize = true;
            this.xLabel8.ForeColor = System.Drawing.Color.Black;
            this.xLabel8.Location = new System.Drawing.Point(208, 51);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(65, 12);
            this.xLabel8.TabIndex = 70;
            this.xLabel8.Text = "收件单位：";
            // 
            // txtGetAddress
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtGetAddress, true);
            this.txtGetAddress.Location = new System.Drawing.Point(95, 69);
            this.txtGetAddress.MaxLength = 50;
            this.txtGetAddress.Name = "txtGetAddress";
            this.txtGetAddress.Size = new System.Drawing.Size(264, 21);
            this.txtGetAddress.TabIndex = 45;
            this.txtGetAddress.Leave += new System.EventHandler(this.txtGetAddress_Leave);
            // 
            // GetpersonInfoControl11
            // 
            this.GetpersonInfoControl11.ClientAddress = "";
            this.GetpersonInfoControl11.ClientCity = "";
            this.GetpersonInfoControl11.ClientPerson = "";
            this.GetpersonInfoControl11.ClientPhone = "";
            this.GetpersonInfoControl11.ClientTel = "";
            this.GetpersonInfoControl11.DefaultColumn = "";
            this.GetpersonInfoControl11.FormattingEnabled = true;
            this.GetpersonInfoControl11.GetAddress = "";
            this.GetpersonInfoControl11.GetCity = "";
            this.GetpersonInfoControl11.GetPerson = "";
            this.GetpersonInfoControl11.GetPhone = "";
            this.GetpersonInfoControl11.GetTel = "";
            this.highlighter1.SetHighlightOnFocus(this.GetpersonInfoControl11, true);
            this.GetpersonInfoControl11.ID = 0;
            this.GetpersonInfoControl11.Location = new System.Drawing.Point(95, 12);
            this.GetpersonInfoControl11.MaxLength = 50;
            this.GetpersonInfoControl11.Name = "GetpersonInfoControl11";
            this.GetpersonInfoControl11.Size = new System.Drawing.Size(121, 20);
            this.GetpersonInfoControl11.SortAreaCode = "";
            this.GetpersonInfoControl11.TabIndex = 27;
            this.GetpersonInfoControl11.AfterSelector += new System.EventHandler(this.GetpersonInfoControl11_AfterSelector);
            this.GetpersonInfoControl11.KeyDown2 += new System.Windows.Forms.KeyEventHandler(this.GetpersonInfoControl11_KeyDown2);
            // 
            // txtGetPhone
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtGetPhone, true);
            this.txtGetPhone.Location = new System.Drawing.Point(95, 132);
            this.txtGetPhone.MaxLength = 50;
            this.txtGetPhone.Name = "txtGetPhone";
            this.txtGetPhone.Size = new System.Drawing.Size(264, 21);
            this.txtGetPhone.TabIndex = 32;
            // 
            // txtGetTel
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtGetTel, true);
            this.txtGetTel.Location = new System.Drawing.Point(95, 103);
            this.txtGetTel.MaxLength = 50;
            this.txtGetTel.Name = "txtGetTel";
            this.txtGetTel.Size = new System.Drawing.Size(264, 21);
            this.txtGetTel.TabIndex = 31;
            // 
            // labGetPhone
            // 
            this.labGetPhone.AutoSize = true;
            this.labGetPhone.ForeColor = System.Drawing.Color.Black;
            this.labGetPhone.Location = new System.Drawing.Point(10, 135);
            this.labGetPhone.Name = "labGetPhone";
            this.labGetPhone.Size = new System.Drawing.Size(65, 12);
            this.labGetPhone.TabIndex = 44;
            this.labGetPhone.Text = "收件手机：";
            // 
            // labGetTel
            // 
            this.labGetTel.AutoSize = true;
            this.labGetTel.ForeColor = System.Drawing.Color.Black;
            this.labGetTel.Location = new System.Drawing.Point(10, 106);
            this.labGetTel.Name = "labGetTel";
            this.labGetTel.Size = new System.Drawing.Size(89, 12);
            this.labGetTel.TabIndex = 43;
            this.labGetTel.Text = "收件联系电话：";
            // 
            // labGetDetailAddress
            // 
            this.labGetDetailAddress.AutoSize = true;
            this.labGetDetailAddress.ForeColor = System.Drawing.Color.Black;
            this.labGetDetailAddress.Location = new System.Drawing.Point(10, 77);
            this.labGetDetailAddress.Name = "labGetDetailAddress";
            this.labGetDetailAddress.Size = new System.Drawing.Size(89, 12);
            this.labGetDetailAddress.TabIndex = 42;
            this.labGetDetailAddress.Text = "收件详细地址：";
            // 
            // txtSortAreaCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSortAreaCode, true);
            this.txtSortAreaCode.Location = new System.Drawing.Point(95, 45);
            this.txtSortAreaCode.MaxLength = 0;
            this.txtSortAreaCode.Name = "txtSortAreaCode";
            this.txtSortAreaCode.Size = new System.Drawing.Size(107, 21);
            this.txtSortAreaCode.TabIndex = 28;
            // 
            // labSortAreaCode
            // 
            this.labSortAreaCode.AutoSize = true;
            this.labSortAreaCode.ForeColor = System.Drawing.Color.Black;
            this.labSortAreaCode.Location = new System.Drawing.Point(10, 51);
            this.labSortAreaCode.Name = "labSortAreaCode";
            this.labSortAreaCode.Size = new System.Drawing.Size(65, 12);
            this.labSortAreaCode.TabIndex = 40;
            this.labSortAreaCode.Text = "收件区域：";
            // 
            // labGetPerson
            // 
            this.labGetPerson.AutoSize = true;
            this.labGetPerson.ForeColor = System.Drawing.Color.Black;
            this.labGetPerson.Location = new System.Drawing.Point(10, 22);
            this.labGetPerson.Name = "labGetPerson";
            this.labGetPerson.Size = new System.Drawing.Size(53, 12);
            this.labGetPerson.TabIndex = 39;
            this.labGetPerson.Text = "收件人：";
            // 
            // cboGetAddress
            // 
            this.cboGetAddress.Enabled = false;
            this.cboGetAddress.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboGetAddress, true);
            this.cboGetAddress.Location = new System.Drawing.Point(500, 333);
            this.cboGetAddress.Name = "cboGetAddress";
            this.cboGetAddress.Size = new System.Drawing.Size(65, 20);
            this.cboGetAddress.TabIndex = 30;
            this.cboGetAddress.Visible = false;
            this.cboGetAddress.Leave += new System.EventHandler(this.cboGetAddress_Leave);
            // 
            // labGetCity
            // 
            this.labGetCity.AutoSize = true;
            this.labGetCity.Enabled = false;
            this.labGetCity.ForeColor = System.Drawing.Color.Black;
            this.labGetCity.Location = new System.Drawing.Point(417, 357);
            this.labGetCity.Name = "labGetCity";
            this.labGetCity.Size = new System.Drawing.Size(77, 12);
            this.labGetCity.TabIndex = 41;
            this.labGetCity.Text = "到件省市区：";
            this.labGetCity.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.clientControl11);
            this.groupBox2.Controls.Add(this.ClientpersonInfoControl11);
            this.groupBox2.Controls.Add(this.labClientName);
            this.groupBox2.Controls.Add(this.txtClientDetailAddress);
            this.groupBox2.Controls.Add(this.labClientPerson);
            this.groupBox2.Controls.Add(this.txtClientTel);
            this.groupBox2.Controls.Add(this.labClientPhone);
            this.groupBox2.Controls.Add(this.txtClientPhone);
            this.groupBox2.Controls.Add(this.labClientTel);
            this.groupBox2.Controls.Add(this.labClientDetailAddress);
            this.groupBox2.Font = new System.Drawing.Font("SimSun", 9F);
            this.groupBox2.ForeColor = System.Drawing.Color.IndianRed;
            this.groupBox2.Location = new System.Drawing.Point(12, 222);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(365, 168);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "寄件人信息";
            // 
            // clientControl11
            // 
            this.clientControl11.BelongUnit = new System.Nullable<long>(((long)(0)));
            this.clientControl11.ClientName = "";
            this.clientControl11.ClientNum = new System.Nullable<long>(((long)(0)));
            this.clientControl11.DefaultColumn = "";
            this.clientControl11.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.clientControl11, true);
            this.clientControl11.Location = new System.Drawing.Point(94, 43);
            this.clientControl11.MaxLength = 50;
            this.clientControl11.Name = "clientControl11";
            this.clientControl11.ShortName = "";
            this.clientControl11.Size = new System.Drawing.Size(111, 20);
            this.clientControl11.TabIndex = 21;
            this.clientControl11.AfterSelector += new System.EventHandler(this.clientControl11_AfterSelector);
            this.clientControl11.KeyDown2 += new System.Windows.Forms.KeyEventHandler(this.clientControl11_KeyDown2);
            // 
            // ClientpersonInfoControl11
            // 
            this.ClientpersonInfoControl11.ClientAddress = "";
            this.ClientpersonInfoControl11.ClientCity = "";
            this.ClientpersonInfoControl11.ClientPerson = "";
            this.ClientpersonInfoControl11.ClientPhone = "";
            this.ClientpersonInfoControl11.ClientTel = "";
            this.ClientpersonInfoControl11.DefaultColumn = "";
            this.ClientpersonInfoControl11.FormattingEnabled = true;
            this.ClientpersonInfoControl11.GetAddress = "";
            this.ClientpersonInfoControl11.GetCity = "";
            this.ClientpersonInfoControl11.GetPerson = "";
            this.ClientpersonInfoControl11.GetPhone = "";
            this.ClientpersonInfoControl11.GetTel = "";
            this.highlighter1.SetHighlightOnFocus(this.ClientpersonInfoControl11, true);
            this.ClientpersonInfoControl11.ID = 0;
            this.ClientpersonInfoControl11.Location = new System.Drawing.Point(92, 18);
            this.ClientpersonInfoControl11.MaxLength = 50;
            this.ClientpersonInfoControl11.Name = "ClientpersonInfoControl11";
            this.ClientpersonInfoControl11.Size = new System.Drawing.Size(113, 20);
            this.ClientpersonInfoControl11.SortAreaCode = "";
            this.ClientpersonInfoControl11.TabIndex = 20;
            this.ClientpersonInfoControl11.AfterSelector += new System.EventHandler(this.ClientpersonInfoControl11_AfterSelector);
            this.ClientpersonInfoControl11.KeyDown2 += new System.Windows.Forms.KeyEventHandler(this.ClientpersonInfoControl11_KeyDown2);
            // 
            // labClientName
            // 
            this.labClientName.AutoSize = true;
            this.labClientName.ForeColor = System.Drawing.Color.Black;
            this.labClientName.Location = new System.Drawing.Point(14, 45);
            this.labClientName.Name = "labClientName";
            this.labClientName.Size = new System.Drawing.Size(65, 12);
            this.labClientName.TabIndex = 39;
            this.labClientName.Text = "寄件单位：";
            this.labClientName.Visible = false;
            // 
            // txtClientDetailAddress
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtClientDetailAddress, true);
            this.txtClientDetailAddress.Location = new System.Drawing.Point(94, 69);
            this.txtClientDetailAddress.MaxLength = 200;
            this.txtClientDetailAddress.Name = "txtClientDetailAddress";
            this.txtClientDetailAddress.Size = new System.Drawing.Size(265, 21);
            this.txtClientDetailAddress.TabIndex = 24;
            // 
            // labClientPerson
            // 
            this.labClientPerson.AutoSize = true;
            this.labClientPerson.ForeColor = System.Drawing.Color.Black;
            this.labClientPerson.Location = new System.Drawing.Point(14, 22);
            this.labClientPerson.Name = "labClientPerson";
            this.labClientPerson.Size = new System.Drawing.Size(53, 12);
            this.labClientPerson.TabIndex = 33;
            this.labClientPerson.Text = "寄件人：";
            // 
            // txtClientTel
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtClientTel, true);
            this.txtClientTel.Location = new System.Drawing.Point(94, 103);
            this.txtClientTel.MaxLength = 15;
            this.txtClientTel.Name = "txtClientTel";
            this.txtClientTel.Size = new System.Drawing.Size(265, 21);
            this.txtClientTel.TabIndex = 25;
            // 
            // labClientPhone
            // 
            this.labClientPhone.AutoSize = true;
            this.labClientPhone.ForeColor = System.Drawing.Color.Black;
            this.labClientPhone.Location = new System.Drawing.Point(14, 138);
            this.labClientPhone.Name = "labClientPhone";
            this.labClientPhone.Size = new System.Drawing.Size(65, 12);
            this.labClientPhone.TabIndex = 38;
            this.labClientPhone.Text = "寄件手机：";
            // 
            // txtClientPhone
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtClientPhone, true);
            this.txtClientPhone.Location = new System.Drawing.Point(94, 135);
            this.txtClientPhone.MaxLength = 13;
            this.txtClientPhone.Name = "txtClientPhone";
            this.txtClientPhone.Size = new System.Drawing.Size(265, 21);
            this.txtClientPhone.TabIndex = 26;
            // 
            // labClientTel
            // 
            this.labClientTel.AutoSize = true;
            this.labClientTel.ForeColor = System.Drawing.Color.Black;
            this.labClientTel.Location = new System.Drawing.Point(12, 106);
            this.labClientTel.Name = "labClientTel";
            this.labClientTel.Size = new System.Drawing.Size(89, 12);
            this.labClientTel.TabIndex = 37;
            this.labClientTel.Text = "寄件联系电话：";
            // 
            // labClientDetailAddress
            // 
            this.labClientDetailAddress.AutoSize = true;
            this.labClientDetailAddress.ForeColor = System.Drawing.Color.Black;
            this.labClientDetailAddress.Location = new System.Drawing.Point(14, 69);
            this.labClientDetailAddress.Name = "labClientDetailAddress";
            this.labClientDetailAddress.Size = new System.Drawing.Size(89, 12);
            this.labClientDetailAddress.TabIndex = 36;
            this.labClientDetailAddress.Text = "寄件详细地址：";
            // 
            // labClientCity
            // 
            this.labClientCity.AutoSize = true;
            this.labClientCity.Enabled = false;
            this.labClientCity.ForeColor = System.Drawing.Color.Black;
            this.labClientCity.Location = new System.Drawing.Point(415, 336);
            this.labClientCity.Name = "labClientCity";
            this.labClientCity.Size = new System.Drawing.Size(77, 12);
            this.labClientCity.TabIndex = 35;
            this.labClientCity.Text = "寄件省市区：";
            this.labClientCity.Visible = false;
            // 
            // cboPayType
            // 
            this.cboPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayType.Enabled = false;
            this.cboPayType.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboPayType, true);
            this.cboPayType.Location = new System.Drawing.Point(498, 314);
            this.cboPayType.Name = "cboPayType";
            this.cboPayType.Size = new System.Drawing.Size(79, 20);
            this.cboPayType.TabIndex = 22;
            this.cboPayType.Visible = false;
            // 
            // labPayType
            // 
            this.labPayType.AutoSize = true;
            this.labPayType.Enabled = false;
            this.labPayType.ForeColor = System.Drawing.Color.Black;
            this.labPayType.Location = new System.Drawing.Point(417, 316);
            this.labPayType.Name = "labPayType";
            this.labPayType.Size = new System.Drawing.Size(65, 12);
            this.labPayType.TabIndex = 34;
            this.labPayType.Text = "支付方式：";
            this.labPayType.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtGoodName);
            this.groupBox1.Controls.Add(this.xLabel5);
            this.groupBox1.Controls.Add(this.txtRemark2);
            this.groupBox1.Controls.Add(this.txtRemark1);
            this.groupBox1.Controls.Add(this.xLabel2);
            this.groupBox1.Controls.Add(this.txtReceiptNumber);
            this.groupBox1.Controls.Add(this.xLabel3);
            this.groupBox1.Controls.Add(this.labInsurance);
            this.groupBox1.Controls.Add(this.cboCHARGINGMODE);
            this.groupBox1.Controls.Add(this.labCHARGINGMODE);
            this.groupBox1.Controls.Add(this.cboSETTLEMENTWAY);
            this.groupBox1.Controls.Add(this.labSETTLEMENTWAY);
            this.groupBox1.Controls.Add(this.txtGoodWeight);
            this.groupBox1.Controls.Add(this.labKG);
            this.groupBox1.Controls.Add(this.txtOtherCost);
            this.groupBox1.Controls.Add(this.labOtherCostYuan);
            this.groupBox1.Controls.Add(this.labOtherCost);
            this.groupBox1.Controls.Add(this.labInsuranceYuan);
            this.groupBox1.Controls.Add(this.cboGOODS_TYPE);
            this.groupBox1.Controls.Add(this.labGOODS_TYPE);
            this.groupBox1.Controls.Add(this.labPackingCostYuan);
            this.groupBox1.Controls.Add(this.txtPackingCost);
            this.groupBox1.Controls.Add(this.labPackingCost);
            this.groupBox1.Controls.Add(this.labFreightYuan);
            this.groupBox1.Controls.Add(this.txtFreight);
            this.groupBox1.Controls.Add(this.labFreight);
            this.groupBox1.Controls.Add(this.labReplCostYuan);
            this.groupBox1.Controls.Add(this.txtInsurance);
            this.groupBox1.Controls.Add(this.txtGoodValue);
            this.groupBox1.Controls.Add(this.labGoodValueYuan);
            this.groupBox1.Controls.Add(this.txtOrderCode);
            this.groupBox1.Controls.Add(this.labOrderCode);
            this.groupBox1.Controls.Add(this.txtReplCost);
            this.groupBox1.Controls.Add(this.labReplCost);
            this.groupBox1.Controls.Add(this.labGoodValue);
            this.groupBox1.Controls.Add(this.cboOrderType);
            this.groupBox1.Controls.Add(this.labOrderType);
            this.groupBox1.Controls.Add(this.txtGoodSize);
            this.groupBox1.Controls.Add(this.labGoodSize);
            this.groupBox1.Controls.Add(this.labGoodWeight);
            this.groupBox1.Controls.Add(this.txtGoodNum);
            this.groupBox1.Controls.Add(this.labGoodNum);
            this.groupBox1.Controls.Add(this.labGoodName);
            this.groupBox1.Controls.Add(this.txtWorkCode);
            this.groupBox1.Controls.Add(this.xLabel1);
            this.groupBox1.ForeColor = System.Drawing.Color.IndianRed;
            this.groupBox1.Location = new System.Drawing.Point(16, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(742, 202);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本资料";
            // 
            // txtGoodName
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtGoodName, true);
            this.txtGoodName.Location = new System.Drawing.Point(577, 21);
            this.txtGoodName.MaxLength = 400;
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(145, 21);
            this.txtGoodName.TabIndex = 4;
            // 
            // xLabel5
            // 
            this.xLabel5.AutoSize = true;
            this.xLabel5.ForeColor = System.Drawing.Color.Black;
            this.xLabel5.Location = new System.Drawing.Point(8, 170);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(53, 12);
            this.xLabel5.TabIndex = 62;
            this.xLabel5.Text = "备注二：";
            // 
            // txtRemark2
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtRemark2, true);
            this.txtRemark2.Location = new System.Drawing.Point(65, 167);
            this.txtRemark2.MaxLength = 500;
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.Size = new System.Drawing.Size(657, 21);
            this.txtRemark2.TabIndex = 19;
            // 
            // txtRemark1
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtRemark1, true);
            this.txtRemark1.Location = new System.Drawing.Point(257, 141);
            this.txtRemark1.MaxLength = 500;
            this.txtRemark1.Name = "txtRemark1";
            this.txtRemark1.Size = new System.Drawing.Size(465, 21);
            this.txtRemark1.TabIndex = 18;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.ForeColor = System.Drawing.Color.Black;
            this.xLabel2.Location = new System.Drawing.Point(202, 144);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(53, 12);
            this.xLabel2.TabIndex = 59;
            this.xLabel2.Text = "备注一：";
            // 
            // txtReceiptNumber
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtReceiptNumber, true);
            this.txtReceiptNumber.Location = new System.Drawing.Point(65, 140);
            this.txtReceiptNumber.MaxLength = 18;
            this.txtReceiptNumber.Name = "txtReceiptNumber";
            this.txtReceiptNumber.Size = new System.Drawing.Size(49, 21);
            this.txtReceiptNumber.TabIndex = 17;
            this.txtReceiptNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReceiptNumber_KeyPress);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.ForeColor = System.Drawing.Color.Black;
            this.xLabel3.Location = new System.Drawing.Point(8, 144);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(65, 12);
            this.xLabel3.TabIndex = 57;
            this.xLabel3.Text = "回单份数：";
            // 
            // labInsurance
            // 
            this.labInsurance.AutoSize = true;
            this.labInsurance.ForeColor = System.Drawing.Color.Black;
            this.labInsurance.Location = new System.Drawing.Point(198, 114);
            this.labInsurance.Name = "labInsurance";
            this.labInsurance.Size = new System.Drawing.Size(53, 12);
            this.labInsurance.TabIndex = 55;
            this.labInsurance.Text = "保险费：";
            // 
            // cboCHARGINGMODE
            // 
            this.cboCHARGINGMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCHARGINGMODE.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboCHARGINGMODE, true);
            this.cboCHARGINGMODE.Location = new System.Drawing.Point(65, 51);
            this.cboCHARGINGMODE.Name = "cboCHARGINGMODE";
            this.cboCHARGINGMODE.Size = new System.Drawing.Size(79, 20);
            this.cboCHARGINGMODE.TabIndex = 5;
            // 
            // labCHARGINGMODE
            // 
            this.labCHARGINGMODE.AutoSize = true;
            this.labCHARGINGMODE.ForeColor = System.Drawing.Color.Black;
            this.labCHARGINGMODE.Location = new System.Drawing.Point(7, 55);
            this.labCHARGINGMODE.Name = "labCHARGINGMODE";
            this.labCHARGINGMODE.Size = new System.Drawing.Size(65, 12);
            this.labCHARGINGMODE.TabIndex = 54;
            this.labCHARGINGMODE.Text = "计费方式：";
            // 
            // cboSETTLEMENTWAY
            // 
            this.cboSETTLEMENTWAY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSETTLEMENTWAY.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboSETTLEMENTWAY, true);
            this.cboSETTLEMENTWAY.Location = new System.Drawing.Point(257, 81);
            this.cboSETTLEMENTWAY.Name = "cboSETTLEMENTWAY";
            this.cboSETTLEMENTWAY.Size = new System.Drawing.Size(79, 20);
            this.cboSETTLEMENTWAY.TabIndex = 10;
            // 
            // labSETTLEMENTWAY
            // 
            this.labSETTLEMENTWAY.AutoSize = true;
            this.labSETTLEMENTWAY.ForeColor = System.Drawing.Color.Black;
            this.labSETTLEMENTWAY.Location = new System.Drawing.Point(200, 85);
            this.labSETTLEMENTWAY.Name = "labSETTLEMENTWAY";
            this.labSETTLEMENTWAY.Size = new System.Drawing.Size(65, 12);
            this.labSETTLEMENTWAY.TabIndex = 52;
            this.labSETTLEMENTWAY.Text = "结算方式：";
            // 
            // txtGoodWeight
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtGoodWeight, true);
            this.txtGoodWeight.Location = new System.Drawing.Point(408, 51);
            this.txtGoodWeight.MaxLength = 18;
            this.txtGoodWeight.Name = "txtGoodWeight";
            this.txtGoodWeight.Size = new System.Drawing.Size(74, 21);
            this.txtGoodWeight.TabIndex = 7;
            this.txtGoodWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGoodWeight_KeyPress);
            // 
            // labKG
            // 
            this.labKG.AutoSize = true;
            this.labKG.ForeColor = System.Drawing.Color.Black;
            this.labKG.Location = new System.Drawing.Point(482, 55);
            this.labKG.Name = "labKG";
            this.labKG.Size = new System.Drawing.Size(17, 12);
            this.labKG.TabIndex = 50;
            this.labKG.Text = "KG";
            // 
            // txtOtherCost
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtOtherCost, true);
            this.txtOtherCost.Location = new System.Drawing.Point(408, 110);
            this.txtOtherCost.MaxLength = 18;
            this.txtOtherCost.Name = "txtOtherCost";
            this.txtOtherCost.Size = new System.Drawing.Size(49, 21);
            this.txtOtherCost.TabIndex = 15;
            this.txtOtherCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherCost_KeyPress);
            this.txtOtherCost.Leave += new System.EventHandler(this.txtOtherCost_Leave);
            // 
            // labOtherCostYuan
            // 
            this.labOtherCostYuan.AutoSize = true;
            this.labOtherCostYuan.ForeColor = System.Drawing.Color.Black;
            this.labOtherCostYuan.Location = new System.Drawing.Point(457, 114);
            this.labOtherCostYuan.Name = "labOtherCostYuan";
            this.labOtherCostYuan.Size = new System.Drawing.Size(17, 12);
            this.labOtherCostYuan.TabIndex = 49;
            this.labOtherCostYuan.Text = "元";
            // 
            // labOtherCost
            // 
            this.labOtherCost.AutoSize = true;
            this.labOtherCost.ForeColor = System.Drawing.Color.Black;
            this.labOtherCost.Location = new System.Drawing.Point(351, 114);
            this.labOtherCost.Name = "labOtherCost";
            this.labOtherCost.Size = new System.Drawing.Size(65, 12);
            this.labOtherCost.TabIndex = 48;
            this.labOtherCost.Text = "其它费用：";
            // 
            // labInsuranceYuan
            // 
            this.labInsuranceYuan.AutoSize = true;
            this.labInsuranceYuan.ForeColor = System.Drawing.Color.Black;
            this.labInsuranceYuan.Location = new System.Drawing.Point(306, 114);
            this.labInsuranceYuan.Name = "labInsuranceYuan";
            this.labInsuranceYuan.Size = new System.Drawing.Size(17, 12);
            this.labInsuranceYuan.TabIndex = 46;
            this.labInsuranceYuan.Text = "元";
            // 
            // cboGOODS_TYPE
            // 
            this.cboGOODS_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGOODS_TYPE.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboGOODS_TYPE, true);
            this.cboGOODS_TYPE.Location = new System.Drawing.Point(408, 21);
            this.cboGOODS_TYPE.Name = "cboGOODS_TYPE";
            this.cboGOODS_TYPE.Size = new System.Drawing.Size(90, 20);
            this.cboGOODS_TYPE.TabIndex = 3;
            // 
            // labGOODS_TYPE
            // 
            this.labGOODS_TYPE.AutoSize = true;
            this.labGOODS_TYPE.ForeColor = System.Drawing.Color.Black;
            this.labGOODS_TYPE.Location = new System.Drawing.Point(351, 25);
            this.labGOODS_TYPE.Name = "labGOODS_TYPE";
            this.labGOODS_TYPE.Size = new System.Drawing.Size(65, 12);
            this.labGOODS_TYPE.TabIndex = 45;
            this.labGOODS_TYPE.Text = "物品类型：";
            // 
            // labPackingCostYuan
            // 
            this.labPackingCostYuan.AutoSize = true;
            this.labPackingCostYuan.ForeColor = System.Drawing.Color.Black;
            this.labPackingCostYuan.Location = new System.Drawing.Point(626, 85);
            this.labPackingCostYuan.Name = "labPackingCostYuan";
            this.labPackingCostYuan.Size = new System.Drawing.Size(17, 12);
            this.labPackingCostYuan.TabIndex = 43;
            this.labPackingCostYuan.Text = "元";
            // 
            // txtPackingCost
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtPackingCost, true);
            this.txtPackingCost.Location = new System.Drawing.Point(577, 81);
            this.txtPackingCost.MaxLength = 18;
            this.txtPackingCost.Name = "txtPackingCost";
            this.txtPackingCost.Size = new System.Drawing.Size(49, 21);
            this.txtPackingCost.TabIndex = 12;
            this.txtPackingCost.Text = "0";
            this.txtPackingCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPackingCost_KeyPress);
            this.txtPackingCost.Leave += new System.EventHandler(this.txtPackingCost_Leave);
            // 
            // labPackingCost
            // 
            this.labPackingCost.AutoSize = true;
            this.labPackingCost.ForeColor = System.Drawing.Color.Black;
            this.labPackingCost.Location = new System.Drawing.Point(519, 85);
            this.labPackingCost.Name = "labPackingCost";
            this.labPackingCost.Size = new System.Drawing.Size(53, 12);
            this.labPackingCost.TabIndex = 42;
            this.labPackingCost.Text = "包装费：";
            // 
            // labFreightYuan
            // 
            this.labFreightYuan.AutoSize = true;
            this.labFreightYuan.ForeColor = System.Drawing.Color.Black;
            this.labFreightYuan.Location = new System.Drawing.Point(457, 85);
            this.labFreightYuan.Name = "labFreightYuan";
            this.labFreightYuan.Size = new System.Drawing.Size(17, 12);
            this.labFreightYuan.TabIndex = 40;
            this.labFreightYuan.Text = "元";
            // 
            // txtFreight
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtFreight, true);
            this.txtFreight.Location = new System.Drawing.Point(408, 81);
            this.txtFreight.MaxLength = 18;
            this.txtFreight.Name = "txtFreight";
            this.txtFreight.Size = new System.Drawing.Size(49, 21);
            this.txtFreight.TabIndex = 11;
            this.txtFreight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFreight_KeyPress);
            this.txtFreight.Leave += new System.EventHandler(this.txtFreight_Leave);
            // 
            // labFreight
            // 
            this.labFreight.AutoSize = true;
            this.labFreight.ForeColor = System.Drawing.Color.Black;
            this.labFreight.Location = new System.Drawing.Point(351, 85);
            this.labFreight.Name = "labFreight";
            this.labFreight.Size = new System.Drawing.Size(41, 12);
            this.labFreight.TabIndex = 39;
            this.labFreight.Text = "运费：";
            // 
            // labReplCostYuan
            // 
            this.labReplCostYuan.AutoSize = true;
            this.labReplCostYuan.ForeColor = System.Drawing.Color.Black;
            this.labReplCostYuan.Location = new System.Drawing.Point(114, 85);
            this.labReplCostYuan.Name = "labReplCostYuan";
            this.labReplCostYuan.Size = new System.Drawing.Size(17, 12);
            this.labReplCostYuan.TabIndex = 37;
            this.labReplCostYuan.Text = "元";
            // 
            // txtInsurance
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtInsurance, true);
            this.txtInsurance.Location = new System.Drawing.Point(257, 110);
            this.txtInsurance.MaxLength = 18;
            this.txtInsurance.Name = "txtInsurance";
            this.txtInsurance.Size = new System.Drawing.Size(49, 21);
            this.txtInsurance.TabIndex = 14;
            this.txtInsurance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInsurance_KeyPress);
            this.txtInsurance.Leave += new System.EventHandler(this.txtInsurance_Leave);
            // 
            // txtGoodValue
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtGoodValue, true);
            this.txtGoodValue.Location = new System.Drawing.Point(65, 110);
            this.txtGoodValue.MaxLength = 18;
            this.txtGoodValue.Name = "txtGoodValue";
            this.txtGoodValue.Size = new System.Drawing.Size(49, 21);
            this.txtGoodValue.TabIndex = 13;
            this.txtGoodValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGoodValue_KeyPress);
            this.txtGoodValue.Leave += new System.EventHandler(this.txtGoodValue_Leave);
            // 
            // labGoodValueYuan
            // 
            this.labGoodValueYuan.AutoSize = true;
            this.labGoodValueYuan.ForeColor = System.Drawing.Color.Black;
            this.labGoodValueYuan.Location = new System.Drawing.Point(114, 114);
            this.labGoodValueYuan.Name = "labGoodValueYuan";
            this.labGoodValueYuan.Size = new System.Drawing.Size(17, 12);
            this.labGoodValueYuan.TabIndex = 35;
            this.labGoodValueYuan.Text = "元";
            // 
            // txtOrderCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtOrderCode, true);
            this.txtOrderCode.Location = new System.Drawing.Point(577, 110);
            this.txtOrderCode.MaxLength = 40;
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.Size = new System.Drawing.Size(145, 21);
            this.txtOrderCode.TabIndex = 16;
            // 
            // labOrderCode
            // 
            this.labOrderCode.AutoSize = true;
            this.labOrderCode.ForeColor = System.Drawing.Color.Black;
            this.labOrderCode.Location = new System.Drawing.Point(519, 114);
            this.labOrderCode.Name = "labOrderCode";
            this.labOrderCode.Size = new System.Drawing.Size(65, 12);
            this.labOrderCode.TabIndex = 32;
            this.labOrderCode.Text = "订单编号：";
            // 
            // txtReplCost
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtReplCost, true);
            this.txtReplCost.Location = new System.Drawing.Point(65, 81);
            this.txtReplCost.MaxLength = 18;
            this.txtReplCost.Name = "txtReplCost";
            this.txtReplCost.Size = new System.Drawing.Size(49, 21);
            this.txtReplCost.TabIndex = 9;
            this.txtReplCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReplCost_KeyPress);
            this.txtReplCost.Leave += new System.EventHandler(this.txtReplCost_Leave);
            // 
            // labReplCost
            // 
            this.labReplCost.AutoSize = true;
            this.labReplCost.ForeColor = System.Drawing.Color.Black;
            this.labReplCost.Location = new System.Drawing.Point(7, 85);
            this.labReplCost.Name = "labReplCost";
            this.labReplCost.Size = new System.Drawing.Size(53, 12);
            this.labReplCost.TabIndex = 30;
            this.labReplCost.Text = "代收款：";
            // 
            // labGoodValue
            // 
            this.labGoodValue.AutoSize = true;
            this.labGoodValue.ForeColor = System.Drawing.Color.Black;
            this.labGoodValue.Location = new System.Drawing.Point(8, 114);
            this.labGoodValue.Name = "labGoodValue";
            this.labGoodValue.Size = new System.Drawing.Size(65, 12);
            this.labGoodValue.TabIndex = 31;
            this.labGoodValue.Text = "物品价值：";
            // 
            // cboOrderType
            // 
            this.cboOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderType.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboOrderType, true);
            this.cboOrderType.Location = new System.Drawing.Point(257, 21);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Size = new System.Drawing.Size(66, 20);
            this.cboOrderType.TabIndex = 2;
            // 
            // labOrderType
            // 
            this.labOrderType.AutoSize = true;
            this.labOrderType.ForeColor = System.Drawing.Color.Black;
            this.labOrderType.Location = new System.Drawing.Point(199, 25);
            this.labOrderType.Name = "labOrderType";
            this.labOrderType.Size = new System.Drawing.Size(65, 12);
            this.labOrderType.TabIndex = 29;
            this.labOrderType.Text = "运单类型：";
            // 
            // txtGoodSize
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtGoodSize, true);
            this.txtGoodSize.Location = new System.Drawing.Point(577, 51);
            this.txtGoodSize.MaxLength = 200;
            this.txtGoodSize.Name = "txtGoodSize";
            this.txtGoodSize.Size = new System.Drawing.Size(90, 21);
            this.txtGoodSize.TabIndex = 8;
            this.txtGoodSize.Leave += new System.EventHandler(this.txtGoodSize_Leave);
            // 
            // labGoodSize
            // 
            this.labGoodSize.AutoSize = true;
            this.labGoodSize.ForeColor = System.Drawing.Color.Black;
            this.labGoodSize.Location = new System.Drawing.Point(520, 55);
            this.labGoodSize.Name = "labGoodSize";
            this.labGoodSize.Size = new System.Drawing.Size(41, 12);
            this.labGoodSize.TabIndex = 28;
            this.labGoodSize.Text = "体积：";
            // 
            // labGoodWeight
            // 
            this.labGoodWeight.AutoSize = true;
            this.labGoodWeight.ForeColor = System.Drawing.Color.Black;
            this.labGoodWeight.Location = new System.Drawing.Point(351, 55);
            this.labGoodWeight.Name = "labGoodWeight";
            this.labGoodWeight.Size = new System.Drawing.Size(41, 12);
            this.labGoodWeight.TabIndex = 27;
            this.labGoodWeight.Text = "重量：";
            // 
            // txtGoodNum
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtGoodNum, true);
            this.txtGoodNum.Location = new System.Drawing.Point(257, 51);
            this.txtGoodNum.MaxLength = 10;
            this.txtGoodNum.Name = "txtGoodNum";
            this.txtGoodNum.Size = new System.Drawing.Size(49, 21);
            this.txtGoodNum.TabIndex = 6;
            this.txtGoodNum.Text = "1";
            this.txtGoodNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGoodNum_KeyPress);
            this.txtGoodNum.Leave += new System.EventHandler(this.txtGoodNum_Leave);
            // 
            // labGoodNum
            // 
            this.labGoodNum.AutoSize = true;
            this.labGoodNum.ForeColor = System.Drawing.Color.Black;
            this.labGoodNum.Location = new System.Drawing.Point(200, 55);
            this.labGoodNum.Name = "labGoodNum";
            this.labGoodNum.Size = new System.Drawing.Size(41, 12);
            this.labGoodNum.TabIndex = 26;
            this.labGoodNum.Text = "件数：";
            // 
            // labGoodName
            // 
            this.labGoodName.AutoSize = true;
            this.labGoodName.ForeColor = System.Drawing.Color.Black;
            this.labGoodName.Location = new System.Drawing.Point(519, 25);
            this.labGoodName.Name = "labGoodName";
            this.labGoodName.Size = new System.Drawing.Size(65, 12);
            this.labGoodName.TabIndex = 25;
            this.labGoodName.Text = "货物名称：";
            // 
            // txtWorkCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtWorkCode, true);
            this.txtWorkCode.Location = new System.Drawing.Point(65, 21);
            this.txtWorkCode.MaxLength = 80;
            this.txtWorkCode.Name = "txtWorkCode";
            this.txtWorkCode.Size = new System.Drawing.Size(107, 21);
            this.txtWorkCode.TabIndex = 1;
            this.txtWorkCode.Leave += new System.EventHandler(this.txtWorkCode_Leave);
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.ForeColor = System.Drawing.Color.Black;
            this.xLabel1.Location = new System.Drawing.Point(8, 25);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(53, 12);
            this.xLabel1.TabIndex = 24;
            this.xLabel1.Text = "运单号：";
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(0, 0);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(100, 23);
            this.xLabel4.TabIndex = 0;
            // 
            // txtRemark
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtRemark, true);
            this.txtRemark.Location = new System.Drawing.Point(57, 400);
            this.txtRemark.MaxLength = 400;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(322, 21);
            this.txtRemark.TabIndex = 33;
            // 
            // labRemark
            // 
            this.labRemark.AutoSize = true;
            this.labRemark.ForeColor = System.Drawing.Color.Black;
            this.labRemark.Location = new System.Drawing.Point(10, 403);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(41, 12);
            this.labRemark.TabIndex = 17;
            this.labRemark.Text = "备注：";
            // 
            // xLabel12
            // 
            this.xLabel12.Location = new System.Drawing.Point(0, 0);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new System.Drawing.Size(100, 23);
            this.xLabel12.TabIndex = 0;
            // 
            // linklabWorkCodeSet
            // 
            this.linklabWorkCodeSet.AutoSize = true;
            this.linklabWorkCodeSet.Location = new System.Drawing.Point(16, 465);
            this.linklabWorkCodeSet.Name = "linklabWorkCodeSet";
            this.linklabWorkCodeSet.Size = new System.Drawing.Size(89, 12);
            this.linklabWorkCodeSet.TabIndex = 47;
            this.linklabWorkCodeSet.TabStop = true;
            this.linklabWorkCodeSet.Text = "运单输入项设置";
            this.linklabWorkCodeSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklabWorkCodeSet_LinkClicked);
            // 
            // xLabel6
            // 
            this.xLabel6.AutoSize = true;
            this.xLabel6.ForeColor = System.Drawing.Color.Black;
            this.xLabel6.Location = new System.Drawing.Point(147, 465);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(65, 12);
            this.xLabel6.TabIndex = 44;
            this.xLabel6.Text = "费用统计：";
            // 
            // txtTotalFee
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtTotalFee, true);
            this.txtTotalFee.Location = new System.Drawing.Point(218, 462);
            this.txtTotalFee.MaxLength = 400;
            this.txtTotalFee.Name = "txtTotalFee";
            this.txtTotalFee.Size = new System.Drawing.Size(145, 21);
            this.txtTotalFee.TabIndex = 63;
            this.txtTotalFee.Text = "0";
            // 
            // btnClearClientInfo
            // 
            this.highlighter1.SetHighlightOnFocus(this.btnClearClientInfo, true);
            this.btnClearClientInfo.Location = new System.Drawing.Point(12, 488);
            this.btnClearClientInfo.Name = "btnClearClientInfo";
            this.btnClearClientInfo.Size = new System.Drawing.Size(153, 29);
            this.btnClearClientInfo.TabIndex = 64;
            this.btnClearClientInfo.Text = "清除寄件人信息缓存";
            this.btnClearClientInfo.UseVisualStyleBackColor = true;
            this.btnClearClientInfo.Click += new System.EventHandler(this.btnClearClientInfo_Click);
            // 
            // btnClearGetInfo
            // 
            this.highlighter1.SetHighlightOnFocus(this.btnClearGetInfo, true);
            this.btnClearGetInfo.Location = new System.Drawing.Point(183, 488);
            this.btnClearGetInfo.Name = "btnClearGetInfo";
            this.btnClearGetInfo.Size = new System.Drawing.Size(156, 29);
            this.btnClearGetInfo.TabIndex = 65;
            this.btnClearGetInfo.Text = "清除收件人信息缓存";
            this.btnClearGetInfo.UseVisualStyleBackColor = true;
            this.btnClearGetInfo.Click += new System.EventHandler(this.btnClearGetInfo_Click);
            // 
            // cboGetMember
            // 
            this.cboGetMember.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGetMember.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.cboGetMember, true);
            this.cboGetMember.Location = new System.Drawing.Point(467, 401);
            this.cboGetMember.Name = "cboGetMember";
            this.cboGetMember.Size = new System.Drawing.Size(121, 20);
            this.cboGetMember.TabIndex = 34;
            // 
            // lblGetMember
            // 
            this.lblGetMember.AutoSize = true;
            this.lblGetMember.Location = new System.Drawing.Point(403, 403);
            this.lblGetMember.Name = "lblGetMember";
            this.lblGetMember.Size = new System.Drawing.Size(53, 12);
            this.lblGetMember.TabIndex = 66;
            this.lblGetMember.Text = "收货员：";
            // 
            // ckEnterType
            // 
            this.ckEnterType.AutoSize = true;
            this.ckEnterType.Location = new System.Drawing.Point(415, 434);
            this.ckEnterType.Name = "ckEnterType";
            this.ckEnterType.Size = new System.Drawing.Size(180, 16);
            this.ckEnterType.TabIndex = 67;
            this.ckEnterType.Text = "回车只跳转必输项(\"是\"选中)";
            this.ckEnterType.UseVisualStyleBackColor = true;
            this.ckEnterType.CheckedChanged += new System.EventHandler(this.ckEnterType_CheckedChanged);
            // 
            // xLabel7
            // 
            this.xLabel7.AutoSize = true;
            this.xLabel7.ForeColor = System.Drawing.Color.Black;
            this.xLabel7.Location = new System.Drawing.Point(12, 435);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(65, 12);
            this.xLabel7.TabIndex = 68;
            this.xLabel7.Text = "分单站点：";
            // 
            // lblSplitUnit
            // 
            this.lblSplitUnit.AutoSize = true;
            this.lblSplitUnit.ForeColor = System.Drawing.Color.Black;
            this.lblSplitUnit.Location = new System.Drawing.Point(79, 435);
            this.lblSplitUnit.Name = "lblSplitUnit";
            this.lblSplitUnit.Size = new System.Drawing.Size(23, 12);
            this.lblSplitUnit.TabIndex = 69;
            this.lblSplitUnit.Text = "   ";
            // 
            // GetcityControl11
            // 
            this.GetcityControl11.City = "";
            this.GetcityControl11.DefaultColumn = "";
            this.GetcityControl11.District = "";
            this.GetcityControl11.Enabled = false;
            this.GetcityControl11.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.GetcityControl11, true);
            this.GetcityControl11.Location = new System.Drawing.Point(498, 354);
            this.GetcityControl11.MaxLength = 50;
            this.GetcityControl11.Name = "GetcityControl11";
            this.GetcityControl11.Province = "";
            this.GetcityControl11.Size = new System.Drawing.Size(79, 20);
            this.GetcityControl11.TabIndex = 29;
            this.GetcityControl11.Visible = false;
            this.GetcityControl11.AfterSelector += new System.EventHandler(this.GetcityControl11_AfterSelector_1);
            this.GetcityControl11.KeyDown2 += new System.Windows.Forms.KeyEventHandler(this.GetcityControl11_KeyDown2_1);
            this.GetcityControl11.TextChanged += new System.EventHandler(this.GetcityControl11_TextChanged);
            this.GetcityControl11.Leave += new System.EventHandler(this.GetcityControl11_Leave);
            // 
            // ClientcityControl11
            // 
            this.ClientcityControl11.City = "";
            this.ClientcityControl11.DefaultColumn = "";
            this.ClientcityControl11.District = "";
            this.ClientcityControl11.Enabled = false;
            this.ClientcityControl11.FormattingEnabled = true;
            this.highlighter1.SetHighlightOnFocus(this.ClientcityControl11, true);
            this.ClientcityControl11.Location = new System.Drawing.Point(498, 336);
            this.ClientcityControl11.MaxLength = 50;
            this.ClientcityControl11.Name = "ClientcityControl11";
            this.ClientcityControl11.Province = "";
            this.ClientcityControl11.Size = new System.Drawing.Size(79, 20);
            this.ClientcityControl11.TabIndex = 23;
            this.ClientcityControl11.Visible = false;
            this.ClientcityControl11.AfterSelector += new System.EventHandler(this.ClientcityControl11_AfterSelector);
            this.ClientcityControl11.KeyDown2 += new System.Windows.Forms.KeyEventHandler(this.ClientcityControl11_KeyDown2);
            // 
            // ckIsMyself
            // 
            this.ckIsMyself.AutoSize = true;
            this.ckIsMyself.Location = new System.Drawing.Point(611, 403);
            this.ckIsMyself.Name = "ckIsMyself";
            this.ckIsMyself.Size = new System.Drawing.Size(72, 16);
            this.ckIsMyself.TabIndex = 73;
            this.ckIsMyself.Text = "是否自提";
            this.ckIsMyself.UseVisualStyleBackColor = true;
            // 
            // xLabel9
            // 
            this.xLabel9.AutoSize = true;
            this.xLabel9.ForeColor = System.Drawing.Color.Black;
            this.xLabel9.Location = new System.Drawing.Point(413, 471);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(53, 12);
            this.xLabel9.TabIndex = 74;
            this.xLabel9.Text = "补单员：";
            // 
            // txtReplacementCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtReplacementCode, true);
            this.txtReplacementCode.Location = new System.Drawing.Point(472, 465);
            this.txtReplacementCode.MaxLength = 400;
            this.txtReplacementCode.Name = "txtReplacementCode";
            this.txtReplacementCode.ReadOnly = true;
            this.txtReplacementCode.Size = new System.Drawing.Size(98, 21);
            this.txtReplacementCode.TabIndex = 75;
            // 
            // cboPrint
            // 
            this.cboPrint.AutoSize = true;
            this.cboPrint.Location = new System.Drawing.Point(415, 492);
            this.cboPrint.Name = "cboPrint";
            this.cboPrint.Size = new System.Drawing.Size(72, 16);
            this.cboPrint.TabIndex = 76;
            this.cboPrint.Text = "打印标签";
            this.cboPrint.UseVisualStyleBackColor = true;
            // 
            // frm_WorkCodeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 527);
            this.Controls.Add(this.cboPrint);
            this.Controls.Add(this.txtReplacementCode);
            this.Controls.Add(this.xLabel9);
            this.Controls.Add(this.ckIsMyself);
            this.Controls.Add(this.lblSplitUnit);
            this.Controls.Add(this.xLabel7);
            this.Controls.Add(this.ckEnterType);
            this.Controls.Add(this.cboGetMember);
            this.Controls.Add(this.lblGetMember);
            this.Controls.Add(this.btnClearClientInfo);
            this.Controls.Add(this.txtTotalFee);
            this.Controls.Add(this.xLabel6);
            this.Controls.Add(this.btnClearGetInfo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.linklabWorkCodeSet);
            this.Controls.Add(this.labRemark);
            this.Controls.Add(this.cboGetAddress);
            this.Controls.Add(this.GetcityControl11);
            this.Controls.Add(this.ClientcityControl11);
            this.Controls.Add(this.labGetCity);
            this.Controls.Add(this.labClientCity);
            this.Controls.Add(this.cboPayType);
            this.Controls.Add(this.labPayType);
            this.Name = "frm_WorkCodeAdd";
            this.Text = "运单单票录入";
            this.Load += new System.EventHandler(this.frm_WorkCodeAdd_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
