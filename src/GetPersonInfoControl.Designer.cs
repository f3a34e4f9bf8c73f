namespace Client.Exp.ShareClass
{
    partial class GetPersonInfoControl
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
            this.txtGetPersonInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtGetPersonInfo
            // 
            this.txtGetPersonInfo.Location = new System.Drawing.Point(0, 0);
            this.txtGetPersonInfo.MaxLength = 50;
            this.txtGetPersonInfo.Name = "txtGetPersonInfo";
            this.txtGetPersonInfo.Size = new System.Drawing.Size(175, 21);
            this.txtGetPersonInfo.TabIndex = 0;
            this.txtGetPersonInfo.Click += new System.EventHandler(this.txtGetPersonInfo_Click_1);
            this.txtGetPersonInfo.TextChanged += new System.EventHandler(this.txtGetPersonInfo_TextChanged);
            this.txtGetPersonInfo.Enter += new System.EventHandler(this.txtGetPersonInfo_Enter);
            this.txtGetPersonInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGetPersonInfo_KeyDown);
            // 
            // GetPersonInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtGetPersonInfo);
            this.Name = "GetPersonInfoControl";
            this.Size = new System.Drawing.Size(175, 21);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtGetPersonInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGetPersonInfo;
        private DevExpress.XtraGrid.GridControl gcGetPersonInfo;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn GET_PERSON;
        private DevExpress.XtraGrid.Columns.GridColumn SORT_AREA_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn GET_CITY;
        private DevExpress.XtraGrid.Columns.GridColumn GET_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn GET_TEL;
        private DevExpress.XtraGrid.Columns.GridColumn GET_PHONE;
    }
}
