namespace Client.Exp.ShareClass
{
    partial class frm_SendScanList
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.xPanel1 = new Client.Pub.WinFormsUI.Controls.XPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTransporttype = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel2 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtWriteUnit = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.labReceiveUnit = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtwriteMan = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel1 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtWriteTime = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel3 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.pub_GridControlXML1 = new Common.DataSet.Exp.Pub_GridControlXML();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gcSomList = new DevExpress.XtraGrid.GridControl();
            this.gvSomList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.queren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SOL_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SOM_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WORK_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WORKCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.CILIEN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACT_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REPL_COST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TPL_WORKCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FREIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENTWAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnAbnormal = new Client.Pub.WinFormsUI.Controls.XButton();
            this.btnDel = new Client.Pub.WinFormsUI.Controls.XButton();
            this.btn_PrintTotvl = new Client.Pub.WinFormsUI.Controls.XButton();
            this.btnPrint = new Client.Pub.WinFormsUI.Controls.XButton();
            this.btnExport = new Client.Pub.WinFormsUI.Controls.XButton();
            this.gcAbnormal = new DevExpress.XtraGrid.GridControl();
            this.gvAbnormal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.xPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pub_GridControlXML1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSomList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSomList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAbnormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAbnormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // xPanel1
            // 
            this.xPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.xPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.xPanel1.Controls.Add(this.label1);
            this.xPanel1.Controls.Add(this.txtTransporttype);
            this.xPanel1.Controls.Add(this.xLabel2);
            this.xPanel1.Controls.Add(this.txtWriteUnit);
            this.xPanel1.Controls.Add(this.labReceiveUnit);
            this.xPanel1.Controls.Add(this.txtwriteMan);
            this.xPanel1.Controls.Add(this.xLabel1);
            this.xPanel1.Controls.Add(this.txtWriteTime);
            this.xPanel1.Controls.Add(this.xLabel3);
            this.xPanel1.Location = new System.Drawing.Point(12, 12);
            this.xPanel1.Name = "xPanel1";
            this.xPanel1.Size = new System.Drawing.Size(1033, 42);
            this.xPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.xPanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.xPanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.xPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.xPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.xPanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.xPanel1.Style.GradientAngle = 90;
            this.xPanel1.TabIndex = 11;
            this.xPanel1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(914, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 17;
            // 
            // txtTransporttype
            // 
            this.txtTransporttype.Location = new System.Drawing.Point(733, 12);
            this.txtTransporttype.Name = "txtTransporttype";
            this.txtTransporttype.ReadOnly = true;
            this.txtTransporttype.Size = new System.Drawing.Size(151, 21);
            this.txtTransporttype.TabIndex = 16;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Location = new System.Drawing.Point(674, 15);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(65, 12);
            this.xLabel2.TabIndex = 15;
            this.xLabel2.Text = "运输方式：";
            // 
            // txtWriteUnit
            // 
            this.txtWriteUnit.Location = new System.Drawing.Point(517, 12);
            this.txtWriteUnit.Name = "txtWriteUnit";
            this.txtWriteUnit.ReadOnly = true;
            this.txtWriteUnit.Size = new System.Drawing.Size(151, 21);
            this.txtWriteUnit.TabIndex = 13;
            // 
            // labReceiveUnit
            // 
            this.labReceiveUnit.AutoSize = true;
            this.labReceiveUnit.Location = new System.Drawing.Point(457, 16);
            this.labReceiveUnit.Name = "labReceiveUnit";
            this.labReceiveUnit.Size = new System.Drawing.Size(65, 12);
            this.labReceiveUnit.TabIndex = 14;
            this.labReceiveUnit.Text = "接收站点：";
            // 
            // txtwriteMan
            // 
            this.txtwriteMan.Location = new System.Drawing.Point(63, 12);
            this.txtwriteMan.Name = "txtwriteMan";
            this.txtwriteMan.ReadOnly = true;
            this.txtwriteMan.Size = new System.Drawing.Size(151, 21);
            this.txtwriteMan.TabIndex = 11;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Location = new System.Drawing.Point(16, 16);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(53, 12);
            this.xLabel1.TabIndex = 12;
            this.xLabel1.Text = "配载人：";
            // 
            // txtWriteTime
            // 
            this.txtWriteTime.Location = new System.Drawing.Point(290, 12);
            this.txtWriteTime.Name = "txtWriteTime";
            this.txtWriteTime.ReadOnly = true;
            this.txtWriteTime.Size = new System.Drawing.Size(151, 21);
            this.txtWriteTime.TabIndex = 1;
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Location = new System.Drawing.Point(230, 16);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(65, 12);
            this.xLabel3.TabIndex = 10;
            this.xLabel3.Text = "配载时间：";
            // 
            // pub_GridControlXML1
            // 
            this.pub_GridControlXML1.DataSetName = "Pub_GridControlXML";
            this.pub_GridControlXML1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1033, 511);
            this.tabControl1.TabIndex = 14;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnDel);
            this.tabPage1.Controls.Add(this.btn_PrintTotvl);
            this.tabPage1.Controls.Add(this.btnPrint);
            this.tabPage1.Controls.Add(this.btnExport);
            this.tabPage1.Controls.Add(this.gcSomList);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1025, 485);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "已扫描";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(573, 450);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(107, 29);
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btn_PrintTotvl
            // 
            this.btn_PrintTotvl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_PrintTotvl.Location = new System.Drawing.Point(686, 450);
            this.btn_PrintTotvl.Name = "btn_PrintTotvl";
            this.btn_PrintTotvl.Size = new System.Drawing.Size(107, 29);
            this.btn_PrintTotvl.Text = "打印汇总(&T)";
            this.btn_PrintTotvl.UseVisualStyleBackColor = true;
            this.btn_PrintTotvl.Click += new System.EventHandler(this.btn_PrintTotvl_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(799, 450);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 29);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrintClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(912, 450);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(107, 29);
            this.btnExport.Text = "导出(&E)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.BtnExportClick);
            // 
            // gcSomList
            // 
            this.gcSomList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSomList.Location = new System.Drawing.Point(6, 6);
            this.gcSomList.MainView = this.gvSomList;
            this.gcSomList.Name = "gcSomList";
            this.gcSomList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit2});
            this.gcSomList.Size = new System.Drawing.Size(1013, 437);
            this.gcSomList.TabIndex = 0;
            this.gcSomList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSomList});
            // 
            // gvSomList
            // 
            this.gvSomList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.queren,
            this.SOL_ID,
            this.SOM_ID,
            this.WORK_ID,
            this.WORKCODE,
            this.CILIEN_NAME,
            this.gridColumn5,
            this.gridColumn3,
            this.gridColumn4,
            this.GOODS_NUM,
            this.ACT_NUM,
            this.WEIGHT,
            this.REPL_COST,
            this.ACT_WEIGHT,
            this.TPL_WORKCODE,
            this.FREIGHT,
            this.SETTLEMENTWAY,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn14,
            this.gridColumn6,
            this.gridColumn13});
            this.gvSomList.GridControl = this.gcSomList;
            this.gvSomList.Name = "gvSomList";
            this.gvSomList.OptionsView.ColumnAutoWidth = false;
            this.gvSomList.OptionsView.ShowFooter = true;
            this.gvSomList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvSomList_CustomDrawCell);
            this.gvSomList.Click += new System.EventHandler(this.gvSomList_Click);
            // 
            // queren
            // 
            this.queren.Caption = "确认";
            this.queren.ColumnEdit = this.repositoryItemCheckEdit1;
            this.queren.FieldName = "queren";
            this.queren.Name = "queren";
            this.queren.Visible = true;
            this.queren.VisibleIndex = 0;
            this.queren.Width = 35;
            // 
            // SOL_ID
            // 
            this.SOL_ID.Caption = "主键";
            this.SOL_ID.FieldName = "SOL_ID";
            this.SOL_ID.Name = "SOL_ID";
            // 
            // SOM_ID
            // 
            this.SOM_ID.Caption = "配载编号";
            this.SOM_ID.FieldName = "SOM_ID";
            this.SOM_ID.Name = "SOM_ID";
            this.SOM_ID.OptionsColumn.AllowEdit = false;
            this.SOM_ID.Visible = true;
            this.SOM_ID.VisibleIndex = 1;
            // 
            // WORK_ID
            // 
            this.WORK_ID.Caption = "运单ID";
            this.WORK_ID.FieldName = "WORK_ID";
            this.WORK_ID.Name = "WORK_ID";
            // 
            // WORKCODE
            // 
            this.WORKCODE.Caption = "运单号";
            this.WORKCODE.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.WORKCODE.FieldName = "WORKCODE";
            this.WORKCODE.Name = "WORKCODE";
            this.WORKCODE.Visible = true;
            this.WORKCODE.VisibleIndex = 2;
            this.WORKCODE.Width = 120;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_ClickCopy);
            this.repositoryItemHyperLinkEdit2.DoubleClick += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // CILIEN_NAME
            // 
            this.CILIEN_NAME.Caption = "客户名称";
            this.CILIEN_NAME.FieldName = "CILIEN_NAME";
            this.CILIEN_NAME.Name = "CILIEN_NAME";
            this.CILIEN_NAME.OptionsColumn.AllowEdit = false;
            this.CILIEN_NAME.Visible = true;
            this.CILIEN_NAME.VisibleIndex = 3;
            this.CILIEN_NAME.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "收件地址";
            this.gridColumn5.FieldName = "GET_ADDRESS";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "寄件人";
            this.gridColumn3.FieldName = "CLIENT_PERSON";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "收件人";
            this.gridColumn4.FieldName = "GET_PERSON";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            // 
            // GOODS_NUM
            // 
            this.GOODS_NUM.Caption = "件数";
            this.GOODS_NUM.FieldName = "GOODS_NUM";
            this.GOODS_NUM.Name = "GOODS_NUM";
            this.GOODS_NUM.OptionsColumn.AllowEdit = false;
            this.GOODS_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.GOODS_NUM.Visible = true;
            this.GOODS_NUM.VisibleIndex = 9;
            // 
            // ACT_NUM
            // 
            this.ACT_NUM.Caption = "扫描件数";
            this.ACT_NUM.FieldName = "ACT_NUM";
            this.ACT_NUM.Name = "ACT_NUM";
            this.ACT_NUM.OptionsColumn.AllowEdit = false;
            this.ACT_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.ACT_NUM.Visible = true;
            this.ACT_NUM.VisibleIndex = 10;
            // 
            // WEIGHT
            // 
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.OptionsColumn.AllowEdit = false;
            this.WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.WEIGHT.Visible = true;
            this.WEIGHT.VisibleIndex = 11;
            // 
            // REPL_COST
            // 
            this.REPL_COST.Caption = "代收款";
            this.REPL_COST.FieldName = "REPL_COST";
            this.REPL_COST.Name = "REPL_COST";
            this.REPL_COST.OptionsColumn.AllowEdit = false;
            this.REPL_COST.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.REPL_COST.Visible = true;
            this.REPL_COST.VisibleIndex = 12;
            // 
            // ACT_WEIGHT
            // 
            this.ACT_WEIGHT.Caption = "实际重量";
            this.ACT_WEIGHT.FieldName = "ACT_WEIGHT";
            this.ACT_WEIGHT.Name = "ACT_WEIGHT";
            // 
            // TPL_WORKCODE
            // 
            this.TPL_WORKCODE.Caption = "快递公司单号";
            this.TPL_WORKCODE.FieldName = "TPL_WORKCODE";
            this.TPL_WORKCODE.Name = "TPL_WORKCODE";
            this.TPL_WORKCODE.Visible = true;
            this.TPL_WORKCODE.VisibleIndex = 14;
            this.TPL_WORKCODE.Width = 100;
            // 
            // FREIGHT
            // 
            this.FREIGHT.Caption = "运费";
            this.FREIGHT.FieldName = "FREIGHT";
            this.FREIGHT.Name = "FREIGHT";
            this.FREIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.FREIGHT.Visible = true;
            this.FREIGHT.VisibleIndex = 13;
            // 
            // SETTLEMENTWAY
            // 
            this.SETTLEMENTWAY.Caption = "结算方式";
            this.SETTLEMENTWAY.FieldName = "SETTLEMENTWAY";
            this.SETTLEMENTWAY.Name = "SETTLEMENTWAY";
            this.SETTLEMENTWAY.Visible = true;
            this.SETTLEMENTWAY.VisibleIndex = 6;
            this.SETTLEMENTWAY.Width = 88;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "签收状态";
            this.gridColumn1.FieldName = "SignFlag";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 15;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "备注";
            this.gridColumn2.FieldName = "DELIVERY_REUIRE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 18;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "所有子单号";
            this.gridColumn14.FieldName = "SubWorkcodes";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 16;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "扫描子单号";
            this.gridColumn6.FieldName = "ScanSubWorkcodes";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 17;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "收件区域";
            this.gridColumn13.FieldName = "SORT_AREA_CODE";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 5;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnAbnormal);
            this.tabPage2.Controls.Add(this.gcAbnormal);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1025, 437);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "异常件";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnAbnormal
            // 
            this.btnAbnormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbnormal.Location = new System.Drawing.Point(912, 402);
            this.btnAbnormal.Name = "btnAbnormal";
            this.btnAbnormal.Size = new System.Drawing.Size(107, 29);
            this.btnAbnormal.TabIndex = 11;
            this.btnAbnormal.Text = "导出(&I)";
            this.btnAbnormal.UseVisualStyleBackColor = true;
            this.btnAbnormal.Click += new System.EventHandler(this.btnAbnormal_Click);
            // 
            // gcAbnormal
            // 
            this.gcAbnormal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcAbnormal.Location = new System.Drawing.Point(6, 6);
            this.gcAbnormal.MainView = this.gvAbnormal;
            this.gcAbnormal.Name = "gcAbnormal";
            this.gcAbnormal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.gcAbnormal.Size = new System.Drawing.Size(1013, 389);
            this.gcAbnormal.TabIndex = 2;
            this.gcAbnormal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAbnormal});
            // 
            // gvAbnormal
            // 
            this.gvAbnormal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gvAbnormal.GridControl = this.gcAbnormal;
            this.gvAbnormal.Name = "gvAbnormal";
            this.gvAbnormal.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gvAbnormal.OptionsView.ColumnAutoWidth = false;
            this.gvAbnormal.Click += new System.EventHandler(this.gvAbnormal_Click);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "运单号";
            this.gridColumn7.FieldName = "Workcode";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 136;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "客户名称";
            this.gridColumn8.FieldName = "Clientname";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 120;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "配送站点";
            this.gridColumn9.FieldName = "Deliveryunit";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 115;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "地址";
            this.gridColumn10.FieldName = "Address";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            this.gridColumn10.Width = 135;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "异常信息";
            this.gridColumn11.FieldName = "Abnormalinfo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            this.gridColumn11.Width = 123;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "处理意见";
            this.gridColumn12.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn12.FieldName = "Remark";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            this.gridColumn12.Width = 114;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "创建运单",
            "删除",
            "以当前线路为准"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // frm_SendScanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1057, 535);
            this.Controls.Add(this.xPanel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frm_SendScanList";
            this.Text = "发件明细";
            this.Load += new System.EventHandler(this.FrmSendScanListLoad);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.xPanel1.ResumeLayout(false);
            this.xPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pub_GridControlXML1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSomList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSomList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAbnormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAbnormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Client.Pub.WinFormsUI.Controls.XPanel xPanel1;
        public Client.Pub.WinFormsUI.Controls.XTextBox txtWriteUnit;
        private Client.Pub.WinFormsUI.Controls.XLabel labReceiveUnit;
        public Client.Pub.WinFormsUI.Controls.XTextBox txtwriteMan;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel1;
        public Client.Pub.WinFormsUI.Controls.XTextBox txtWriteTime;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel3;
        public Client.Pub.WinFormsUI.Controls.XTextBox txtTransporttype;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private Common.DataSet.Exp.Pub_GridControlXML pub_GridControlXML1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl gcSomList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSomList;
        private DevExpress.XtraGrid.Columns.GridColumn queren;
        private DevExpress.XtraGrid.Columns.GridColumn SOL_ID;
        private DevExpress.XtraGrid.Columns.GridColumn SOM_ID;
        private DevExpress.XtraGrid.Columns.GridColumn WORK_ID;
        private DevExpress.XtraGrid.Columns.GridColumn WORKCODE;
        private DevExpress.XtraGrid.Columns.GridColumn CILIEN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn ACT_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn REPL_COST;
        private DevExpress.XtraGrid.Columns.GridColumn ACT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TPL_WORKCODE;
        private DevExpress.XtraGrid.Columns.GridColumn FREIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENTWAY;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.TabPage tabPage2;
        private Client.Pub.WinFormsUI.Controls.XButton btnAbnormal;
        private Client.Pub.WinFormsUI.Controls.XButton btnDel;
        private Client.Pub.WinFormsUI.Controls.XButton btn_PrintTotvl;
        private Client.Pub.WinFormsUI.Controls.XButton btnPrint;
        private Client.Pub.WinFormsUI.Controls.XButton btnExport;
        private DevExpress.XtraGrid.GridControl gcAbnormal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAbnormal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
    }
}
