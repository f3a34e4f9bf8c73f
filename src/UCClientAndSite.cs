/*
 * Shows clients or sites from the "SetRouteSrv" service in a single combo box, and tells listeners
 * which item is picked. On load, and only outside the designer, GetUserAndSiteData fills the list,
 * optionally with a "全部" entry of ID 0 at the top. It then runs the selection handler once. Each
 * selection change resolves the chosen item through GetClientAndSiteInfo and raises
 * SelectClientOrSiteClick with it. The combo box's Tag holds the same list as its DataSource, and
 * the lookup reads that list from Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Client.Pub;
using Client.Pub.ServiceProxyFactoryLib;
using Client.Pub.WinFormsUI.Docking;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;
namespace Client.Exp.ShareClass
{
    public partial class UCClientAndSite : UserControl
    {
        /// <summary>
        /// Handlers receive the resolved item, or null when "全部" is chosen, nothing is selected or
        /// no item matches.
        /// </summary>
        public delegate void SelectClientOrSite(ClientAndSiteObj searchObj);                                       //定义客户或站点点击触发事件

        private ClientAndSiteObj _clientAndSiteInfo;                                                                //客户或站点列表
        public event SelectClientOrSite SelectClientOrSiteClick;


        /// <summary>
        /// Read only while GetUserAndSiteData runs, so a change takes effect only when the list is
        /// next loaded.
        /// </summary>
        private bool _ifShowAll;                                                                                   //是否显示全部列表项

        /// <summary>
        /// 是否显示全部
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool IfShowAll
        {
            get { return _ifShowAll; }
            set { _ifShowAll = value; }
        }

        /// <summary>
        /// 客户或站点属性
        /// </summary>
        public ClientAndSiteObj ClientAndSiteInfo
        {
            get
            {
                // Each read recomputes from the combo box's current state, so the value follows
                // the present selection even without an event.
                GetClientAndSiteInfo();
                return _clientAndSiteInfo;
            }
        }

        /// <summary>
        /// 获得本控件中的文本值
        /// </summary>
        public string GetText
        {
            get
            {

                return this.cboClentAndSite.Text;
            }
        }

        /// <summary>
        /// 设置本控件中的文本值
        /// </summary>
        public string SetText
        {

            set { this.cboClentAndSite.Text = value; }
        }


        public UCClientAndSite()
        {
            InitializeComponent();

        }

        private void UcClientAndSiteLoad(object sender, EventArgs e)
        {
            if (!DesignMode)
                GetUserAndSiteData();
           // Runs even in design mode or after a failed load, so subscribers always get a first
           // notification, which is null when nothing is bound.
           CboClentAndSiteSelectedIndexChanged(null, null);

        }


        private void CboClentAndSiteSelectedIndexChanged(object sender, EventArgs e)
        {
            GetClientAndSiteInfo();
            if (SelectClientOrSiteClick != null)
                SelectClientOrSiteClick(_clientAndSiteInfo);
        }




        #region ==========加载客户或站点列表========

        /// <summary>
        /// 获得客户或站点
        /// </summary>
        public void GetUserAndSiteData()
        {
            List<ClientAndSiteObj> list ;
            StateBar loading = new StateBar();
            // The status bar is closed on both the success and the failure path.
            loading.Show("");
            try
            {
                var proxy = SPF.Create<ISetRoute>("SetRouteSrv");
                list = proxy.SelectClientAndSiteInfo();
                loading.Close();
            }
            catch (Exception ex)
            {
                // On failure the exception text is shown and the method returns, leaving the combo
                // box without a data source.
                MessageBox.Show(string.Format("加载控件失败！{0}SetRouteSrv", ex), @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            loading.Close();

                return;
            }
            
            if (_ifShowAll)
            {
                var allClientAndSite = new ClientAndSiteObj
                {
                    ID = 0,
                    Name = "全部"
                };
                // If the service returns two items, the bound list has three, with "全部" at index 0
                // followed by the service's items in their original order.
                var itemsWithAll = new List<ClientAndSiteObj> { allClientAndSite };//列表中加入一个新的选项 Text=全部  Value=0
                itemsWithAll.AddRange(list);

                cboClentAndSite.DisplayMember = "Name";
                cboClentAndSite.ValueMember = "ID";
                cboClentAndSite.Tag = itemsWithAll;//把列表的ID和NAME存储起来
                cboClentAndSite.DataSource = itemsWithAll;
                // Choosing by text selects the "全部" entry, which GetClientAndSiteInfo turns into
                // null.
                cboClentAndSite.Text = "全部";
            }
            else
            {
                cboClentAndSite.DisplayMember = "Name";
                cboClentAndSite.ValueMember = "ID";
                cboClentAndSite.Tag = list;
                cboClentAndSite.DataSource = list;
                // An empty result leaves SelectedIndex at -1, so no item is selected.
                if (cboClentAndSite.Items.Count > 0)
                    cboClentAndSite.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 加载客户或站点属性值
        /// </summary>
        private void GetClientAndSiteInfo()
        {

            // "全部" entry, no selection or no data source all give null. Otherwise a list item is
            // taken only when both its ID and its Name match the current selection, else null.
            if ((cboClentAndSite.SelectedIndex != -1) && (cboClentAndSite.SelectedValue != null) && (cboClentAndSite.DataSource != null) && (cboClentAndSite.Text != "全部"))
            {
                _clientAndSiteInfo = null;
                // The cast relies on Tag being set to the same List<ClientAndSiteObj> as
                // DataSource in GetUserAndSiteData.
                var items = ((List<ClientAndSiteObj>)cboClentAndSite.Tag);
                foreach (ClientAndSiteObj item in items)
                {
                    // SelectedValue is the item's ID through ValueMember, converted to long to
                    // compare with item.ID.
                    var selectedId = Convert.ToInt64(cboClentAndSite.SelectedValue);
                    // The Name is also compared, so typed text that differs from the selected
                    // item's name gives null even when the ID matches.
                    if ((item.ID == selectedId) && (item.Name == cboClentAndSite.Text))
                    {
                        _clientAndSiteInfo = item;
                        break;
                    }
                }
            }
            else
            {
                _clientAndSiteInfo = null;
            }
        }
        #endregion

    }
}
