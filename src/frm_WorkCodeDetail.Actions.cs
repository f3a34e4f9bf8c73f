/*
 * Handles the actions of a waybill detail form: registering and closing complaints, printing
 * sub-code labels, saving customer registrations and sending them on, requesting an address
 * change, filling three verification grids and downloading photos. Each service call creates a
 * proxy through SPF.Create with a service name, usually shows a StateBar while it runs, reports
 * any exception in a message box and treats a returned 0 as success. After a successful write,
 * LoadWorkCodeDetailInfo reloads the form and a fixed tab index is selected again. The methods
 * share the waybill key fields _workCode and _workID, the _company and _employee name lookups and
 * the logged-in user in DockContent.userinfo.
 */
namespace Client.Exp.ShareClass
{
    using Client.Pub;
    using Client.Pub.ServiceProxyFactoryLib;
    using Client.Pub.WinFormsUI.Docking;
    using Common.DataContract.EXP;
    using Common.OperaContract.EXP;
    using DevExpress.XtraGrid.Views.Layout;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Windows.Forms;

    public partial class frm_WorkCodeDetail : BaseForm
    {
        /// <summary>
        /// Maps a numeric waybill state to a short state label and a longer flow message, both
        /// returned through the ref parameters. The return value is always an empty string. Only 0,
        /// 1, 2, 3, 5, 6, 7, 9 and 10 have cases, so any other value, such as 4 or 8, leaves both
        /// ref arguments as the caller passed them. For example, 5 sets orderState to "签收" (signed
        /// for) and newFlowInfo to "运单已被签收".
        /// </summary>
        private string GetCurrentState(long currentWorkState, ref string orderState, ref string newFlowInfo)
        {
            switch (currentWorkState)
            {
                case 0:
                    orderState = "受理";
                    newFlowInfo = "运单已被受理";
                    break;

                case 1:
                    orderState = "提货成功";
                    newFlowInfo = "运单已被提货成功";
                    break;

                case 2:
                    orderState = "在途";
                    newFlowInfo = "运单正在途中";
                    break;

                case 3:
                    orderState = "派件";
                    newFlowInfo = "运单正在被派件";
                    break;

                case 5:
                    orderState = "签收";
                    newFlowInfo = "运单已被签收";
                    break;

                case 6:
                    orderState = "改派";
                    newFlowInfo = "运单已被改派";
                    break;

                case 7:
                    orderState = "拒收";
                    newFlowInfo = "运单被拒收";
                    break;

                case 9:
                    orderState = "退货途中";
                    newFlowInfo = "运单正在退货途中";
                    break;

                case 10:
                    orderState = "返货签收";
                    newFlowInfo = "运单被返货签收";
                    break;
            }
            return "";
        }

        /// <summary>
        /// Opens the complaint registration dialog for the current waybill and waits for it to
        /// close. Only an OK result reloads the form and switches to tab 3, so that the new
        /// complaint appears.
        /// </summary>
        private void btnAddComplaints_Click(object sender, EventArgs e)
        {
            frm_ComplaintsRegister register = new frm_ComplaintsRegister(this._workCode);
            register.ShowDialog();
            if (register.DialogResult == DialogResult.OK)
            {
                this.LoadWorkCodeDetailInfo();
                this.tabControl1.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// Saves the outcome of every open complaint in one batch. The first pass marks each row
        /// that is not yet disposed (DISPOSE_STATE other than "1") and has empty DISPOSE_DETAILS
        /// with a column error, and clears that error on every other row. Clearing matters, because
        /// CheckBeforeSave rejects the save while any error text remains from an earlier attempt.
        /// </summary>
        private void btnSaveComplaints_Click(object sender, EventArgs e)
        {
            string str = "请输入处理结果再进行保存";
            for (int i = 0; i < this.gvComplaints.RowCount; i++)
            {
                if ((this.gvComplaints.GetRowCellValue(i, "DISPOSE_STATE").ToString() != "1") && ((this.gvComplaints.GetRowCellValue(i, "DISPOSE_DETAILS") == null) || (this.gvComplaints.GetRowCellValue(i, "DISPOSE_DETAILS").ToString() == "")))
                {
                    this.gvComplaints.GetDataRow(i).SetColumnError(this.gvComplaints.Columns["DISPOSE_DETAILS"].FieldName, str);
                }
                else
                {
                    this.gvComplaints.GetDataRow(i).SetColumnError(this.gvComplaints.Columns["DISPOSE_DETAILS"].FieldName, "");
                }
            }
            // CheckBeforeSave reads the errors set by the loop above, so the loop has to run
            // first.
            if (!this.CheckBeforeSave())
            {
                MessageBox.Show("表格中存在错误，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Each open row becomes one update item with DisposeState forced to "1", so saving
                // closes every open complaint at once. Rows already in state "1" are left out of
                // the list and are not sent again.
                List<MisComplaintsSearchObject> saveList = new List<MisComplaintsSearchObject>();
                for (int j = 0; j < this.gvComplaints.RowCount; j++)
                {
                    if (this.gvComplaints.GetRowCellValue(j, "DISPOSE_STATE").ToString() != "1")
                    {
                        MisComplaintsSearchObject item = new MisComplaintsSearchObject();
                        // A blank or missing MC_ID leaves McId at its default value, and blank
                        // details leave DisposeDetails unset.
                        if ((this.gvComplaints.GetRowCellValue(j, "MC_ID") != null) && (this.gvComplaints.GetRowCellValue(j, "MC_ID").ToString() != ""))
                        {
                            item.McId = Convert.ToInt64(this.gvComplaints.GetRowCellValue(j, "MC_ID").ToString());
                        }
                        if ((this.gvComplaints.GetRowCellValue(j, "DISPOSE_DETAILS") != null) && (this.gvComplaints.GetRowCellValue(j, "DISPOSE_DETAILS").ToString() != ""))
                        {
                            item.DisposeDetails = this.gvComplaints.GetRowCellValue(j, "DISPOSE_DETAILS").ToString();
                        }
                        item.DisposeState = "1";
                        saveList.Add(item);
                    }
                }
                // When every row is already disposed, the list is empty and the user is told there
                // is nothing to save, with no service call.
                if (saveList.Count > 0)
                {
                    this.ComplaintsDispose(saveList);
                }
                else
                {
                    MessageBox.Show("没有数据要保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Walks every grid row and every column index and returns false at the first non-empty
        /// column error on the underlying DataRow. A row that has no DataRow behind it is skipped.
        /// An empty grid returns true.
        /// </summary>
        private bool CheckBeforeSave()
        {
            for (int i = 0; i < this.gvComplaints.RowCount; i++)
            {
                for (int j = 0; j < this.gvComplaints.Columns.Count; j++)
                {
                    if ((this.gvComplaints.GetDataRow(i) != null) && (this.gvComplaints.Columns[j] != null))
                    {
                        string columnError = this.gvComplaints.GetDataRow(i).GetColumnError(j);
                        if (columnError != "")
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sends the complaint updates through the MisComplaintsSearchSrvUpdate1 service. The
        /// StateBar is closed on both the success path and the exception path. An exception shows
        /// its full text and returns before the result is checked.
        /// </summary>
        public void ComplaintsDispose(List<MisComplaintsSearchObject> saveList)
        {
            int result = 0;
            StateBar bar = new StateBar();
            bar.Show("");
            try
            {
                IMisComplaintsSearch search = SPF.Create<IMisComplaintsSearch>("MisComplaintsSearchSrvUpdate1");
                result = search.UpdateComplaintsList(saveList);
                bar.Close();
            }
            catch (Exception exception)
            {
                bar.Close();
                MessageBox.Show("处理出错！" + exception + " MisComplaintsSearchSrvUpdate ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A result of 0 counts as success. The form is then reloaded and tab 3 is selected
            // again. Any other value only shows a failure message.
            if (result == 0)
            {
                MessageBox.Show("处理成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.LoadWorkCodeDetailInfo();
                this.tabControl1.SelectedIndex = 3;
            }
            else
            {
                MessageBox.Show("处理失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Stops the Reviewstatus cell from being edited on a complaint that is already disposed
        /// (DISPOSE_STATE "1") and whose Reviewstatus is not null. A negative focused row handle,
        /// such as a group row, is skipped. Any exception is swallowed, so the editor then opens as
        /// usual.
        /// </summary>
        private void gvComplaints_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.gvComplaints.FocusedRowHandle >= 0)
                {
                    int focusedRowHandle = this.gvComplaints.FocusedRowHandle;
                    if (this.gvComplaints.FocusedColumn.Equals(this.gvComplaints.Columns["Reviewstatus"]) && ((this.gvComplaints.GetRowCellValue(focusedRowHandle, "Reviewstatus") != null) && (this.gvComplaints.GetRowCellValue(focusedRowHandle, "DISPOSE_STATE").ToString() == "1")))
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prints one label for each selected sub-code row, using a new print form for every label.
        /// The header fields are copied from the form's text boxes each time. txtWriteTime must
        /// hold a parsable date and txtSubCount an integer, or Convert throws.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gv_WorkCodeSub.GetSelectedRows().Length; i++)
            {
                frm_SubCodePrint frmSubCodePrint = new frm_SubCodePrint();
                frmSubCodePrint.SplitUnit = this.txtGetCode.Text;
                frmSubCodePrint.GetPerson = this.txtName.Text;
                frmSubCodePrint.GetPhone = this.txtPhone.Text;
                frmSubCodePrint.GetTel = this.txttel.Text;
                frmSubCodePrint.GetAddress = this.txtAddress.Text;
                frmSubCodePrint.WriteTime = Convert.ToDateTime(this.txtWriteTime.Text);
                frmSubCodePrint.GoodsNum = Convert.ToInt32(this.txtSubCount.Text);
                frmSubCodePrint.WorkCode = this.txt_workcode.Text;
                // Rows with a null or empty SUB_CODE are skipped without printing anything, so the
                // number of labels can be smaller than the number of selected rows.
                if (this.gv_WorkCodeSub.GetRowCellValue(this.gv_WorkCodeSub.GetSelectedRows()[i], "SUB_CODE") != null)
                {
                    if (this.gv_WorkCodeSub.GetRowCellValue(this.gv_WorkCodeSub.GetSelectedRows()[i], "SUB_CODE").ToString() != "")
                    {
                        frmSubCodePrint.SubCode = this.gv_WorkCodeSub.GetRowCellValue(this.gv_WorkCodeSub.GetSelectedRows()[i], "SUB_CODE").ToString();
                        frmSubCodePrint.PrintCode();
                    }
                }
            }
        }

        /// <summary>
        /// Saves a new customer registration entry. Only layout row 0 is read, so that row serves
        /// as the entry row for new text. The writer's code and unit come from the logged-in user,
        /// WRITE_TIME comes from the same row and Dstate starts at "0".
        /// </summary>
        private void btnSaveCustomerRegistration_Click(object sender, EventArgs e)
        {
            MisCustomerregistrationObject misCustomerregistrationObject = new MisCustomerregistrationObject();
            if (this.lvSearchCustomerRegistration.GetRowCellValue(0, "CUSTOMERREGISTRATION") != null)
            {
                if (this.lvSearchCustomerRegistration.GetRowCellValue(0, "CUSTOMERREGISTRATION").ToString() != "")
                {
                    misCustomerregistrationObject.Customerregistration = this.lvSearchCustomerRegistration.GetRowCellValue(0, "CUSTOMERREGISTRATION").ToString();
                    misCustomerregistrationObject.WorkId = this._workID;
                    misCustomerregistrationObject.WriteCode = DockContent.userinfo.EmployeeCode;
                    misCustomerregistrationObject.WriteUnit = DockContent.userinfo.CompanyID;
                    misCustomerregistrationObject.WriteTime = Convert.ToDateTime(this.lvSearchCustomerRegistration.GetRowCellValue(0, "WRITE_TIME").ToString());
                    misCustomerregistrationObject.Dstate = "0";
                }
            }
            // When the entry row has no registration text, the object stays empty and the method
            // returns without a service call or a message.
            if (string.IsNullOrEmpty(misCustomerregistrationObject.Customerregistration))
            {
            }
            else
            {
                int result = 0;
                StateBar bar = new StateBar();
                bar.Show("");
                try
                {
                    //写数据的方法
                    IMisCustomerregistration registration = SPF.Create<IMisCustomerregistration>("MisCustomerregistrationSrv");
                    result = registration.InsertMisCustomerregistration(misCustomerregistrationObject);
                    bar.Close();
                }
                catch (Exception exception)
                {
                    bar.Close();
                    MessageBox.Show("保存出错！" + exception + " MisCustomerregistrationSrv ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // On success (result 0) the form is reloaded and tab 8, which holds the
                // registrations, is selected again.
                if (result == 0)
                {
                    this.LoadWorkCodeDetailInfo();
                    this.tabControl1.SelectedIndex = 8;
                }
                else
                {
                    MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Controls which registration cells can be edited. Row handle 0, the entry row, can always
        /// be edited. Any other row can be edited only when its APPSTATE is "发送到APP", and even then
        /// not in the column captioned "登记内容". A missing APPSTATE throws inside the try, and the
        /// exception is swallowed, so the editor opens.
        /// </summary>
        private void lvSearchCustomerRegistration_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                int focusedRowHandle = this.lvSearchCustomerRegistration.FocusedRowHandle;
                if (focusedRowHandle != 0)
                {
                    if (this.lvSearchCustomerRegistration.GetRowCellValue(focusedRowHandle, "APPSTATE").ToString() != "发送到APP")
                    {
                        e.Cancel = true;
                    }
                    else if (((LayoutView) sender).FocusedColumn.Caption == "登记内容")
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When the memo editor loses focus, the edit is written back to the row first and the save
        /// handler then runs. Without CloseEditor and UpdateCurrentRow, row 0 would still hold the
        /// old text when the save reads it. The handler ignores its sender and event arguments, so
        /// passing null is enough.
        /// </summary>
        private void repositoryItemMemoEdit2_Leave(object sender, EventArgs e)
        {
            this.lvSearchCustomerRegistration.CloseEditor();
            this.lvSearchCustomerRegistration.UpdateCurrentRow();
            this.btnSaveCustomerRegistration_Click(null, null);
        }

        /// <summary>
        /// Records a request to change the delivery address of this waybill. Empty or
        /// whitespace-only input is refused and focus goes back to the text box. The stored address
        /// is trimmed.
        /// </summary>
        private void btnSaveNewAddress_Click(object sender, EventArgs e)
        {
            if (this.txtNewAddress.Text.Trim() == "")
            {
                MessageBox.Show("请输入新地址！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtNewAddress.Focus();
            }
            else
            {
                MisUpdateaddressObject updateAddress = new MisUpdateaddressObject();
                updateAddress.Workcode = this._workCode;
                updateAddress.GetAddress = this.txtNewAddress.Text.Trim();
                updateAddress.WriteCode = DockContent.userinfo.EmployeeCode;
                updateAddress.WriteUnit = DockContent.userinfo.CompanyID;
                updateAddress.Dstate = "0";
                // result is assigned only in the try block. The catch returns, so result is always set
                // when it is compared below.
                int result;
                try
                {
                    IMisUpdateaddress address = SPF.Create<IMisUpdateaddress>("MisUpdateaddressSrv");
                    result = address.InsertMisUpdateaddress(updateAddress);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("查询出错！" + exception + " MisUpdateaddressSrv", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // A result of 0 counts as success. Unlike the other save paths, this one does not
                // reload the form.
                if (result == 0)
                {
                    MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Loads the collect-on-delivery verification rows for this waybill and binds them to their
        /// grid. Any service exception shows a message and returns, leaving the grid as it was.
        /// Each loaded row is then rewritten in place so that codes become display names before
        /// binding.
        /// </summary>
        private void CollectionRiskMonitorSearch()
        {
            DataTable collectionRiskMonitorDetails = new DataTable();
            MisWorkcodeinfoObject query = new MisWorkcodeinfoObject();
            query.Workcode = this._workCode;
            try
            {
                IWorkCodeDetail detail = SPF.Create<IWorkCodeDetail>("WorkCodeDetailSRV");
                collectionRiskMonitorDetails = detail.CollectionRiskMonitorSearch(query).DataSetData.CollectionRiskMonitorDetails;
            }
            catch (Exception exception)
            {
                MessageBox.Show("查询到付代收核销信息出错！" + exception + "\u00A0WorkCodeDetailSRV", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            foreach (DataRow row in collectionRiskMonitorDetails.Rows)
            {
                // The unit column must hold numeric text, because int.Parse runs outside the try
                // block.
                if (row["COLORCONFIRM_UNIT"].ToString() != "")
                {
                    row["COLORCONFIRM_UNIT"] = this._company.GetCompanyNameFromID(int.Parse(row["COLORCONFIRM_UNIT"].ToString()));
                }
                if (row["COLORCONFIRM_CODE"].ToString() != "")
                {
                    row["COLORCONFIRM_CODE"] = this._employee.GetEmployeeNameByCode(row["COLORCONFIRM_CODE"].ToString());
                }
                // The three checks run one after another on the value already rewritten. Once "0"
                // has become "未确认", the later comparisons no longer match, so each row is mapped
                // only once. A value other than "0", "1" or "2" is left as it is.
                if (row["COLORCONFIRM"].ToString() != "")
                {
                    if (row["COLORCONFIRM"].ToString() == "0")
                    {
                        row["COLORCONFIRM"] = "未确认";
                    }
                    if (row["COLORCONFIRM"].ToString() == "1")
                    {
                        row["COLORCONFIRM"] = "站点已确认";
                    }
                    if (row["COLORCONFIRM"].ToString() == "2")
                    {
                        row["COLORCONFIRM"] = "中心已确认";
                    }
                }
            }
            this.gcCollectionRiskMonitor.DataSource = collectionRiskMonitorDetails;
        }

        /// <summary>
        /// Loads the customer payment verification rows and binds them to their grid. It follows
        /// the same flow as CollectionRiskMonitorSearch.
        /// </summary>
        private void CustmerReviewSearch()
        {
            DataTable misCustomerreview = new DataTable();
            MisWorkcodeinfoObject query = new MisWorkcodeinfoObject();
            query.Workcode = this._workCode;
            try
            {
                IWorkCodeDetail detail = SPF.Create<IWorkCodeDetail>("WorkCodeDetailSRV");
                misCustomerreview = detail.CustmerReviewSearch(query).DataSetData.MisCustomerreview;
            }
            catch (Exception exception)
            {
                MessageBox.Show("查询客户回款核销信息出错！" + exception + "\u00A0WorkCodeDetailSRV", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            foreach (DataRow row in misCustomerreview.Rows)
            {
                // CV_ID is used only as a flag. Any value means the row is verified ("已核销"), and
                // an empty value means it is not ("未核销"). The original id is overwritten in the
                // bound table.
                if (row["CV_ID"].ToString() != "")
                {
                    row["CV_ID"] = "已核销";
                }
                else
                {
                    row["CV_ID"] = "未核销";
                }
                if (row["write_unit"].ToString() != "")
                {
                    row["write_unit"] = this._company.GetCompanyNameFromID(int.Parse(row["write_unit"].ToString()));
                }
                if (row["WRITE_CODE"].ToString() != "")
                {
                    row["WRITE_CODE"] = this._employee.GetEmployeeNameByCode(row["WRITE_CODE"].ToString());
                }
            }
            this.gcCustomerReview.DataSource = misCustomerreview;
        }

        /// <summary>
        /// Loads the signed-return verification rows and binds them to their grid. It follows the
        /// same flow as CollectionRiskMonitorSearch.
        /// </summary>
        private void SignRetrunReviewSearch()
        {
            DataTable netSignReturnReview = new DataTable();
            MisWorkcodeinfoObject query = new MisWorkcodeinfoObject();
            query.Workcode = this._workCode;
            try
            {
                IWorkCodeDetail detail = SPF.Create<IWorkCodeDetail>("WorkCodeDetailSRV");
                netSignReturnReview = detail.SignRetrunReviewSearch(query).DataSetData.NetSignReturnReview;
            }
            catch (Exception exception)
            {
                MessageBox.Show("查询签单返回核销信息出错！" + exception + "\u00A0WorkCodeDetailSRV", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            foreach (DataRow row in netSignReturnReview.Rows)
            {
                if (row["REVIEW_UNIT"].ToString() != "")
                {
                    row["REVIEW_UNIT"] = this._company.GetCompanyNameFromID(int.Parse(row["REVIEW_UNIT"].ToString()));
                }
                if (row["REVIEW_CODE"].ToString() != "")
                {
                    row["REVIEW_CODE"] = this._employee.GetEmployeeNameByCode(row["REVIEW_CODE"].ToString());
                }
                // Maps the return status codes "0" through "3" to labels. For example, "2" becomes
                // "已收到" (received). Because the checks run in sequence on the rewritten value,
                // only one mapping applies, and other codes stay unchanged.
                if (row["SIGNRETURNSTATUS"].ToString() != "")
                {
                    if (row["SIGNRETURNSTATUS"].ToString() == "0")
                    {
                        row["SIGNRETURNSTATUS"] = "未返";
                    }
                    if (row["SIGNRETURNSTATUS"].ToString() == "1")
                    {
                        row["SIGNRETURNSTATUS"] = "已返";
                    }
                    if (row["SIGNRETURNSTATUS"].ToString() == "2")
                    {
                        row["SIGNRETURNSTATUS"] = "已收到";
                    }
                    if (row["SIGNRETURNSTATUS"].ToString() == "3")
                    {
                        row["SIGNRETURNSTATUS"] = "已返客户";
                    }
                }
            }
            this.gcSignRetrunReview.DataSource = netSignReturnReview;
        }

        /// <summary>
        /// Downloads photo type 0 for the waybill in txt_workcode into pictureBox1. The service
        /// address comes from the PictureService app setting. Any failure, including a missing
        /// setting, only closes the StateBar, with no message, and the picture stays as it was.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            StateBar bar = new StateBar();
            bar.Show("正在下载图片...", true);
            try
            {
                WebReference.Service service = new WebReference.Service(ConfigurationManager.AppSettings["PictureService"].Trim());
                this.pictureBox1.Image = UploadPhoto.ReadImage(service.GetPhotoList(this.txt_workcode.Text.Trim(), 0, "PHOTO_SERVICE_KEY_PLACEHOLDER"));
                bar.Close();
            }
            catch
            {
                bar.Close();
            }
        }

        /// <summary>
        /// Same as button2_Click, but it requests photo type 1 and shows it in pictureBox2.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            StateBar bar = new StateBar();
            bar.Show("正在下载图片...", true);
            try
            {
                WebReference.Service service = new WebReference.Service(ConfigurationManager.AppSettings["PictureService"].Trim());
                this.pictureBox2.Image = UploadPhoto.ReadImage(service.GetPhotoList(this.txt_workcode.Text.Trim(), 1, "PHOTO_SERVICE_KEY_PLACEHOLDER"));
                bar.Close();
            }
            catch
            {
                bar.Close();
            }
        }

        /// <summary>
        /// Sends the focused registration entry on, after the user edits it in a remark dialog. Row
        /// 0, the entry row, is ignored, and the action also needs a courier name in txtOperateMan.
        /// The StateBar is shown before the dialog opens, so every path below has to close it.
        /// </summary>
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            int focusedRowHandle = this.lvSearchCustomerRegistration.FocusedRowHandle;
            if (focusedRowHandle != 0)
            {
                if (this.txtOperateMan.Text == "")
                {
                    MessageBox.Show("未找到派件员信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    StateBar bar = new StateBar();
                    bar.Show("");
                    MisCustomerregistrationObject misCustomerregistrationObject = new MisCustomerregistrationObject();
                    // The update sets the entry's AppState to 5 and replaces its send content with
                    // the text edited in the dialog. CR_ID must be numeric, or long.Parse throws.
                    misCustomerregistrationObject.CrId = long.Parse(this.lvSearchCustomerRegistration.GetRowCellValue(focusedRowHandle, "CR_ID").ToString());
                    misCustomerregistrationObject.AppState = 5;
                    frm_Remark remark = new frm_Remark();
                    remark.Remark = this.lvSearchCustomerRegistration.GetRowCellValue(focusedRowHandle, "CUSTOMERREGISTRATION").ToString();
                    remark.ShowDialog();
                    misCustomerregistrationObject.SendContent = remark.Remark;
                    // The service is called only when the dialog sets isSend to 1. Any other value
                    // means the user cancelled, and only the StateBar is closed.
                    if (remark.isSend == 1)
                    {
                        int result = 0;
                        try
                        {
                            IMisCustomerregistration registration = SPF.Create<IMisCustomerregistration>("MisCustomerregistrationSrv");
                            result = registration.UpdateMisCustomerregistration(misCustomerregistrationObject);
                            bar.Close();
                        }
                        catch (Exception exception)
                        {
                            bar.Close();
                            MessageBox.Show("保存出错！" + exception + " MisCustomerregistrationSrv ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // On success (result 0) the form is reloaded and tab 8 is selected again,
                        // so the new AppState shows up on the row.
                        if (result == 0)
                        {
                            this.LoadWorkCodeDetailInfo();
                            this.tabControl1.SelectedIndex = 8;
                        }
                        else
                        {
                            MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        bar.Close();
                    }
                }
            }
        }
    }
}
