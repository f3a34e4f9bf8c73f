namespace Client.Exp.ShareClass
{
    partial class UCClientControls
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
            this.txtClientInfo = new System.Windows.Forms.TextBox();
            this.cbIsCanArrayChoose = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtClientInfo
            // 
            this.txtClientInfo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtClientInfo.Location = new System.Drawing.Point(-1, 0);
            this.txtClientInfo.Name = "txtClientInfo";
            this.txtClientInfo.Size = new System.Drawing.Size(74, 21);
            this.txtClientInfo.TabIndex = 0;
            this.txtClientInfo.Click += new System.EventHandler(this.TxtClientInfoClick);
            this.txtClientInfo.TextChanged += new System.EventHandler(this.TxtClientInfoTextChanged);
            this.txtClientInfo.Enter += new System.EventHandler(this.TxtClientInfoEnter);
            this.txtClientInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClientInfo_KeyDown);
            // 
            // cbIsCanArrayChoose
            // 
            this.cbIsCanArrayChoose.AutoSize = true;
            this.cbIsCanArrayChoose.Location = new System.Drawing.Point(151, 5);
            this.cbIsCanArrayChoose.Name = "cbIsCanArrayChoose";
            this.cbIsCanArrayChoose.Size = new System.Drawing.Size(72, 16);
            this.cbIsCanArrayChoose.TabIndex = 1;
            this.cbIsCanArrayChoose.Text = "是否多选";
            this.cbIsCanArrayChoose.UseVisualStyleBackColor = true;
            this.cbIsCanArrayChoose.Visible = false;
            this.cbIsCanArrayChoose.CheckedChanged += new System.EventHandler(this.CbIsCanArrayChooseCheckedChanged);
            // 
            // UCClientControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbIsCanArrayChoose);
            this.Controls.Add(this.txtClientInfo);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCClientControls";
            this.Size = new System.Drawing.Size(74, 20);
            this.Load += new System.EventHandler(this.UCClientControlsLoad);
            this.Leave += new System.EventHandler(this.UCClientControlsLeave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtClientInfo;
        private System.Windows.Forms.CheckBox cbIsCanArrayChoose;

    }

    
}
