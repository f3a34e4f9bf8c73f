namespace Client.Exp.ShareClass.打印
{
    partial class frm_PrintReturnToClient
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
            this.grid1 = new FlexCell.Grid();
            this.SuspendLayout();
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(550, 500);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(122, 29);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.Text = "打印浏览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(678, 500);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(122, 29);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grid1
            // 
            this.grid1.CheckedImage = null;
            this.grid1.DefaultFont = new System.Drawing.Font("SimSun", 9F);
            this.grid1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grid1.Location = new System.Drawing.Point(12, 12);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(788, 482);
            this.grid1.TabIndex = 24;
            this.grid1.UncheckedImage = null;
            // 
            // frm_PrintReturnToClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 541);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Name = "frm_PrintReturnToClient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "将货退给客户打印";
            this.Load += new System.EventHandler(this.frm_PrintReturnToClient_Load);
            this.ResumeLayout(false);

        }

        private Client.Pub.WinFormsUI.Controls.XButton btnPreview;
        private Client.Pub.WinFormsUI.Controls.XButton btnPrint;
        private FlexCell.Grid grid1;
    }
}
