/*
 * A modal dialog that imports work codes from a data collector and hands them back to its caller.
 * The type passed to the constructor picks one of five collector tables, which are LJ, FJ, DJ, PJ
 * and FH for types 0 to 4. The import button fills collectorDataSet and lists each trimmed
 * WorkCode. The confirm button then copies that same table into SanValue and closes with
 * DialogResult.OK. Import must come before confirm, because confirm reads only collectorDataSet;
 * the caller reads the result through GetSanValue after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Controls;
using Common.DataSet.Exp;

namespace Client.Exp.ShareClass
{
    public class ScanData : Form
    {
        private XButton btnImpor;
        private XLabel label9;
        private XButton btnRecive;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListBox listBox1;
        private XButton xButton1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when disposing explicitly; the base Form disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the three Click handlers, so the constructor must call it
        /// before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanData));
            this.btnImpor = new XButton();
            this.label9 = new XLabel();
            this.btnRecive = new XButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.xButton1 = new XButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImpor
            // 
            this.btnImpor.Location = new System.Drawing.Point(125, 12);
            this.btnImpor.Name = "btnImpor";
            this.btnImpor.Size = new System.Drawing.Size(90, 23);
            this.btnImpor.TabIndex = 18;
            this.btnImpor.Text = "导入数据";
            this.btnImpor.UseVisualStyleBackColor = true;
            this.btnImpor.Click += new System.EventHandler(this.btnImpor_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(103, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "-->";
            // 
            // btnRecive
            // 
            this.btnRecive.Location = new System.Drawing.Point(12, 12);
            this.btnRecive.Name = "btnRecive";
            this.btnRecive.Size = new System.Drawing.Size(90, 23);
            this.btnRecive.TabIndex = 16;
            this.btnRecive.Text = "接收数据(&J)";
            this.btnRecive.UseVisualStyleBackColor = true;
            this.btnRecive.Click += new System.EventHandler(this.btnRecive_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(251, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "支持型号：Casio DT-930 / DT-940数据采集器";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = global::Client.Exp.ShareClass.Properties.Resources.xxxx;
            this.pictureBox1.Location = new System.Drawing.Point(352, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(176, 422);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(14, 74);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(314, 316);
            this.listBox1.TabIndex = 21;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("宋体", 15F);
            this.xButton1.ForeColor = System.Drawing.Color.Red;
            this.xButton1.Location = new System.Drawing.Point(173, 396);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(155, 38);
            this.xButton1.TabIndex = 22;
            this.xButton1.Text = "确认";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // ScanData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 446);
            this.Controls.Add(this.xButton1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnImpor);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnRecive);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ScanData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采集器操作";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The import and confirm handlers both branch on this value. Any value outside 0 to 4
        /// makes import set collectorDataSet to null, so confirm then keeps asking for an import.
        /// </summary>
        int _type = -1;

        /// <param name="type">0：接货扫描 1：发件扫描 2：到件扫描 3：派件扫描 4：返货扫描</param>
        public ScanData(int type)
        {
            InitializeComponent();
            _type = type;
        }
        /// <summary>
        /// 设置扫描方式 true用脚本  false用参数
        /// </summary>
        public bool SetScanType { set { _scanType = value; } }
         bool _scanType = false ;

        /// <summary>
        /// This stays null until confirm succeeds. GetSanValue returns this same array, not a copy.
        /// </summary>
        public string[] SanValue;

        public string[] GetSanValue { get { return SanValue; } }

        private void btnRecive_Click(object sender, EventArgs e)
        {
            // Receiving changes neither collectorDataSet nor the list box; only the import button
            // fills them.
            DataReadAndDown.SendData();
        }

        private void btnImpor_Click(object sender, EventArgs e)
        {
            // A new collector utility is created for each import, so nothing is kept between
            // clicks.
            IDataCollector idata = new DataCollectorUtil();
            
            // Each branch replaces collectorDataSet with the latest result. If the call returns
            // null, later confirm clicks keep prompting. The list box is never cleared, so a
            // second import adds its codes below the first ones.
            if (_type == 0)
            {
                collectorDataSet = idata.AcceptWorkCode();
                if (collectorDataSet != null)
                {
                    foreach (ImportDataCollectorDataSet.LJCollectorRow row in collectorDataSet.LJCollector.Rows)
                    {
                        // Trim here matches the Trim in the confirm handler, so each listed code
                        // equals its SanValue entry.
                        listBox1.Items.Add(row.WorkCode.Trim());
                    }
                }
                
                
            }
            else if (_type == 1)
            {
                collectorDataSet = idata.SendScanning();
                if (collectorDataSet != null)
                {
                    foreach (ImportDataCollectorDataSet.FJCollectorRow row in collectorDataSet.FJCollector.Rows)
                    {
                        listBox1.Items.Add(row.WorkCode.Trim());
                    }
                }
            }
            else if (_type == 2)
            {
                collectorDataSet = idata.ArriveScanning();
                if (collectorDataSet != null)
                {
                    foreach (ImportDataCollectorDataSet.DJCollectorRow row in collectorDataSet.DJCollector.Rows)
                    {
                        listBox1.Items.Add(row.WorkCode.Trim());
                    }
                }
            }
            else if (_type == 3)
            {
                collectorDataSet = idata.DeliveryScanning();
                if (collectorDataSet != null)
                {
                    foreach (ImportDataCollectorDataSet.PJCollectorRow row in collectorDataSet.PJCollector.Rows)
                    {
                        listBox1.Items.Add(row.WorkCode.Trim());
                    }
                }
            }
            else if (_type == 4)
            {
                collectorDataSet = idata.BackGooodsScanning();
                if (collectorDataSet != null)
                {
                    foreach (ImportDataCollectorDataSet.FHCollectorRow row in collectorDataSet.FHCollector.Rows)
                    {
                        listBox1.Items.Add(row.WorkCode.Trim());
                    }
                }
            }
            else
            {
                collectorDataSet = null;
            }
        }

        private ImportDataCollectorDataSet collectorDataSet;


        /// <summary>
        /// Builds SanValue from collectorDataSet, not from the list box, so it holds only the last
        /// import, trimmed the same way. Without a successful import it asks for one and the
        /// dialog stays open.
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e)
        {
            if (collectorDataSet == null)
            {
                MessageBox.Show("请先导入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (_type == 0)
            {
                // The array is sized to the row count, so i fills it exactly. For example, 3 rows
                // give indices 0 to 2. An empty table gives an empty array, and the dialog still
                // closes with OK.
                SanValue = new string[collectorDataSet.LJCollector.Rows.Count];
                int i = 0;
                foreach (ImportDataCollectorDataSet.LJCollectorRow row in collectorDataSet.LJCollector.Rows)
                {
                    SanValue[i] = row.WorkCode.Trim();
                    i++;
                }
            }
            else if (_type == 1)
            {
                SanValue = new string[collectorDataSet.FJCollector.Rows.Count];
                int i = 0;
                foreach (ImportDataCollectorDataSet.FJCollectorRow row in collectorDataSet.FJCollector.Rows)
                {
                    SanValue[i] = row.WorkCode.Trim();
                    i++;
                }

            }
            else if (_type == 2)
            {
                SanValue = new string[collectorDataSet.DJCollector.Rows.Count];
                int i = 0;
                foreach (ImportDataCollectorDataSet.DJCollectorRow row in collectorDataSet.DJCollector.Rows)
                {
                    SanValue[i] = row.WorkCode.Trim();
                    i++;
                }
            }
            else if (_type == 3)
            {
                SanValue = new string[collectorDataSet.PJCollector.Rows.Count];
                int i = 0;
                foreach (ImportDataCollectorDataSet.PJCollectorRow row in collectorDataSet.PJCollector.Rows)
                {
                    SanValue[i] = row.WorkCode.Trim();
                    i++;
                }
            }
            else if (_type == 4)
            {
                SanValue = new string[collectorDataSet.FHCollector.Rows.Count];
                int i = 0;
                foreach (ImportDataCollectorDataSet.FHCollectorRow row in collectorDataSet.FHCollector.Rows)
                {
                    SanValue[i] = row.WorkCode.Trim();
                    i++;
                }
            }

            // On a form shown with ShowDialog, setting DialogResult closes it. The caller can then
            // read GetSanValue.
            this.DialogResult = DialogResult.OK;
        }

       
    }
}
