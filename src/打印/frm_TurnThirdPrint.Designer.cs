namespace Client.Exp.ShareClass.打印
{
    partial class frm_TurnThirdPrint
    {
        private Client.Pub.WinFormsUI.Controls.XButton btnPrint;
        private Client.Pub.WinFormsUI.Controls.XButton btnPreview;
        private FlexCell.Grid grid1;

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
            this.btnPrint = new Client.Pub.WinFormsUI.Controls.XButton();
            this.btnPreview = new Client.Pub.WinFormsUI.Controls.XButton();
            this.grid1 = new FlexCell.Grid();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(685, 453);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(122, 33);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(557, 453);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(122, 33);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "打印浏览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // grid1
            // 
            this.grid1.CheckedImage = null;
            this.grid1.DefaultFont = new System.Drawing.Font("SimSun", 9F);
            this.grid1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid1.GridColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.grid1.Location = new System.Drawing.Point(12, 12);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(795, 435);
            this.grid1.TabIndex = 28;
            this.grid1.UncheckedImage = null;
            // 
            // frm_TurnThirdPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 498);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Name = "frm_TurnThirdPrint";
            this.Text = "转第三方信息打印";
            this.Load += new System.EventHandler(this.frm_TurnThirdPrint_Load);
            this.ResumeLayout(false);
        }
    }
}
