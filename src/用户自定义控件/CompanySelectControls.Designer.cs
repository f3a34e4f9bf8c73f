using System;
using System.ComponentModel;

namespace Client.Exp.ShareClass.用户自定义控件
{
    partial class CompanySelectControls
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
            this.xTextBox1 = new Client.Pub.WinFormsUI.Controls.XTextBox();
            this.xLabel1 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.lb_UnitId = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.SuspendLayout();
            // 
            // xTextBox1
            // 
            this.xTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xTextBox1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTextBox1.Location = new System.Drawing.Point(0, 0);
            this.xTextBox1.Name = "xTextBox1";
            this.xTextBox1.Size = new System.Drawing.Size(281, 35);
            this.xTextBox1.TabIndex = 0;
            this.xTextBox1.Click += new System.EventHandler(this.xTextBox1_Click);
            this.xTextBox1.TextChanged += new System.EventHandler(this.xTextBox1_TextChanged);
            this.xTextBox1.Enter += new System.EventHandler(this.xTextBox1_Enter);
            this.xTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xTextBox1_KeyDown);
            // 
            // xLabel1
            // 
            this.xLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xLabel1.Location = new System.Drawing.Point(119, 4);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(0, 29);
            this.xLabel1.TabIndex = 1;
            // 
            // lb_UnitId
            // 
            this.lb_UnitId.AutoSize = true;
            this.lb_UnitId.Location = new System.Drawing.Point(214, 6);
            this.lb_UnitId.Name = "lb_UnitId";
            this.lb_UnitId.Size = new System.Drawing.Size(0, 12);
            this.lb_UnitId.TabIndex = 2;
            this.lb_UnitId.Visible = false;
            // 
            // CompanySelectControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xTextBox1);
            this.Controls.Add(this.lb_UnitId);
            this.Controls.Add(this.xLabel1);
            this.Name = "CompanySelectControls";
            this.Size = new System.Drawing.Size(284, 39);
            this.Load += new System.EventHandler(this.CompanySelectControls_Load);
            this.Leave += new System.EventHandler(this.CompanySelectControls_Leave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Client.Pub.WinFormsUI.Controls.XTextBox xTextBox1;
        private System.Windows.Forms.DataGridView dgv = new System.Windows.Forms.DataGridView();
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel1;
        private Client.Pub.WinFormsUI.Controls.XLabel lb_UnitId;
        private Common.DataSet.Pub.PubDataSet _company;

        /// <summary>
        /// 定义一个事件委托
        /// </summary>
        /// <param name="serder"></param>
        /// <param name="e"></param>
        public delegate void xLableChanged(object serder, EventArgs e);


        private xLableChanged scanChanged;

        [Description("单位名称")]
        [Category("自定义属性")]
        [Browsable(false)]
        public string UnitName
        {
            get { return this.xTextBox1.Text; }
            set { xTextBox1.Text = value; }
        }

        [Description("单位编号")]
        [Category("自定义属性")]
        [Browsable(false)]
        public string UnitCode
        {
            get { return this.xLabel1.Text; }
            set { xLabel1.Text = value; }
        }
        [Description("单位Id")]
        [Category("自定义属性")]
        [Browsable(false)]
        public string UnitId
        {
            get { return this.lb_UnitId.Text; }
            set { lb_UnitId.Text = value; }
        }


        [Browsable(true)]
        [Category("自定义事件")]
        [Description("扫描之后的操作")]
        public event xLableChanged ScanChanged
        {
            add
            {
                scanChanged += value;
            }
            remove
            {

                scanChanged -= value;
            }
        }
    }
}
