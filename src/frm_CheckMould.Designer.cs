namespace Client.Exp.ShareClass
{
    partial class frm_CheckMould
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
            this.rboMould1 = new Client.Pub.WinFormsUI.Controls.XRadioButton();
            this.rboMould2 = new Client.Pub.WinFormsUI.Controls.XRadioButton();
            this.rboMould3 = new Client.Pub.WinFormsUI.Controls.XRadioButton();
            this.txtPrint = new Client.Pub.WinFormsUI.Controls.XButton();
            this.SuspendLayout();
            // 
            // rboMould1
            // 
            this.rboMould1.AutoSize = true;
            this.rboMould1.Checked = true;
            this.rboMould1.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rboMould1.Location = new System.Drawing.Point(32, 21);
            this.rboMould1.Name = "rboMould1";
            this.rboMould1.Size = new System.Drawing.Size(436, 28);
            this.rboMould1.TabIndex = 3;
            this.rboMould1.TabStop = true;
            this.rboMould1.Text = "子单打印模板：只打印主单号和子单号";
            this.rboMould1.UseVisualStyleBackColor = true;
            // 
            // rboMould2
            // 
            this.rboMould2.AutoSize = true;
            this.rboMould2.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rboMould2.Location = new System.Drawing.Point(32, 61);
            this.rboMould2.Name = "rboMould2";
            this.rboMould2.Size = new System.Drawing.Size(628, 28);
            this.rboMould2.TabIndex = 4;
            this.rboMould2.Text = "无子单号打印模板：打印主单号、件数、代收款、到付款";
            this.rboMould2.UseVisualStyleBackColor = true;
            // 
            // rboMould3
            // 
            this.rboMould3.AutoSize = true;
            this.rboMould3.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rboMould3.Location = new System.Drawing.Point(32, 105);
            this.rboMould3.Name = "rboMould3";
            this.rboMould3.Size = new System.Drawing.Size(268, 28);
            this.rboMould3.TabIndex = 5;
            this.rboMould3.Text = "发件明细详细打印模板";
            this.rboMould3.UseVisualStyleBackColor = true;
            // 
            // txtPrint
            // 
            this.txtPrint.Font = new System.Drawing.Font("SimSun", 13F);
            this.txtPrint.Location = new System.Drawing.Point(500, 147);
            this.txtPrint.Name = "txtPrint";
            this.txtPrint.Size = new System.Drawing.Size(144, 41);
            this.txtPrint.TabIndex = 6;
            this.txtPrint.Text = "打印(&P)";
            this.txtPrint.UseVisualStyleBackColor = true;
            this.txtPrint.Click += new System.EventHandler(this.txtPrint_Click);
            // 
            // frm_CheckMould
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 200);
            this.Controls.Add(this.txtPrint);
            this.Controls.Add(this.rboMould3);
            this.Controls.Add(this.rboMould1);
            this.Controls.Add(this.rboMould2);
            this.Name = "frm_CheckMould";
            this.Text = "模板选择";
            this.Load += new System.EventHandler(this.frm_CheckMould_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Client.Pub.WinFormsUI.Controls.XRadioButton rboMould1;
        private Client.Pub.WinFormsUI.Controls.XRadioButton rboMould2;
        private Client.Pub.WinFormsUI.Controls.XRadioButton rboMould3;
        private Client.Pub.WinFormsUI.Controls.XButton txtPrint;
    }
}
