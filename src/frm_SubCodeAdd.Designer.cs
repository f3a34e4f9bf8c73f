namespace Client.Exp.ShareClass
{
    partial class frm_SubCodeAdd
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcSubCode = new DevExpress.XtraGrid.GridControl();
            this.MenuRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuRightDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gvSubCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WS_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WORK_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUB_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subUpdateFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new Client.Pub.WinFormsUI.Controls.XButton();
            this.label1 = new System.Windows.Forms.Label();
            this.xLabel1 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtBeginCode = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel2 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtEndCode = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.btnCreate = new Client.Pub.WinFormsUI.Controls.XButton();
            this.Check = new Client.Pub.WinFormsUI.Controls.XCheckBox();
            this.xLabel3 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtPrefix = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel4 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.txtSuffix = new Client.Pub.WinFormsUI.Controls.XTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubCode)).BeginInit();
            this.MenuRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubCode)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSubCode
            // 
            this.gcSubCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSubCode.ContextMenuStrip = this.MenuRight;
            this.gcSubCode.Location = new System.Drawing.Point(12, 130);
            this.gcSubCode.MainView = this.gvSubCode;
            this.gcSubCode.Name = "gcSubCode";
            this.gcSubCode.Size = new System.Drawing.Size(410, 199);
            this.gcSubCode.TabIndex = 2;
            this.gcSubCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubCode});
            // 
            // MenuRight
            // 
            this.MenuRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuRightDelete});
            this.MenuRight.Name = "MenuRight";
            this.MenuRight.Size = new System.Drawing.Size(95, 26);
            // 
            // MenuRightDelete
            // 
            this.MenuRightDelete.Name = "MenuRightDelete";
            this.MenuRightDelete.Size = new System.Drawing.Size(94, 22);
            this.MenuRightDelete.Text = "删除";
            this.MenuRightDelete.Click += new System.EventHandler(this.MenuRightDeleteClick);
            // 
            // gvSubCode
            // 
            this.gvSubCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WS_ID,
            this.WORK_ID,
            this.SUB_CODE,
            this.subUpdateFlag});
            this.gvSubCode.GridControl = this.gcSubCode;
            this.gvSubCode.Name = "gvSubCode";
            this.gvSubCode.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvSubCode.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvSubCode.OptionsNavigation.AutoFocusNewRow = true;
            this.gvSubCode.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvSubCode.OptionsSelection.MultiSelect = true;
            this.gvSubCode.OptionsView.ColumnAutoWidth = false;
            this.gvSubCode.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvSubCode.ShownEditor += new System.EventHandler(this.gvSubCode_ShownEditor);
            this.gvSubCode.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSubCode_CellValueChanged);
            this.gvSubCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSubCode_KeyDown);
            // 
            // WS_ID
            // 
            this.WS_ID.Caption = "子单主键";
            this.WS_ID.FieldName = "WS_ID";
            this.WS_ID.Name = "WS_ID";
            this.WS_ID.OptionsColumn.AllowEdit = false;
            // 
            // WORK_ID
            // 
            this.WORK_ID.Caption = "运单ID";
            this.WORK_ID.FieldName = "WORK_ID";
            this.WORK_ID.Name = "WORK_ID";
            this.WORK_ID.OptionsColumn.ReadOnly = true;
            this.WORK_ID.Width = 100;
            // 
            // SUB_CODE
            // 
            this.SUB_CODE.Caption = "子单号";
            this.SUB_CODE.FieldName = "SUB_CODE";
            this.SUB_CODE.Name = "SUB_CODE";
            this.SUB_CODE.Visible = true;
            this.SUB_CODE.VisibleIndex = 0;
            this.SUB_CODE.Width = 315;
            // 
            // subUpdateFlag
            // 
            this.subUpdateFlag.Caption = "更新标志";
            this.subUpdateFlag.FieldName = "subUpdateFlag";
            this.subUpdateFlag.Name = "subUpdateFlag";
            // 
            // btnSave
            // 
            this.highlighter1.SetHighlightOnFocus(this.btnSave, true);
            this.btnSave.Location = new System.Drawing.Point(272, 343);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 29);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 351);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "*Delete键删除选中行";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Location = new System.Drawing.Point(12, 15);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(65, 12);
            this.xLabel1.TabIndex = 19;
            this.xLabel1.Text = "开始单号：";
            // 
            // txtBeginCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtBeginCode, true);
            this.txtBeginCode.Location = new System.Drawing.Point(83, 12);
            this.txtBeginCode.Name = "txtBeginCode";
            this.txtBeginCode.Size = new System.Drawing.Size(114, 21);
            this.txtBeginCode.TabIndex = 20;
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Location = new System.Drawing.Point(203, 15);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(65, 12);
            this.xLabel2.TabIndex = 21;
            this.xLabel2.Text = "结束单号：";
            // 
            // txtEndCode
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtEndCode, true);
            this.txtEndCode.Location = new System.Drawing.Point(274, 12);
            this.txtEndCode.Name = "txtEndCode";
            this.txtEndCode.Size = new System.Drawing.Size(114, 21);
            this.txtEndCode.TabIndex = 22;
            // 
            // btnCreate
            // 
            this.highlighter1.SetHighlightOnFocus(this.btnCreate, true);
            this.btnCreate.Location = new System.Drawing.Point(137, 81);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(127, 29);
            this.btnCreate.TabIndex = 23;
            this.btnCreate.Text = "生成(&C)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // Check
            // 
            this.Check.AutoSize = true;
            this.Check.Location = new System.Drawing.Point(12, 52);
            this.Check.Name = "Check";
            this.Check.Size = new System.Drawing.Size(15, 14);
            this.Check.TabIndex = 24;
            this.Check.UseVisualStyleBackColor = true;
            this.Check.CheckedChanged += new System.EventHandler(this.Check_CheckedChanged);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Location = new System.Drawing.Point(33, 52);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(65, 12);
            this.xLabel3.TabIndex = 25;
            this.xLabel3.Text = "单号前缀：";
            // 
            // txtPrefix
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtPrefix, true);
            this.txtPrefix.Location = new System.Drawing.Point(104, 45);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.ReadOnly = true;
            this.txtPrefix.Size = new System.Drawing.Size(89, 21);
            this.txtPrefix.TabIndex = 26;
            // 
            // xLabel4
            // 
            this.xLabel4.AutoSize = true;
            this.xLabel4.Location = new System.Drawing.Point(199, 48);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(65, 12);
            this.xLabel4.TabIndex = 27;
            this.xLabel4.Text = "单号后缀：";
            // 
            // txtSuffix
            // 
            this.highlighter1.SetHighlightOnFocus(this.txtSuffix, true);
            this.txtSuffix.Location = new System.Drawing.Point(274, 45);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.ReadOnly = true;
            this.txtSuffix.Size = new System.Drawing.Size(86, 21);
            this.txtSuffix.TabIndex = 28;
            // 
            // frm_SubCodeAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(434, 384);
            this.Controls.Add(this.txtSuffix);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.Check);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.txtEndCode);
            this.Controls.Add(this.xLabel2);
            this.Controls.Add(this.txtBeginCode);
            this.Controls.Add(this.xLabel1);
            this.Controls.Add(this.gcSubCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_SubCodeAdd";
            this.Text = "子单录入";
            this.Load += new System.EventHandler(this.frm_SubCodeAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSubCode)).EndInit();
            this.MenuRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSubCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gcSubCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSubCode;
        private DevExpress.XtraGrid.Columns.GridColumn WORK_ID;
        private DevExpress.XtraGrid.Columns.GridColumn SUB_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn subUpdateFlag;
        private Client.Pub.WinFormsUI.Controls.XButton btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn WS_ID;
        private System.Windows.Forms.ContextMenuStrip MenuRight;
        private System.Windows.Forms.ToolStripMenuItem MenuRightDelete;
        private System.Windows.Forms.Label label1;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel1;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtBeginCode;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel2;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtEndCode;
        private Client.Pub.WinFormsUI.Controls.XButton btnCreate;
        private Client.Pub.WinFormsUI.Controls.XCheckBox Check;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel3;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtPrefix;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel4;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSuffix;
    }
}
