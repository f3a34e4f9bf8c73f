/*
 * Lets a user register a complaint against a waybill, the complained-about company and one of its
 * pickup/delivery staff, then saves it through the IMisComplaint service. On save, CheckSaveDate
 * validates the fields in a fixed order. Along the way it calls CheckWorkCode, which looks up the
 * waybill and stores its work id and client number in _workid and _client_num. GetMisComplaint
 * reads those two fields, so it is only complete after a successful CheckSaveDate. The staff list
 * is rebuilt whenever the selected company changes, and a successful save clears the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Docking;
using Common.DataContract.EXP;
using Client.Pub;
using Common.OperaContract.EXP;

namespace Client.Exp.ShareClass
{
    public partial class frm_ComplaintsRegister : Client.Pub.WinFormsUI.Docking.BaseForm
    {
        /// <summary>
        /// Manual entry: the waybill number stays editable and _type keeps its default of 0, so a
        /// successful save leaves DialogResult unchanged and the form stays open for the next
        /// complaint.
        /// </summary>
        public frm_ComplaintsRegister()
        {
            InitializeComponent();
            txtWorkcode.ReadOnly = false;
        }

        /// <summary>
        /// Opened from other code for a known waybill: the number is fixed and read-only, and _type
        /// = 1 makes a successful save set DialogResult to OK, which closes a modal dialog and
        /// tells the caller the complaint was stored.
        /// </summary>
        public frm_ComplaintsRegister(string workcode)
        {
            InitializeComponent();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            txtWorkcode.ReadOnly = true;
            txtWorkcode.Text = workcode;
            _type = 1;
        }

        /// <summary>
        /// Filled only by CheckWorkCode and reset by ClearDate; an empty value means the waybill
        /// has not been looked up yet.
        /// </summary>
        private string _workid = ""; // 运单流水号.
        private string _client_num = ""; // 客户编号.

        private int _type = 0; // frm_ComplaintsRegister 的打开类型：0手动，1代码

        /// <summary>
        /// Shared by Load and comUnit_AfterSelect to fetch the staff of the selected company.
        /// </summary>
        CacheTable.PubEmployeeInfoXml employee = new CacheTable.PubEmployeeInfoXml();
        private void frm_ComplaintsRegister_Load(object sender, EventArgs e)
        {
            Client.Pub.IDReplace comDate = new Client.Pub.IDReplace();
            // Sets the top company before Init so that the selector builds its tree from that
            // root.
            this.comUnit.SetTopCompany = 1;
            comUnit.Init();
            // DisplayMember and ValueMember are set before DataSource, so binding takes them into
            // account when it attaches; SelectedValue then yields the "Value" column, which
            // GetMisComplaint converts to Int64.
            this.cboComplaintsType.DisplayMember = "ItemName";
            this.cboComplaintsType.ValueMember = "Value";
            this.cboComplaintsType.DataSource = comDate.GetIdFromName("投诉类型");
            this.cboComplaintsLevel.DisplayMember = "ItemName";
            this.cboComplaintsLevel.ValueMember = "Value";
            this.cboComplaintsLevel.DataSource = comDate.GetIdFromName("投诉级别");

            // When no company is preselected, the staff combo stays unbound until
            // comUnit_AfterSelect runs.
            if (!String.IsNullOrEmpty(comUnit.GetSelectValue))
            {
                DataTable dt = employee.GetEmployeeDataTableByUnit(comUnit.GetCurrentCompany, "取派员");
                if (null != dt && dt.Rows.Count > 0)
                {
                    // Appends a prompt row with an empty first column; selecting it leaves the
                    // text "请选择取派员", which CheckSaveDate rejects as "no staff chosen".
                    dt.Rows.Add(new object[] { "", "请选择取派员" });
                    this.cboComplaintsName.DataSource = dt;
                    this.cboComplaintsName.ValueMember = "EmployeeCode";
                    this.cboComplaintsName.DisplayMember = "EmployeeName";
                    this.cboComplaintsName.Text = "请选择取派员";
                }
                else
                {
                    // No staff for this company: the combo is emptied, so its Text is "" and
                    // validation fails until another company is picked.
                    this.cboComplaintsName.DataSource = null;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // On invalid input nothing more happens here; CheckSaveDate has already shown the
            // message and moved focus.
            if (!CheckSaveDate())  // To check the input value is valid or not.
            {
            }
            else
            {
                MisComplaintObject misc = new MisComplaintObject();  // insert the record to table [mis_complaint], MisComplaintObject 投诉记录信息
                misc = GetMisComplaint();

                MisSendsmsrecordObject misSendSMS = new MisSendsmsrecordObject();  // insert the record to table [mis_sendsmsrecord] for sending phone message.
                // The SMS record is always built but is sent only when cbSMS is checked; otherwise
                // null is passed and the service gets no SMS to queue.
                misSendSMS = GetMisSendSMS();

                int ret = 0;
                StateBar statbar = new StateBar();
                statbar.Show("");
                try
                {
                    IMisComplaint proxy = ServiceProxyFactoryLib.SPF.Create<IMisComplaint>("MisComplaintSrv");
                    if (cbSMS.Checked)
                    {
                        ret = proxy.InsertMisComplaint(misc, misSendSMS);
                    }
                    else
                    {
                        ret = proxy.InsertMisComplaint(misc, null);
                    }
                    // The status bar is closed on both the success and the exception path, so it
                    // never stays on screen.
                    statbar.Close();
                }
                catch (Exception ex)
                {
                    statbar.Close();
                    MessageBox.Show(string.Format("保存出错！{0} SetCityareaSrv ", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // On a service error the form keeps every input, so the user can retry without
                    // typing it again.
                    return;
                }

                // A return value of 0 means the insert succeeded; any other value is a failure
                // reported by the service.
                if (ret == 0)
                {
                    MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearDate();

                    if (_type == 1) // 如果是由代码打开的 frm_ComplaintsRegister，则赋值.
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
                else
                {
                    MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// To check the input value is valid or not.
        /// </summary>
        /// <returns>valid can save return true, else return false.</returns>
        public bool CheckSaveDate()
        {
            // Checks run top-down and stop at the first failure, so only one message is shown and
            // focus goes to the field to correct.
            if (txtWorkcode.Text=="")
            {
                MessageBox.Show("请输入运单号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtWorkcode.Focus();
                return false;
            }
            else 
            {
                // This makes a service call during validation. On success it fills _workid and
                // _client_num for GetMisComplaint. If the call throws, CheckWorkCode shows its own
                // error and returns false, and this not-found message follows it.
                if (!CheckWorkCode()) // 判断录入的运单号是否存在.
	            {
                    MessageBox.Show("该运单号在系统中不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtWorkcode.Focus();
                    return false;
	            }
                if (cboComplaintsType.Text == "")
                {
                    MessageBox.Show("请选择投诉类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboComplaintsType.Focus();
                    return false;
                }
                else if (comUnit.GetSelectValue == "")
                {
                    MessageBox.Show("请选择被投诉站点！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comUnit.Focus();
                    return false;
                }
                else if (comUnit.GetSelectValue == DockContent.userinfo.CompanyID.ToString())
                {
                    MessageBox.Show("被投诉站点不能为当前站点！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comUnit.Focus();
                    return false;
                }
                else if (cboComplaintsName.Text == "" || cboComplaintsName.Text == "请选择取派员")
                {
                    MessageBox.Show("请选择被投诉取派员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboComplaintsName.Focus();
                    return false;
                }
                else if (txtComplaintsPerson.Text == "")
                {
                    MessageBox.Show("请输入投诉人！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtComplaintsPerson.Focus();
                    return false;
                }

                else
                {
                    // Always true here, because empty text was rejected just above.
                    if (txtComplaintsPerson.Text != "")
                    {
                        // The length is measured in bytes of Encoding.Default, not in characters.
                        // On a code page that stores each Chinese character in two bytes, 20
                        // characters give 40 bytes and pass, while 21 give 42 and are rejected.
                        byte[] p = System.Text.Encoding.Default.GetBytes(txtComplaintsPerson.Text.Trim());
                        if (p.Length > 40)
                        {
                            MessageBox.Show("投诉人名字不正确，请重新编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtComplaintsPerson.Focus();
                            return false;
                        }
                    }
                    if (cboComplaintsLevel.Text == "")
                    {
                        MessageBox.Show("请选择投诉级别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cboComplaintsLevel.Focus();
                        return false;
                    }
                    else if (cboComplaintsLevel.SelectedIndex == -1)
                    {
                        MessageBox.Show("请选择正确的投诉级别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cboComplaintsLevel.Focus();
                        return false;
                    }
                    else if (txtContacts.Text == "")
                    {
                        MessageBox.Show("请输入联系方式！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtContacts.Focus();
                        return false;
                    }
                    else
                    {
                        if (txtContacts.Text != "")
                        {
                            // Same 40-byte limit as the complainant name.
                            byte[] m = System.Text.Encoding.Default.GetBytes(txtContacts.Text.Trim());
                            if (m.Length > 40)
                            {
                                MessageBox.Show("联系方式不正确，请重新编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtContacts.Focus();
                                return false;
                            }
                        }
                        if (txtDetails.Text == "")
                        {
                            MessageBox.Show("请输入备注！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDetails.Focus();
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// To get the input data to insert the record for table [mis_complaint].
        /// </summary>
        /// <returns></returns>
        public MisComplaintObject GetMisComplaint()
        {
            MisComplaintObject misc = new MisComplaintObject();
            // WorkId is set only when CheckWorkCode has found the waybill; otherwise it keeps the
            // object's default.
            if (!String.IsNullOrEmpty(txtWorkcode.Text))
            {
                if (_workid != "")
                {
                    misc.WorkId = Convert.ToInt64(_workid);
                }
            }
            if (!String.IsNullOrEmpty(cboComplaintsType.Text))
            {
                // SelectedValue comes from the "Value" column bound in Load and must convert to a
                // long.
                misc.ComplaintType = Convert.ToInt64(cboComplaintsType.SelectedValue.ToString());
            }
            // GetSelectValue is only tested for null here, while the unit actually stored is
            // GetCurrentCompany.
            if (comUnit.GetSelectValue != null)
            {
                misc.ComplaintsUnit = comUnit.GetCurrentCompany;
            }
            if (!String.IsNullOrEmpty(cboComplaintsName.Text))
            {
                // This is the EmployeeCode column; validation has already excluded the prompt row,
                // whose value is empty.
                misc.ComplaintsCode = cboComplaintsName.SelectedValue.ToString();
            }
            if (!String.IsNullOrEmpty(txtComplaintsPerson.Text))
            {
                misc.ComplaintPerson = txtComplaintsPerson.Text;
            }
            if (!String.IsNullOrEmpty(cboComplaintsLevel.Text))
            {
                misc.ComplaintLevel = Convert.ToInt64(cboComplaintsLevel.SelectedValue.ToString());
            }
            if (!String.IsNullOrEmpty(txtContacts.Text))
            {
                misc.Contacts = txtContacts.Text;
            }
            if (!String.IsNullOrEmpty(txtDetails.Text))
            {
                misc.Details = txtDetails.Text;
            }
            // Records who registered the complaint, taken from the logged-in user rather than from
            // the form.
            misc.WriteCode = DockContent.userinfo.EmployeeCode;
            misc.WriteUnit = DockContent.userinfo.CompanyID;
            misc.DisposeState = "0"; // 投诉件处理状态，0未跟进1暂停2结案.

            if (_client_num != "")
            {
                misc.ClientNum = Convert.ToInt64(_client_num);
            }

            return misc;
        }

        /// <summary>
        /// To get the input data to insert the record for table [mis_sendsmsrecord].
        /// </summary>
        /// <returns></returns>
        public MisSendsmsrecordObject GetMisSendSMS()
        {
            MisSendsmsrecordObject misSms = new MisSendsmsrecordObject();
            misSms.WriteCode = DockContent.userinfo.EmployeeCode;
            misSms.WriteUnit = DockContent.userinfo.CompanyID;
            // The record is created with SendFlag "0", and the complaint details serve as the
            // message text.
            misSms.SendFlag = "0";
            if (!String.IsNullOrEmpty(txtDetails.Text))
            {
                misSms.SmsContent = txtDetails.Text;
            }
            return misSms;
        }

        public void ClearDate()
        {
            txtWorkcode.Text = "";
            // Resets type and level to their first item; the staff combo keeps its current list
            // and selection.
            cboComplaintsType.SelectedIndex = 0;
            txtComplaintsPerson.Text = "";
            cboComplaintsLevel.SelectedIndex = 0;
            txtContacts.Text = "";
            txtDetails.Text = "";
            // Restores the company selector to the user's own company, which the next save would
            // reject until a different company is chosen.
            comUnit.SetTopCompany = DockContent.userinfo.CompanyID;
            cbSystemNews.Checked = false;
            cbSMS.Checked = false;
            // Clearing these forces a new waybill lookup before the next save can fill WorkId and
            // ClientNum.
            _workid = "";
            _client_num = "";
        }

        public bool CheckWorkCode()
        {
            MisWorkcodeObject misw = new MisWorkcodeObject();
            misw.Workcode = txtWorkcode.Text;

            MisWorkcodeinfoObject ret = new MisWorkcodeinfoObject();
            try
            {
                // This uses the endpoint name "MisComplaintSrvCheck", which differs from the one
                // btnSave_Click uses for the insert.
                IMisComplaint proxy = ServiceProxyFactoryLib.SPF.Create<IMisComplaint>("MisComplaintSrvCheck");
                ret = proxy.SelectOneInfoMisWorkcode(misw);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("查询出错！{0} MisComplaintSrvCheck ", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // A waybill counts as found only when a result with a non-null WorkId comes back; its
            // client number is stored with it for GetMisComplaint.
            if (ret != null && ret.WorkId != null)
            {
                _workid = ret.WorkId.ToString();
                _client_num = ret.ClientNum.ToString();
                return true;
            }
            else
            {
                return false;
            }
        }

        private void comUnit_AfterSelect(object sender, EventArgs e)
        {
            // If the selection is cleared, the previous staff list is left as it is; otherwise the
            // list is rebuilt for the new company, in the same way Load does.
            if (!String.IsNullOrEmpty(comUnit.GetSelectValue))
            {
                DataTable dt = employee.GetEmployeeDataTableByUnit(comUnit.GetCurrentCompany, "取派员");
                if (null != dt && dt.Rows.Count > 0)
                {
                    dt.Rows.Add(new object[] { "", "请选择取派员" });
                    this.cboComplaintsName.DataSource = dt;
                    this.cboComplaintsName.ValueMember = "EmployeeCode";
                    this.cboComplaintsName.DisplayMember = "EmployeeName";
                    this.cboComplaintsName.Text = "请选择取派员";
                }
                else
                {
                    this.cboComplaintsName.DataSource = null;
                }
            }
        }
    }
}
