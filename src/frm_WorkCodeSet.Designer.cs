namespace Client.Exp.ShareClass
{
    partial class frm_WorkCodeSet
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
            this.btnUp = new Client.Pub.WinFormsUI.Controls.XButton();
            this.btnDown = new Client.Pub.WinFormsUI.Controls.XButton();
            this.btnShowHide = new Client.Pub.WinFormsUI.Controls.XButton();
            this.gcWorkCodeSet = new DevExpress.XtraGrid.GridControl();
            this.gvWorkCodeSet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LABLENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ISSHOWHIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NEEDSHOW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnSave = new Client.Pub.WinFormsUI.Controls.XButton();
            this.btnNeed = new Client.Pub.WinFormsUI.Controls.XButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcWorkCodeSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWorkCodeSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUp
            // 
            this.btnUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnUp.FlatAppearance.BorderSize = 0;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Image = global::Client.Exp.ShareClass.Properties.Resources.up;
            this.btnUp.Location = new System.Drawing.Point(471, 65);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(40, 40);
            this.btnUp.TabIndex = 9;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDown.FlatAppearance.BorderSize = 0;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Image = global::Client.Exp.ShareClass.Properties.Resources.down;
            this.btnDown.Location = new System.Drawing.Point(471, 142);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(40, 40);
            this.btnDown.TabIndex = 10;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnShowHide
            // 
            this.btnShowHide.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnShowHide.Location = new System.Drawing.Point(461, 228);
            this.btnShowHide.Name = "btnShowHide";
            this.btnShowHide.Size = new System.Drawing.Size(58, 29);
            this.btnShowHide.TabIndex = 11;
            this.btnShowHide.Text = "显示";
            this.btnShowHide.UseVisualStyleBackColor = true;
            this.btnShowHide.Click += new System.EventHandler(this.btnShowHide_Click);
            // 
            // gcWorkCodeSet
            // 
            this.gcWorkCodeSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcWorkCodeSet.Location = new System.Drawing.Point(12, 12);
            this.gcWorkCodeSet.MainView = this.gvWorkCodeSet;
            this.gcWorkCodeSet.Name = "gcWorkCodeSet";
            this.gcWorkCodeSet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox});
            this.gcWorkCodeSet.Size = new System.Drawing.Size(436, 349);
            this.gcWorkCodeSet.TabIndex = 12;
            this.gcWorkCodeSet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWorkCodeSet});
            // 
            // gvWorkCodeSet
            // 
            this.gvWorkCodeSet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LABLENAME,
            this.ISSHOWHIDE,
            this.NEEDSHOW});
            this.gvWorkCodeSet.GridControl = this.gcWorkCodeSet;
            this.gvWorkCodeSet.Name = "gvWorkCodeSet";
            this.gvWorkCodeSet.OptionsBehavior.ReadOnly = true;
            this.gvWorkCodeSet.OptionsSelection.MultiSelect = true;
            this.gvWorkCodeSet.OptionsView.ColumnAutoWidth = false;
            this.gvWorkCodeSet.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvWorkCodeSet_FocusedRowChanged);
            // 
            // LABLENAME
            // 
            this.LABLENAME.Caption = "运单标签名称";
            this.LABLENAME.FieldName = "LABLENAME";
            this.LABLENAME.Name = "LABLENAME";
            this.LABLENAME.Visible = true;
            this.LABLENAME.VisibleIndex = 0;
            this.LABLENAME.Width = 159;
            // 
            // ISSHOWHIDE
            // 
            this.ISSHOWHIDE.Caption = "状态";
            this.ISSHOWHIDE.FieldName = "ISSHOWHIDE";
            this.ISSHOWHIDE.Name = "ISSHOWHIDE";
            this.ISSHOWHIDE.Visible = true;
            this.ISSHOWHIDE.VisibleIndex = 1;
            this.ISSHOWHIDE.Width = 138;
            // 
            // NEEDSHOW
            // 
            this.NEEDSHOW.Caption = "标识";
            this.NEEDSHOW.FieldName = "NEEDSHOW";
            this.NEEDSHOW.Name = "NEEDSHOW";
            this.NEEDSHOW.Visible = true;
            this.NEEDSHOW.VisibleIndex = 2;
            this.NEEDSHOW.Width = 93;
            // 
            // repositoryItemComboBox
            // 
            this.repositoryItemComboBox.AutoHeight = false;
            this.repositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox.Name = "repositoryItemComboBox";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(461, 332);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 29);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNeed
            // 
            this.btnNeed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnNeed.Location = new System.Drawing.Point(461, 263);
            this.btnNeed.Name = "btnNeed";
            this.btnNeed.Size = new System.Drawing.Size(58, 29);
            this.btnNeed.TabIndex = 14;
            this.btnNeed.Text = "必输";
            this.btnNeed.UseVisualStyleBackColor = true;
            this.btnNeed.Click += new System.EventHandler(this.btnNeed_Click);
            // 
            // frm_WorkCodeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 373);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gcWorkCodeSet);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnNeed);
            this.Controls.Add(this.btnShowHide);
            this.Controls.Add(this.btnUp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_WorkCodeSet";
            this.Text = "[运单录入]   输入项设置";
            this.Load += new System.EventHandler(this.frm_WorkCodeSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcWorkCodeSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWorkCodeSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Client.Pub.WinFormsUI.Controls.XButton btnUp;
        private Client.Pub.WinFormsUI.Controls.XButton btnDown;
        private Client.Pub.WinFormsUI.Controls.XButton btnShowHide;
        private DevExpress.XtraGrid.GridControl gcWorkCodeSet;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWorkCodeSet;
        private Client.Pub.WinFormsUI.Controls.XButton btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn LABLENAME;
        private DevExpress.XtraGrid.Columns.GridColumn ISSHOWHIDE;
        private DevExpress.XtraGrid.Columns.GridColumn NEEDSHOW;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;
        private Client.Pub.WinFormsUI.Controls.XButton btnNeed;
    }
}
