/*
 * Lists active companies as a checkbox tree and tags each one with the delivery-charge model it
 * uses. On Load, rows whose state is "0" are copied from a cached XML table into the shared
 * _company table. RefreshCompany then builds the tree from FatherID links starting at "0", fetches
 * the active charge settings from a service and appends each company's model name to its node
 * text. Callers read the checked IDs back as a comma-separated string with GetSelectedCompany, or
 * pre-check nodes with SetChecked. RefreshCompany must run after Load has filled _company, and
 * GetSelectedCompany and SetChecked both read Nodes[0], so the tree must have at least one
 * top-level node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.IO;
using Client.Pub;
using Common.DataSet.Pub;
using Client.Pub.WinFormsUI.Docking;
using Common.OperaContract.EXP;
using Common.DataContract.EXP;
using Common.CommonTools.Pub;

namespace Client.Exp.ShareClass
{
    public partial class CompanyControls : UserControl
    {
        #region 变量定义

        /// <summary>
        /// Company rows shared by the tree builder and GetCompanyType; it stays null until Load
        /// runs outside design mode.
        /// </summary>
        private PubDataSet _company = null;

        #endregion

        #region 构造函数

        public CompanyControls()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体事件

        private void CompanyControls_Load(object sender, EventArgs e)
        {
            // When hosted in the designer, the control skips reading the user key and the cache
            // file.
            if (this.DesignMode)
            {
                return;
            }

            _company = new PubDataSet();
            // The cache is read only when the Company table is still empty.
            if (_company.Company.Rows.Count == 0)
            {
                // The key from the current user is set on the static reader before
                // ReadDataTableFromXml is called.
                CacheTableRead.DECKey = GetUserInfo.GetCurUserInfo.DECKey;
                DataTable CompanyData = CacheTableRead.ReadDataTableFromXml(Application.StartupPath + @"\CacheTable\PUB\Company.xml");
                foreach (DataRow dr in CompanyData.Rows)
                {
                    // Only rows whose state text is exactly "0" are imported, and ImportRow copies
                    // each into the typed Company table.
                    if (dr["state"].ToString() == "0")
                    {
                        _company.Company.ImportRow(dr);
                    }
                }
            }

        }

        #endregion

        #region 数据处理

        #region 绑定数据
        /// <summary>
        /// Builds the tree depth-first: it selects the children of fatherID, adds a node for each
        /// one, then recurses with that child's ID. For example, rows (ID 1, FatherID 0) and (ID 2,
        /// FatherID 1) give root→1→2. fatherID is concatenated unquoted, so the filter compares it
        /// as a number.
        /// </summary>
        private void CreatTree(TreeNode root, string fatherID)
        {
            TreeNode tNode = null;
            PubDataSet.CompanyRow dr;
            DataRow[] rows = _company.Company.Select("FatherID=" + fatherID);
            for (int i = 0; i < rows.Length; i++)
            {
                dr = (PubDataSet.CompanyRow)rows[i];
                tNode = new TreeNode(dr.Name);
                tNode.ToolTipText = dr.Name;
                tNode.Name = dr.ID.ToString();
                // This Type tag survives only on top-level nodes, because SetNodeText overwrites
                // Tag for every descendant of the first top-level node.
                tNode.Tag = dr.Type.ToString();
                root.Nodes.Add(tNode);
                CreatTree(tNode, dr.ID.ToString());
            }

        }

        /// <summary>
        /// 绑定节点文字 模式名称
        /// </summary>
        /// <param name="node"></param>
        private void SetNodeText(TreeNode node, ResultPageNetDeliverychargesset chargeSettings)
        {
            string modelID = "";
            foreach (TreeNode tn in node.Nodes)
            {
                // modelID is reset for each child, so a company with no match gets an empty Tag
                // rather than the previous sibling's value.
                modelID = "";
                tn.Text = tn.Text + GetModelNameString(chargeSettings, tn.Name, ref modelID);
                tn.Tag = modelID;
                SetNodeText(tn, chargeSettings);
            }
        }

        /// <summary>
        /// 获取 当前单位正在使用的 模式名称
        /// </summary>
        /// <param name="chargeSettings"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        private string GetModelNameString(ResultPageNetDeliverychargesset chargeSettings, string id, ref string costModelID)
        {
            // Returns text only when exactly one setting row matches the company ID; zero or
            // duplicate matches return "" and leave costModelID unchanged. A single match on
            // MODELNAME "A" yields " 【A】".
            string modelData = "";
            if (chargeSettings != null && chargeSettings.DataSetData != null && chargeSettings.DataSetData.Tables["NetDeliverychargesset"].Rows.Count > 0)
            {
                DataRow[] drs = chargeSettings.DataSetData.Tables["NetDeliverychargesset"].Select("COMPANY_ID = '" + id + "'");
                if (drs.Length == 1)
                {
                    modelData = modelData + ' ' + '【' + drs[0]["MODELNAME"] + '】';
                    // The out value is the MODELNAME text, not a numeric model ID.
                    costModelID = drs[0]["MODELNAME"].ToString();
                }
            }

            return modelData;
        }

        /// <summary>
        /// 查询当前所有有效的 模式名称
        /// </summary>
        /// <returns></returns>
        private ResultPageNetDeliverychargesset GetAllModelUsing()
        {
            NetDeliverychargessetObject netDeliverychargessetObject = new NetDeliverychargessetObject();
            // The query object asks only for settings whose Dstate is "0".
            netDeliverychargessetObject.Dstate = "0";
            ResultPageNetDeliverychargesset chargeSettings = new ResultPageNetDeliverychargesset();

            // The wait bar is closed on both the success path and the error path before the method
            // returns.
            StateBar waitFormTest = new StateBar();
            waitFormTest.Show("");

            try
            {
                INetDeliverychargesset service = ServiceProxyFactoryLib.SPF.Create<INetDeliverychargesset>("NetDeliverychargessetSrv");

                chargeSettings = service.SelectInFoPage(netDeliverychargessetObject);

                waitFormTest.Close();
            }
            catch (Exception ee)
            {
                waitFormTest.Close();
                // After the error dialog the method returns null, which GetModelNameString treats
                // as having no settings, so nodes keep their plain names.
                MessageBox.Show(string.Format("查询出错！{0}\u00A0NetDeliverychargessetSrv", ee), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return null;
            }
            return chargeSettings;
        }


        #endregion

        #region 获取数据
        /// <summary>
        /// 获取选择的单位
        /// </summary>
        /// <returns></returns>
        public string GetSelectedCompany()
        {

            // Walks only the descendants of the first top-level node, so that node and any other
            // top-level nodes are never included. For example, checked children 3 and 5 give
            // "3,5,", and trimming the trailing comma gives "3,5".
            string companyID = GetCompanyID(tvCompany.Nodes[0], false);
            if (companyID != "")
            {
                companyID = companyID.Remove(companyID.Length - 1);
            }

            return companyID;

        }
        /// <summary>
        /// Each parent's ID is appended before its descendants' IDs, giving pre-order. With isAll
        /// set to true, every node is listed whether checked or not.
        /// </summary>
        private string GetCompanyID(TreeNode node, bool isAll)
        {
            string ret = "";

            foreach (TreeNode tn in node.Nodes)
            {

                if (tn.Checked || isAll)
                    ret = ret + tn.Name + ",";


                ret = ret + GetCompanyID(tn, isAll);
            }

            return ret;
        }

        private int GetCompanyType(int unitID)
        {
            DataRow[] drs = _company.Company.Select("ID=" + unitID);
            if (drs.Length != 0)
            {
                return Convert.ToInt32(drs[0]["Type"]);
            }
            // -1 signals that no company row has that ID.
            return -1;
        }
        #endregion

        #region Load时自动加载


        /// <summary>
        /// Load时自动加载
        /// </summary>
        /// <param name="unitID">单位控制编号</param>
        /// <param name="clientID">客户ID</param>
        public void RefreshCompany(int unitID, string clientID, int codFlag)
        {
            StateBar waitFormTest = new StateBar();
            // The finally block closes this wait bar even if building the tree throws.
            waitFormTest.Show("正在加载单位信息", true);
            try
            {
                // A temporary root collects the companies whose FatherID is 0, and its children
                // are then moved into the visible tree.
                TreeNode node = new TreeNode("", 0, 2);
                CreatTree(node, "0");

                tvCompany.Nodes.Clear();
                foreach (TreeNode tn in node.Nodes)
                {
                    tvCompany.Nodes.Add(tn);
                }


                // Model names are fetched only after the tree exists, since SetNodeText edits
                // nodes that are already in it.
                ResultPageNetDeliverychargesset resultPageNetDeliverychargesset = GetAllModelUsing();

                SetNodeText(tvCompany.Nodes[0], resultPageNetDeliverychargesset);

                tvCompany.Nodes[0].Expand();
            }
            finally
            {
                waitFormTest.Close();    //关闭等待界面
            }
        }


        public void SetChecked(string ids)
        {
            if (string.IsNullOrEmpty(ids)) return;

            // Checks are only ever set to true, never cleared, so nodes that are already checked
            // stay checked.
            SetChecked(tvCompany.Nodes[0], ids);

        }
        private void SetChecked(TreeNode node, string ids)
        {
            // IDs are matched against node Name by exact string, so "3, 5" would miss node 5
            // because of the leading space.
            string[] split = ids.Split(new char[] { ',' });

            foreach (TreeNode tn in node.Nodes)
            {
                foreach (string s in split)
                    if (tn.Name == s)
                        tn.Checked = true;

                SetChecked(tn, ids);
            }
        }

        private void tspSelectedAll_Click(object sender, EventArgs e)
        {
            if (tvCompany.SelectedNode == null)
                return;

            tvCompany.SelectedNode.Expand();
            tvCompany.SelectedNode.Checked = true;
            // Descendants are set bottom-up, and each child is set after its own subtree.
            SelectedNode(tvCompany.SelectedNode, true);
        }

        private void tspCancel_Click(object sender, EventArgs e)
        {
            if (tvCompany.SelectedNode == null)
                return;

            tvCompany.SelectedNode.Expand();
            tvCompany.SelectedNode.Checked = false;
            SelectedNode(tvCompany.SelectedNode, false);
        }

        private void SelectedNode(TreeNode node, bool isSelected)
        {
            foreach (TreeNode tn in node.Nodes)
            {
                SelectedNode(tn, isSelected);
                tn.Checked = isSelected;
            }
        }

        //添加右键选中
        private void tvCompany_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right-click makes the node under the cursor the SelectedNode, which the
            // context-menu handlers then act on.
            if (e.Button.Equals(System.Windows.Forms.MouseButtons.Right))
                tvCompany.SelectedNode = e.Node;

            if (e.Button.Equals(System.Windows.Forms.MouseButtons.Left))
            {
                // Left clicks pass the original event args to Node_Click subscribers; nothing
                // happens if there are none.
                OnNode_Click(e);
            }
        }
        /// <summary>  
        /// 定义代理  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        public delegate void Node_ClickEventHandler(object sender, TreeNodeMouseClickEventArgs e);

        /// <summary>  
        /// 定义事件  
        /// </summary>  
        public event Node_ClickEventHandler Node_Click;

        /// <summary>  
        /// 激发自定义子类事件  
        /// </summary>  
        /// <param name="e"></param>  
        protected virtual void OnNode_Click(TreeNodeMouseClickEventArgs e)
        {
            if (Node_Click != null)
            {
                Node_Click(this, e);
            }
        }

        #endregion
        #endregion

    }
}
