namespace Client.Exp.ShareClass
{
    partial class CarrierUserControl 
    {

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_CarrierNameShow = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txt_CarrierNameShow
            // 
            this.txt_CarrierNameShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_CarrierNameShow.Location = new System.Drawing.Point(0, 0);
            this.txt_CarrierNameShow.Name = "txt_CarrierNameShow";
            this.txt_CarrierNameShow.Size = new System.Drawing.Size(152, 21);
            this.txt_CarrierNameShow.TabIndex = 0;
            this.txt_CarrierNameShow.TextChanged += new System.EventHandler(this.txt_CarrierNameShow_TextChanged);
            this.txt_CarrierNameShow.Enter += new System.EventHandler(this.txt_CarrierNameShow_Enter);
            this.txt_CarrierNameShow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CarrierNameShow_KeyDown);
            // 
            // CarrierUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_CarrierNameShow);
            this.Name = "CarrierUserControl";
            this.Size = new System.Drawing.Size(153, 21);
            this.Load += new System.EventHandler(this.CarrierUserControl_Load);
            this.Leave += new System.EventHandler(this.CarrierUserControl_Leave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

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

        private System.Windows.Forms.TextBox txt_CarrierNameShow;
    }
}
