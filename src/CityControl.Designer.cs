namespace Client.Exp.ShareClass
{
    partial class CityControl
    {
        private DevExpress.XtraGrid.Views.Grid.GridView gvCityInfo;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn CITY;
        private DevExpress.XtraGrid.Columns.GridColumn DISTRICT;
        private DevExpress.XtraGrid.GridControl gcCityInfo;
        private System.Windows.Forms.TextBox txtCityInfo;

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
            this.txtCityInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtCityInfo
            // 
            this.txtCityInfo.Location = new System.Drawing.Point(0, 0);
            this.txtCityInfo.MaxLength = 50;
            this.txtCityInfo.Name = "txtCityInfo";
            this.txtCityInfo.Size = new System.Drawing.Size(175, 21);
            this.txtCityInfo.TabIndex = 0;
            this.txtCityInfo.Click += new System.EventHandler(this.txtCityInfo_Click_1);
            this.txtCityInfo.TextChanged += new System.EventHandler(this.txtCityInfo_TextChanged);
            this.txtCityInfo.Enter += new System.EventHandler(this.txtCityInfo_Enter);
            this.txtCityInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCityInfo_KeyDown);
            // 
            // CityControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtCityInfo);
            this.Name = "CityControl";
            this.Size = new System.Drawing.Size(175, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
