namespace Client.Exp.ShareClass
{
    partial class frm_WayBillPrint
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
            this.btnPreview = new Client.Pub.WinFormsUI.Controls.XButton();
            this.btnPrint = new Client.Pub.WinFormsUI.Controls.XButton();
            this.gridSubCodePrint = new FlexCell.Grid();
            this.SuspendLayout();
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(326, 367);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(108, 31);
            this.btnPreview.TabIndex = 15;
            this.btnPreview.Text = "打印预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(449, 367);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(108, 31);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // gridSubCodePrint
            // 
            this.gridSubCodePrint.CheckedImage = null;
            this.gridSubCodePrint.DefaultFont = new System.Drawing.Font("SimSun", 9F);
            this.gridSubCodePrint.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridSubCodePrint.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gridSubCodePrint.Location = new System.Drawing.Point(12, 12);
            this.gridSubCodePrint.Name = "gridSubCodePrint";
            this.gridSubCodePrint.Size = new System.Drawing.Size(545, 349);
            this.gridSubCodePrint.TabIndex = 29;
            this.gridSubCodePrint.UncheckedImage = null;
            // 
            // frm_WayBillPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 410);
            this.Controls.Add(this.gridSubCodePrint);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnPrint);
            this.Name = "frm_WayBillPrint";
            this.Text = "frm_WayBillPrint";
            this.Load += new System.EventHandler(this.frm_WayBillPrint_Load);
            this.ResumeLayout(false);

        }

        private Client.Pub.WinFormsUI.Controls.XButton btnPreview;
        private Client.Pub.WinFormsUI.Controls.XButton btnPrint;
        private FlexCell.Grid gridSubCodePrint;
    }
}
