namespace Client.Exp.ShareClass
{
    partial class frm_SubCodePrint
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
            this.btnPreview.Location = new System.Drawing.Point(281, 383);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(96, 33);
            this.btnPreview.TabIndex = 13;
            this.btnPreview.Text = "打印预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(383, 383);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(96, 33);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // gridSubCodePrint
            // 
            this.gridSubCodePrint.CheckedImage = null;
            this.gridSubCodePrint.DefaultFont = new System.Drawing.Font("SimSun", 9F);
            this.gridSubCodePrint.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridSubCodePrint.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gridSubCodePrint.Location = new System.Drawing.Point(12, 12);
            this.gridSubCodePrint.Name = "gridSubCodePrint";
            this.gridSubCodePrint.Size = new System.Drawing.Size(467, 365);
            this.gridSubCodePrint.TabIndex = 26;
            this.gridSubCodePrint.UncheckedImage = null;
            // 
            // frm_SubCodePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 428);
            this.Controls.Add(this.gridSubCodePrint);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnPrint);
            this.Name = "frm_SubCodePrint";
            this.Text = "frm_SubCodePrint";
            this.Load += new System.EventHandler(this.frm_SubCodePrint_Load);
            this.ResumeLayout(false);
        }

        private Client.Pub.WinFormsUI.Controls.XButton btnPreview;
        private Client.Pub.WinFormsUI.Controls.XButton btnPrint;
        private FlexCell.Grid gridSubCodePrint;
    }
}
