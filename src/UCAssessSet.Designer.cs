namespace Client.Exp.ShareClass
{
    partial class UCAssessSet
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
            this.lblWarehouseName = new System.Windows.Forms.Label();
            this.cbState = new System.Windows.Forms.CheckBox();
            this.cbHurl24 = new System.Windows.Forms.CheckBox();
            this.cbHurl48 = new System.Windows.Forms.CheckBox();
            this.cbHurl72 = new System.Windows.Forms.CheckBox();
            this.cbSuccessRate72 = new System.Windows.Forms.CheckBox();
            this.cbSuccessRate48 = new System.Windows.Forms.CheckBox();
            this.cbSuccessRate24 = new System.Windows.Forms.CheckBox();
            this.cbTryDeliveryRate72 = new System.Windows.Forms.CheckBox();
            this.cbTryDeliveryRate48 = new System.Windows.Forms.CheckBox();
            this.cbTryDeliveryRate24 = new System.Windows.Forms.CheckBox();
            this.lblSE_ID = new System.Windows.Forms.Label();
            this.lblSS_ID = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblWarehouseName
            // 
            this.lblWarehouseName.AutoSize = true;
            this.lblWarehouseName.Location = new System.Drawing.Point(24, 12);
            this.lblWarehouseName.Name = "lblWarehouseName";
            this.lblWarehouseName.Size = new System.Drawing.Size(59, 12);
            this.lblWarehouseName.TabIndex = 0;
            this.lblWarehouseName.Text = "北京仓_BJ";
            // 
            // cbState
            // 
            this.cbState.AutoSize = true;
            this.cbState.Location = new System.Drawing.Point(240, 13);
            this.cbState.Name = "cbState";
            this.cbState.Size = new System.Drawing.Size(48, 16);
            this.cbState.TabIndex = 1;
            this.cbState.Text = "作废";
            this.cbState.UseVisualStyleBackColor = true;
            // 
            // cbHurl24
            // 
            this.cbHurl24.AutoSize = true;
            this.cbHurl24.Location = new System.Drawing.Point(26, 39);
            this.cbHurl24.Name = "cbHurl24";
            this.cbHurl24.Size = new System.Drawing.Size(84, 16);
            this.cbHurl24.TabIndex = 2;
            this.cbHurl24.Text = "24小时妥投";
            this.cbHurl24.UseVisualStyleBackColor = true;
            // 
            // cbHurl48
            // 
            this.cbHurl48.AutoSize = true;
            this.cbHurl48.Location = new System.Drawing.Point(26, 61);
            this.cbHurl48.Name = "cbHurl48";
            this.cbHurl48.Size = new System.Drawing.Size(84, 16);
            this.cbHurl48.TabIndex = 3;
            this.cbHurl48.Text = "48小时妥投";
            this.cbHurl48.UseVisualStyleBackColor = true;
            // 
            // cbHurl72
            // 
            this.cbHurl72.AutoSize = true;
            this.cbHurl72.Location = new System.Drawing.Point(26, 83);
            this.cbHurl72.Name = "cbHurl72";
            this.cbHurl72.Size = new System.Drawing.Size(84, 16);
            this.cbHurl72.TabIndex = 4;
            this.cbHurl72.Text = "72小时妥投";
            this.cbHurl72.UseVisualStyleBackColor = true;
            // 
            // cbSuccessRate72
            // 
            this.cbSuccessRate72.AutoSize = true;
            this.cbSuccessRate72.Location = new System.Drawing.Point(128, 83);
            this.cbSuccessRate72.Name = "cbSuccessRate72";
            this.cbSuccessRate72.Size = new System.Drawing.Size(96, 16);
            this.cbSuccessRate72.TabIndex = 7;
            this.cbSuccessRate72.Text = "72小时成功率";
            this.cbSuccessRate72.UseVisualStyleBackColor = true;
            // 
            // cbSuccessRate48
            // 
            this.cbSuccessRate48.AutoSize = true;
            this.cbSuccessRate48.Location = new System.Drawing.Point(128, 61);
            this.cbSuccessRate48.Name = "cbSuccessRate48";
            this.cbSuccessRate48.Size = new System.Drawing.Size(96, 16);
            this.cbSuccessRate48.TabIndex = 6;
            this.cbSuccessRate48.Text = "48小时成功率";
            this.cbSuccessRate48.UseVisualStyleBackColor = true;
            // 
            // cbSuccessRate24
            // 
            this.cbSuccessRate24.AutoSize = true;
            this.cbSuccessRate24.Location = new System.Drawing.Point(128, 39);
            this.cbSuccessRate24.Name = "cbSuccessRate24";
            this.cbSuccessRate24.Size = new System.Drawing.Size(96, 16);
            this.cbSuccessRate24.TabIndex = 5;
            this.cbSuccessRate24.Text = "24小时成功率";
            this.cbSuccessRate24.UseVisualStyleBackColor = true;
            // 
            // cbTryDeliveryRate72
            // 
            this.cbTryDeliveryRate72.AutoSize = true;
            this.cbTryDeliveryRate72.Location = new System.Drawing.Point(240, 83);
            this.cbTryDeliveryRate72.Name = "cbTryDeliveryRate72";
            this.cbTryDeliveryRate72.Size = new System.Drawing.Size(120, 16);
            this.cbTryDeliveryRate72.TabIndex = 10;
            this.cbTryDeliveryRate72.Text = "72小时尝试投递率";
            this.cbTryDeliveryRate72.UseVisualStyleBackColor = true;
            // 
            // cbTryDeliveryRate48
            // 
            this.cbTryDeliveryRate48.AutoSize = true;
            this.cbTryDeliveryRate48.Location = new System.Drawing.Point(240, 61);
            this.cbTryDeliveryRate48.Name = "cbTryDeliveryRate48";
            this.cbTryDeliveryRate48.Size = new System.Drawing.Size(120, 16);
            this.cbTryDeliveryRate48.TabIndex = 9;
            this.cbTryDeliveryRate48.Text = "48小时尝试投递率";
            this.cbTryDeliveryRate48.UseVisualStyleBackColor = true;
            // 
            // cbTryDeliveryRate24
            // 
            this.cbTryDeliveryRate24.AutoSize = true;
            this.cbTryDeliveryRate24.Location = new System.Drawing.Point(240, 39);
            this.cbTryDeliveryRate24.Name = "cbTryDeliveryRate24";
            this.cbTryDeliveryRate24.Size = new System.Drawing.Size(120, 16);
            this.cbTryDeliveryRate24.TabIndex = 8;
            this.cbTryDeliveryRate24.Text = "24小时尝试投递率";
            this.cbTryDeliveryRate24.UseVisualStyleBackColor = true;
            // 
            // lblSE_ID
            // 
            this.lblSE_ID.AutoSize = true;
            this.lblSE_ID.Location = new System.Drawing.Point(227, 17);
            this.lblSE_ID.Name = "lblSE_ID";
            this.lblSE_ID.Size = new System.Drawing.Size(0, 12);
            this.lblSE_ID.TabIndex = 11;
            this.lblSE_ID.Visible = false;
            // 
            // lblSS_ID
            // 
            this.lblSS_ID.AutoSize = true;
            this.lblSS_ID.Location = new System.Drawing.Point(253, 19);
            this.lblSS_ID.Name = "lblSS_ID";
            this.lblSS_ID.Size = new System.Drawing.Size(0, 12);
            this.lblSS_ID.TabIndex = 12;
            this.lblSS_ID.Visible = false;
            // 
            // UCAssessSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.lblSS_ID);
            this.Controls.Add(this.lblSE_ID);
            this.Controls.Add(this.cbTryDeliveryRate72);
            this.Controls.Add(this.cbTryDeliveryRate48);
            this.Controls.Add(this.cbTryDeliveryRate24);
            this.Controls.Add(this.cbSuccessRate72);
            this.Controls.Add(this.cbSuccessRate48);
            this.Controls.Add(this.cbSuccessRate24);
            this.Controls.Add(this.cbHurl72);
            this.Controls.Add(this.cbHurl48);
            this.Controls.Add(this.cbHurl24);
            this.Controls.Add(this.cbState);
            this.Controls.Add(this.lblWarehouseName);
            this.MaximumSize = new System.Drawing.Size(382, 123);
            this.MinimumSize = new System.Drawing.Size(382, 123);
            this.Name = "UCAssessSet";
            this.Size = new System.Drawing.Size(382, 123);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblWarehouseName;
        private System.Windows.Forms.CheckBox cbState;
        private System.Windows.Forms.CheckBox cbHurl24;
        private System.Windows.Forms.CheckBox cbHurl48;
        private System.Windows.Forms.CheckBox cbHurl72;
        private System.Windows.Forms.CheckBox cbSuccessRate72;
        private System.Windows.Forms.CheckBox cbSuccessRate48;
        private System.Windows.Forms.CheckBox cbSuccessRate24;
        private System.Windows.Forms.CheckBox cbTryDeliveryRate72;
        private System.Windows.Forms.CheckBox cbTryDeliveryRate48;
        private System.Windows.Forms.CheckBox cbTryDeliveryRate24;
        private System.Windows.Forms.Label lblSE_ID;
        private System.Windows.Forms.Label lblSS_ID;
    }
}
