namespace Client.Exp.ShareClass
{
    partial class CompanyControls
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tvCompany = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tspSelectedAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tspCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvCompany
            // 
            this.tvCompany.CheckBoxes = true;
            this.tvCompany.ContextMenuStrip = this.contextMenuStrip1;
            this.tvCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCompany.Location = new System.Drawing.Point(0, 0);
            this.tvCompany.Name = "tvCompany";
            this.tvCompany.ShowNodeToolTips = true;
            this.tvCompany.Size = new System.Drawing.Size(170, 209);
            this.tvCompany.TabIndex = 0;
            this.tvCompany.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCompany_NodeMouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspSelectedAll,
            this.tspCancel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // tspSelectedAll
            // 
            this.tspSelectedAll.Name = "tspSelectedAll";
            this.tspSelectedAll.Size = new System.Drawing.Size(152, 22);
            this.tspSelectedAll.Text = "全选";
            this.tspSelectedAll.Click += new System.EventHandler(this.tspSelectedAll_Click);
            // 
            // tspCancel
            // 
            this.tspCancel.Name = "tspCancel";
            this.tspCancel.Size = new System.Drawing.Size(152, 22);
            this.tspCancel.Text = "取消";
            this.tspCancel.Click += new System.EventHandler(this.tspCancel_Click);
            // 
            // CompanyControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvCompany);
            this.Name = "CompanyControls";
            this.Size = new System.Drawing.Size(170, 209);
            this.Load += new System.EventHandler(this.CompanyControls_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvCompany;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tspSelectedAll;
        private System.Windows.Forms.ToolStripMenuItem tspCancel;

    }
}
