/*
 * Shows the details of one work code. The constructor keeps the code and hooks row-indicator
 * drawing on the grids, and Load styles the grids, sets controls by permission and fetches the
 * record once through LoadWorkCodeDetailInfo. That method calls the WorkCodeDetailSRV service
 * behind a status bar and passes the telephone fields through Tools.GetPhone when isSeePhone is
 * set. It then hands the result to EditResultData and runs the customer-review and
 * sign-return-review searches. Load must set isSeePhone before the fetch, because the fetch reads
 * it.
 */
namespace Client.Exp.ShareClass
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Client.Exp.ShareClass.CacheTable;
    using Client.Pub.WinFormsUI.Docking;
    using Common.OperaContract.EXP;
    using Common.DataContract.EXP;

    public partial class frm_WorkCodeDetail : BaseForm
    {
        private IContainer components = null;
        private CacheTable.PubEmployeeInfoXml _employee = new CacheTable.PubEmployeeInfoXml();
        private CacheTable.MisThreecodeSearchXml _misThreecodeSearchXml = new CacheTable.MisThreecodeSearchXml();

        public frm_WorkCodeDetail(string workCode)
        {
            // Load reads this code, and a blank or whitespace-only code makes Load stop before any
            // fetch.
            this._workCode = workCode;
            this.InitializeComponent();
            // Each of these grid views draws its row indicator through the shared GridStyle
            // handler, while gvBusMonitor is hooked in Load instead.
            this.gvFlowInfo.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gv_AbnormalSearch.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gvComplaints.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gvModifyRecord.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gv_WorkCodeSub.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gv_WorkCodeSubScan.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gvWeightRecord.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gvReceipt.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gvExchangeGoods.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gvCollectionRiskMonitor.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gvCustomerReview.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gvSignRetrunReview.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            // Permission 78 alone decides whether the add-complaint button is shown, checked once
            // per form instance.
            if (Client.Pub.Tools.ClientTools.PopedomCheck(78, DockContent.userinfo.PopedomString))
            {
                this.btnAddComplaints.Visible = true;
            }
            else
            {
                this.btnAddComplaints.Visible = false;
            }
        }

        private void frm_WorkCodeDetail_Load(object sender, EventArgs e)
        {
            // Granting permission 261 only ever sets isSeePhone to true here, and this must happen
            // before LoadWorkCodeDetailInfo reads the flag.
            if (Client.Pub.Tools.ClientTools.PopedomCheck(261, DockContent.userinfo.PopedomString))
            {
                isSeePhone = true;
            }

            this.gvBusMonitor.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            GridStyle.SetGridDefaultStyle(this.gcBusMonitor, this.gvBusMonitor, true);

            // This is created before the blank-code check, but the early return skips the remark
            // labels at the end, so they are filled only when a code is present.
            this._setSystemLogicXml = new CacheTable.Set_SystemLogicXml();
            if (this._workCode.Trim() == "")
                return;
            GridStyle.SetGridDefaultStyle(this.gcFlowInfo, this.gvFlowInfo, true);
            GridStyle.SetGridDefaultStyle(this.gc_AbnormalSearch, this.gv_AbnormalSearch, true);
            // gcComplaints is the one grid here styled without the third argument.
            GridStyle.SetGridDefaultStyle(this.gcComplaints, this.gvComplaints);
            GridStyle.SetGridDefaultStyle(this.gcModifyRecord, this.gvModifyRecord, true);
            GridStyle.SetGridDefaultStyle(this.gc_WorkCodeSub, this.gv_WorkCodeSub, true);
            GridStyle.SetGridDefaultStyle(this.gc_WorkCodeSubScan, this.gv_WorkCodeSubScan, true);
            GridStyle.SetGridDefaultStyle(this.gcWeightRecord, this.gvWeightRecord, true);
            GridStyle.SetGridDefaultStyle(this.gcReceipt, this.gvReceipt, true);
            GridStyle.SetGridDefaultStyle(this.gcExchangeGoods, this.gvExchangeGoods, true);
            GridStyle.SetGridDefaultStyle(this.gcCollectionRiskMonitor, this.gvCollectionRiskMonitor, true);
            GridStyle.SetGridDefaultStyle(this.gcCustomerReview, this.gvCustomerReview, true);
            GridStyle.SetGridDefaultStyle(this.gcSignRetrunReview, this.gvSignRetrunReview, true);
            // When the fetch fails, Load still goes on to set the address controls and labels.
            // When the result is null, Close is called from inside this Load handler.
            this.LoadWorkCodeDetailInfo();
            // Permission 141 makes the new-address box editable and shows its save button. Without
            // it the box is read-only and the button is hidden.
            if (Client.Pub.Tools.ClientTools.PopedomCheck(141, DockContent.userinfo.PopedomString))
            {
                this.txtNewAddress.ReadOnly = false;
                this.btnSaveNewAddress.Visible = true;
            }
            else
            {
                this.txtNewAddress.ReadOnly = true;
                this.btnSaveNewAddress.Visible = false;
            }

            label5.Text = _setSystemLogicXml.SetSystemlogicObject.Remark;
            label27.Text = _setSystemLogicXml.SetSystemlogicObject.Remark1;
            label28.Text = _setSystemLogicXml.SetSystemlogicObject.Remark2;
        }

        private void LoadWorkCodeDetailInfo()
        {
            MisWorkcodeObject data = new MisWorkcodeObject();
            data.Workcode = this._workCode;
            // The search key sent to the service is the work code together with Dstate set to "0".
            data.Dstate = "0";

            WorkCodeDetailInfoObject detail = new WorkCodeDetailInfoObject();
            // The status bar is closed on both the success path and the failure path, so it never
            // stays open after the call.
            Client.Pub.WinFormsUI.Docking.StateBar bar = new Client.Pub.WinFormsUI.Docking.StateBar();
            bar.Show("");
            try
            {
                var service = Client.Pub.ServiceProxyFactoryLib.SPF.
                              Create<IWorkCodeDetail>("WorkCodeDetailSRV");
                detail = service.SearchWorkCodeDetail(data);
                bar.Close();    
            }
            catch (Exception exception)
            {
                bar.Close();
                // The message carries the full exception text and the service name. The method
                // then returns without filling the form, and the form stays open.
                MessageBox.Show(string.Format("查询出错！{0}\u00a0WorkCodeDetailSRV", exception), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (detail == null)
            {
                
                // A null result closes the form without showing any message.
                this.Close();
            }
            else
            {
                if (isSeePhone)
                {
                    // Both the GetTel and GetPhone fields go through Tools.GetPhone only for users
                    // with permission 261. Other users see the values as the service returned
                    // them.
                    detail.WorkCodeInfo.GetTel = Tools.GetPhone (detail.WorkCodeInfo.GetTel );
                    detail.WorkCodeInfo.GetPhone = Tools.GetPhone(detail.WorkCodeInfo.GetPhone);
                }

                // The tabs load their rows when selected: back to the first one, so that a caller
                // selecting its tab again after a reload gets that tab's rows anew.
                this.tabControl1.SelectedIndex = 0;
                // EditResultData fills the form from the whole result, and the two review searches
                // follow it. All three run only after a fetch that succeeded and returned a
                // result.
                this.EditResultData(detail);
                CustmerReviewSearch();
                SignRetrunReviewSearch();
            }
        }
    } 
}
