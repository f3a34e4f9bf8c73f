/*
 * Fills and prints a pick-up handover sheet from a list of work codes. On load it opens a FlexCell
 * template from XMLConfig under the startup folder. It then writes the code count, user name,
 * current time and company into header cells. Next it lays out the codes eight to a row, each in a
 * merged, bordered block of five columns starting at row 4. The preview and print buttons pass the
 * filled grid to FlexCell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Controls;
using Client.Pub.WinFormsUI.Docking;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 提货交接单打印
    /// </summary>
    public class frm_PrintHandoverCode : BaseForm
    {
        private XButton btnPrint;
        private XButton btnPreview;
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
            this.btnPrint = new XButton();
            this.btnPreview = new XButton();
            this.grid1 = new FlexCell.Grid();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(685, 457);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(122, 34);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(557, 457);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(122, 34);
            this.btnPreview.TabIndex = 4;
            this.btnPreview.Text = "打印浏览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // grid1
            // 
            this.grid1.CheckedImage = null;
            this.grid1.DefaultFont = new System.Drawing.Font("SimSun", 9F);
            this.grid1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grid1.Location = new System.Drawing.Point(12, 12);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(795, 439);
            this.grid1.TabIndex = 23;
            this.grid1.UncheckedImage = null;
            // 
            // frm_PrintHandoverCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 498);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Name = "frm_PrintHandoverCode";
            this.Text = "提货交接单打印";
            this.Load += new System.EventHandler(this.frm_PrintHandoverCode_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This is the current data row. PrintWorcodeList advances it and never resets it.
        /// </summary>
        int start = 4;
        List<string> _list = new List<string>();
        public frm_PrintHandoverCode(List<string> list)
        {
            InitializeComponent();
            _list = list;
        }

        private void frm_PrintHandoverCode_Load(object sender, EventArgs e)
        {
            StateBar s = new StateBar();
            // The status bar stays up while the template loads and the codes are written.
            s.Show("");
            //设置模板路径
            grid1.OpenFile(Application.StartupPath + "\\XMLConfig\\提货交接模板.flx");
            PrintWorcodeList();
            s.Close();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            grid1.PrintPreview();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            grid1.Print();
        }

        /// <summary>
        /// 打印工作单号
        /// </summary>
        private void PrintWorcodeList()
        {
            //打印暂停FlexCell绘图
            grid1.AutoRedraw = false;

            //批量打印加载已录入量\自动获取登陆人姓名和日期
            grid1.Cell(2, 5).Text = _list.Count.ToString();
            grid1.Cell(5, 5).Text = userinfo.EmployeeName;
            grid1.Cell(5, 18).Text = DateTime.Now.ToString();
            grid1.Cell(5, 31).Text = userinfo.CompanyName;

            //打印数据
            int k = 1;
            if (_list.Count > 0)
            {

                foreach (string workCode in _list)
                {
                    //插入新的行
                    if (k == 1)
                    {
                        // A row is inserted only when a new line of eight begins. This pushes the
                        // template rows below start down, including the header cells already
                        // written at row 5.
                        grid1.InsertRow(start, 1);
                    }

                    //设置工作单号和边框
                    FlexCell.Range r = grid1.Range(start, (k - 1) * 5 + 1, start, (k - 1) * 5 + 5);
                    // Slot k covers columns (k-1)*5+1 to (k-1)*5+5. For example, k=3 gives columns
                    // 11 to 15, and eight slots span columns 1 to 40.
                    setBorder(r);
                    grid1.Cell(start, (k - 1) * 5 + 1).Text = workCode;

                    k++;
                    // After the eighth code the next code starts a new row. For example, 10 codes
                    // put 8 on row 4 and 2 on row 5, leaving k at 3.
                    if (k > 8)
                    {
                        start++;
                        k = 1;
                    }
                }

                // A partly filled last row gets its unused slots merged into one bordered block.
                // For example, k=3 gives columns 11 to 40. If the count is a multiple of 8, k is
                // back at 1 and no empty row was inserted.
                if (k != 1)
                {
                    FlexCell.Range r = grid1.Range(start, (k - 1) * 5 + 1, start, 5 * 8);
                    setBorder(r);
                }
            }

            //打印数据加载完后，恢复控件绘图
            grid1.AutoRedraw = true;
        }

        /// <summary>
        /// 设置表格边框
        /// </summary>
        /// <param name="range">要设置的区域</param>
        public void setBorder(FlexCell.Range range)
        {
            // The range is merged before the borders are set, so the borders outline the merged
            // cell.
            range.Merge();
            //设置左边框
            range.set_Borders(FlexCell.EdgeEnum.Left, FlexCell.LineStyleEnum.Thin);
            //设置右边框
            range.set_Borders(FlexCell.EdgeEnum.Right, FlexCell.LineStyleEnum.Thin);
            //设置下边框
            range.set_Borders(FlexCell.EdgeEnum.Bottom, FlexCell.LineStyleEnum.Thin);
            //设置上边框
            range.set_Borders(FlexCell.EdgeEnum.Top, FlexCell.LineStyleEnum.Thin);
        }
    }
}
