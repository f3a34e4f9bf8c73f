namespace Client.Exp.ShareClass
{
    partial class UCClientAndSite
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
            this.cboClentAndSite = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboClentAndSite
            // 
            this.cboClentAndSite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboClentAndSite.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboClentAndSite.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboClentAndSite.FormattingEnabled = true;
            this.cboClentAndSite.Location = new System.Drawing.Point(0, 0);
            this.cboClentAndSite.Name = "cboClentAndSite";
            this.cboClentAndSite.Size = new System.Drawing.Size(129, 20);
            this.cboClentAndSite.TabIndex = 9;
            this.cboClentAndSite.SelectedIndexChanged += new System.EventHandler(this.CboClentAndSiteSelectedIndexChanged);
            // 
            // UCClientAndSite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cboClentAndSite);
            this.Name = "UCClientAndSite";
            this.Size = new System.Drawing.Size(129, 20);
            this.Load += new System.EventHandler(this.UcClientAndSiteLoad);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ComboBox cboClentAndSite;


    }
}
