namespace Client.Exp.ShareClass
{
    partial class EsaidControl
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
            this.components = new System.ComponentModel.Container();
            this.myCheckBox2 = new System.Windows.Forms.CheckBox();
            this.myTextBox5 = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtTemp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // myCheckBox2
            // 
            this.myCheckBox2.AutoSize = true;
            this.myCheckBox2.Location = new System.Drawing.Point(9, 13);
            this.myCheckBox2.Name = "myCheckBox2";
            this.myCheckBox2.Size = new System.Drawing.Size(114, 16);
            this.myCheckBox2.TabIndex = 0;
            this.myCheckBox2.Text = "电子称称重  -->";
            this.myCheckBox2.UseVisualStyleBackColor = true;
            this.myCheckBox2.CheckedChanged += new System.EventHandler(this.myCheckBox2_CheckedChanged);
            // 
            // myTextBox5
            // 
            this.myTextBox5.BackColor = System.Drawing.Color.SandyBrown;
            this.myTextBox5.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.myTextBox5.ForeColor = System.Drawing.Color.White;
            this.myTextBox5.Location = new System.Drawing.Point(124, 0);
            this.myTextBox5.Name = "myTextBox5";
            this.myTextBox5.ReadOnly = true;
            this.myTextBox5.Size = new System.Drawing.Size(136, 44);
            this.myTextBox5.TabIndex = 21;
            this.myTextBox5.Text = "0";
            this.myTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox5.TextChanged += new System.EventHandler(this.myTextBox5_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(262, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "KG";
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtTemp
            // 
            this.txtTemp.AcceptsReturn = true;
            this.txtTemp.Location = new System.Drawing.Point(9, 55);
            this.txtTemp.Multiline = true;
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTemp.Size = new System.Drawing.Size(76, 25);
            this.txtTemp.TabIndex = 24;
            // 
            // EsaidControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtTemp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myTextBox5);
            this.Controls.Add(this.myCheckBox2);
            this.MaximumSize = new System.Drawing.Size(283, 44);
            this.MinimumSize = new System.Drawing.Size(283, 44);
            this.Name = "EsaidControl";
            this.Size = new System.Drawing.Size(283, 44);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox myCheckBox2;
        private System.Windows.Forms.MaskedTextBox myTextBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
    }
}
