/*
 * Lets the user pick a starting and a target company and inspect the route between them. Load sets
 * up both company selectors, creates the route and company helpers, and binds both grid lookup
 * editors to the company list so stored IDs display as names. The search button loads the route
 * rows for the two selected companies into the grid. The other button shows the name of the next
 * unit on that route in a message box.
 */
using System;
using DevExpress.XtraEditors;
using Client.Pub.Tools;

namespace Client.Exp.ShareClass.CacheTable
{
    /// <summary>
    /// Route路由显示窗口
    /// </summary>
    public partial class frmTestRoute : Client.Pub.WinFormsUI.Docking.BaseForm
    {
        /// <summary>
        /// Assigned only in Load, and both click handlers read it, so they depend on Load having
        /// run.
        /// </summary>
        private SetRouteXml setRouteXml;
        private CompanyXML companyXml;

        public frmTestRoute()
        {
            InitializeComponent();
        }

        private void frmTestRoute_Load(object sender, EventArgs e)
        {
            // SetTopCompany is assigned before Init on each selector.
            this.comUnit.SetTopCompany = 1;
            this.comUnit.Init();
            this.companySelect1.SetTopCompany = 1;
            this.companySelect1.Init();

            setRouteXml = new SetRouteXml();
            companyXml = new CompanyXML();


            //公司名称显示出来
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            // Each lookup binds its own GetCompanyBind result, so DEPARTURE and DESTINATION cells
            // show a company's Name for the stored ID.
            this.repositoryItemLookUpEdit1.DataSource = companyXml.GetCompanyBind();
            this.repositoryItemLookUpEdit2.DisplayMember = "Name";
            this.repositoryItemLookUpEdit2.ValueMember = "ID";
            this.repositoryItemLookUpEdit2.DataSource = companyXml.GetCompanyBind();
           
            
        }

        private void BtnSearchArray_Click(object sender, EventArgs e)
        {
            //获取查询条件
            int yourDept = Convert.ToInt32(this.comUnit.GetSelectValue);
            int ToDept = Convert.ToInt32(this.companySelect1.GetSelectValue);
            gridLineInfo.DataSource = setRouteXml.GetRouteInfo(yourDept,ToDept);
    
        }

        private void xButton1_Click(object sender, EventArgs e)
        {
            //获取当前站点的下一跳编码
            //获取查询条件
            int yourDept = Convert.ToInt32(this.comUnit.GetSelectValue);
            int ToDept = Convert.ToInt32(this.companySelect1.GetSelectValue);
            // Returns a unit ID, which GetCompanyNameFromID turns into the name shown.
            int CurDept=setRouteXml.GetTheNextUnit(yourDept,ToDept);
            System.Windows.Forms.MessageBox.Show(companyXml.GetCompanyNameFromID(CurDept), "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
}
