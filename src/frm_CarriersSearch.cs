/*
 * Carrier lookup dialog. On load it sets a one-year date range and the "全部" state, then runs a
 * search. Each search builds a filter object from the panel fields, fetches a list from the
 * Set_CarrierInfo_SRV service, fills in display text for codes, and binds the list to the grid.
 * Double-clicking a cell or pressing 确认 copies the first selected row into returnObj and the two
 * ...ForPrice properties, then closes and disposes the form, so callers read those members after
 * the dialog ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Client.Pub;
using Client.Pub.ServiceProxyFactoryLib;
using Common.OperaContract.EXP;
using Client.Pub.WinFormsUI.Docking;
using Common.DataContract.Exp;
using Client.Pub.WinFormsUI.Controls.CommonButtons;

namespace Client.Exp.ShareClass
{
    public partial class frm_CarriersSearch : BaseForm
    {
        public string type
        {
            get;
            set;
        }
        /// <summary>
        /// Stays null until a row has been picked in GetSelectInfo.
        /// </summary>
        public D_Set_CarrierInfoObject returnObj;
        /// <summary>
        /// Replaced on every search and also used as the grid's DataSource.
        /// </summary>
        List<D_Set_CarrierInfoObject> ObjList = new List<D_Set_CarrierInfoObject>(); 
        public frm_CarriersSearch()
        {
            InitializeComponent();
        }

        private void frm_CarriersSearch_Load(object sender, EventArgs e)
        {
            // Each date is formatted to a string and parsed back, so the range runs from one year
            // ago at 00:00 to today at 23:59, with seconds dropped.
            dtpBeginTime.Value = Convert.ToDateTime(DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd 00:00"));
            dtpEndTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59"));
            // Index 2 is "全部", which the search maps to a null State, so no state filter is
            // applied.
            cmbState.SelectedIndex = 2;
            btnSearch_Click(null, null);
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            D_Set_CarrierInfoObject query = new D_Set_CarrierInfoObject();
            query.OperateTime = DateTime.Now;
            // Reads the pickers' Text rather than Value, so the date is parsed from the
            // "yyyy-MM-dd HH:mm" display format.
            query.BeginTime = Convert.ToDateTime(dtpBeginTime.Text);
            query.EndTime = Convert.ToDateTime(dtpEndTime.Text);
            // The combo index doubles as the state code: 0 is 正常 and 1 is 作废, which matches the
            // StateStr mapping below.
            if (cmbState.SelectedIndex == 2) query.State = null; else
            query.State = cmbState.SelectedIndex;
            // Blank or whitespace-only boxes leave the field unset, so it does not narrow the
            // query.
            if (txtCarriersCode.Text.Trim() != "") query.CarriersCode = txtCarriersCode.Text.Trim();
            if (txtAbbreviation.Text.Trim() != "") query.Abbreviation = txtAbbreviation.Text.Trim();
            if (txtCarriersName.Text.Trim() != "") query.CarriersName = txtCarriersName.Text.Trim();
            ISet_CarrierInfo server = SPF.Create<ISet_CarrierInfo>("Set_CarrierInfo_SRV");
            StateBar stateBar = new StateBar();
            stateBar.Show("");
            try
            {
                ObjList = server.GetCarrierInfoObjList(query);
                stateBar.Close();
            }
            catch (Exception ex)
            {
                stateBar.Close();
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The exception is rethrown after the message is shown, so the grid is not
                // rebound.
                throw;
            }
            // The grid is still bound to the empty or null list, so rows from an earlier search
            // disappear.
            if (ObjList == null || ObjList.Count == 0)
            {
                MessageBox.Show("未找到要查询的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dgvTra_CarrierInfo.DataSource = ObjList;
                return;
            }
            // Only state codes 0–1, billing codes 0–1 and type codes 0–2 get text; any other
            // value, or null, leaves the Str property as the service returned it.
            foreach (var carrier in ObjList)
            {
                if (carrier.State != null && carrier.State == 0)
                {
                    carrier.StateStr = "正常";
                }
                if (carrier.State != null && carrier.State == 1)
                {
                    carrier.StateStr = "作废";
                }
                if (carrier.BillingType != null && carrier.BillingType == 0)
                {
                    carrier.BillingTypeStr = "自开发票";
                }
                if (carrier.BillingType != null && carrier.BillingType == 1)
                {
                    carrier.BillingTypeStr = "代开发票";
                }
                if (carrier.StandType != null && carrier.StandType == 0)
                {
                    carrier.StandTypeStr = "承运方";
                }
                if (carrier.StandType != null && carrier.StandType == 1)
                {
                    carrier.StandTypeStr = "快递公司";
                }
                if (carrier.StandType != null && carrier.StandType == 2)
                {
                    carrier.StandTypeStr = "航空代理公司";
                }
            }  
            dgvTra_CarrierInfo.DataSource = ObjList;
        }

        private void dgvTra_CarrierInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 as an index and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            GetSelectInfo();
        }
         
        #region 获取选中的承运商信息

        public string CarriersIDForPrice { get; set; }
        public string CarriersNameForPrice { get; set; }
        private void GetSelectInfo()
        {
            DataGridViewSelectedRowCollection drc = dgvTra_CarrierInfo.SelectedRows;
            if (drc.Count == 0)
            {
                MessageBox.Show("请选择承运商！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only drc[0] is read. Convert.ToString turns null cells into empty text, while the
            // direct ToString calls need ID and CarriersName to hold values.
            returnObj = new D_Set_CarrierInfoObject();
            returnObj.ID = Convert.ToInt64(drc[0].Cells["ID"].Value);
            returnObj.CarriersName = drc[0].Cells["CarriersName"].Value.ToString();
            returnObj.MainBusiness = Convert.ToString(drc[0].Cells["MainBusiness"].Value);
            returnObj.Phone = Convert.ToString(drc[0].Cells["Phone"].Value);
            returnObj.LinkMan = Convert.ToString(drc[0].Cells["LinkMan"].Value);
            CarriersIDForPrice = drc[0].Cells["ID"].Value.ToString();
            CarriersNameForPrice = drc[0].Cells["CarriersName"].Value.ToString();
            // The selection stays on this instance after Dispose, for the caller to read.
            this.Close(); 
            this.Dispose();
        }
        #endregion
     
        private void button_Save1_Click(object sender, EventArgs e)
        {

        }
         
        private void button1_Click(object sender, EventArgs e)
        {
            GetSelectInfo();
        }
    }
}
