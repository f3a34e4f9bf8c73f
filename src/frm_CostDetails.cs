/*
 * Shows one category of bill amount details for a company in a DevExpress grid. The constructor
 * stores the type and the company. On Load, the form styles the grid, picks its title from the
 * type, asks the NetAccountsite service for the details and binds the first table of the result.
 * Export saves the grid to Excel under a name built from the title, the current employee and the
 * time.
 */
using System;
using System.Windows.Forms;
using Common.OperaContract.EXP;
using Client.Pub;
using Client.Pub.WinFormsUI.Docking;
using DevExpress.XtraGrid.Views.Base;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 金额明细信息
    /// </summary>
    public class frm_CostDetails : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInfo;
        private Client.Pub.WinFormsUI.Controls.XButton btnExport;
        private Client.Pub.WinFormsUI.Controls.XButton btnClose;

        /// <summary>
        /// Detail type passed to the service; it is -1 until the constructor sets it. Values 0 to 5
        /// choose a title, and any other value keeps the designer title.
        /// </summary>
        private int _type = -1;
        /// <summary>
        /// The company whose details this form lists.
        /// </summary>
        int _company = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type">明细类型</param>
        /// <param name="company">公司</param>
        public frm_CostDetails(int type, int company)
        {
            InitializeComponent();
            //事件注册
            _type = type;
            _company = company;
            // The grid's indicator column is drawn by the shared GridStyle handler.
            gvInfo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
        }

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
            this.gcInfo = new DevExpress.XtraGrid.GridControl();
            this.gvInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnExport = new Client.Pub.WinFormsUI.Controls.XButton();
            this.btnClose = new Client.Pub.WinFormsUI.Controls.XButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // gcInfo
            // 
            this.gcInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInfo.Location = new System.Drawing.Point(12, 12);
            this.gcInfo.MainView = this.gvInfo;
            this.gcInfo.Name = "gcInfo";
            this.gcInfo.Size = new System.Drawing.Size(742, 427);
            this.gcInfo.TabIndex = 1;
            this.gcInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInfo});
            // 
            // gvInfo
            // 
            this.gvInfo.GridControl = this.gcInfo;
            this.gvInfo.Name = "gvInfo";
            this.gvInfo.OptionsView.ColumnAutoWidth = false;
            this.gvInfo.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvInfo_CustomDrawEmptyForeground);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(573, 445);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(83, 29);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(671, 445);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 29);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frm_CostDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 486);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.gcInfo);
            this.Name = "frm_CostDetails";
            this.Text = "明细信息";
            this.Load += new System.EventHandler(this.frm_CostDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #region 事件
        private void frm_CostDetails_Load(object sender, EventArgs e)
        {
            GridStyle.SetGridDefaultStyle(this.gcInfo, this.gvInfo);
            // The title is set before the query runs, and the export file name is built from it,
            // so the type decides both the window text and the exported name.
            switch (_type)
            {
                case 0:
                    this.Text = "应收账单金额明细";
                    break;
                case 1:
                    this.Text = "应付账单金额明细";
                    break;
                case 2:
                    this.Text = "实收账单金额明细";
                    break;
                case 3:
                    this.Text = "实付账单金额明细";
                    break;
                case 4:
                    this.Text = "应付代收到付金额明细";
                    break;
                case 5:
                    this.Text = "应收代收到付金额明细";
                    break;
            }
            SelectInfo(_type, _company);
        }
        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The name is the title, an underscore, the current user's EmployeeName, another
            // underscore, then the year, month, day and time to the second. Repeated exports get
            // distinct names unless two are made within the same second.
            string strFilePath = this.Text + "_" + DockContent.userinfo.EmployeeName + "_" + DateTime.Now.ToString("yyyy年MM月dd日HHmmss");
            GridExport.GridExportExcel(this.gvInfo, this.gcInfo, strFilePath, this);
        }
        
        #endregion
        #region 数据查询
        private void SelectInfo(int type,int company)
        {
            // A proxy is created for each query from the named endpoint. If the call fails, an
            // error box shows that name and the method returns, leaving the grid without data.
            INetAccountsite client = ServiceProxyFactoryLib.SPF.Create<INetAccountsite>("NetAccountsiteSrvSearchDetailsInfo");
            System.Data.DataSet dsResult;
            try
            {
                dsResult = client.SelectDetailsInfo(type, company);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(string.Format("查询失败！\n{0}\n NetAccountsiteSrvSearchDetailsInfo", ex.Message), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the first table of the returned set is shown, and RefreshDataSource redraws the
            // grid with it.
            gcInfo.DataSource = dsResult.Tables[0];
            gcInfo.RefreshDataSource();
        }
        #endregion

        private void gvInfo_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // Draws the empty-grid placeholder with the graphics of the grid's event arguments.
            GridStyle.LoadNullSource(sender, e, e.Graphics);
        }
    }
}
