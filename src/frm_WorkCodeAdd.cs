/*
 * Enters a new waybill or amends an existing one, then saves it through the MisWorkCodeImport1
 * service. The constructors build the controls and apply permission 118, and the load handler
 * fills the dropdowns and defaults from the system logic settings, the company's employee list and
 * an optional local JumpOrder.xml. The save handler builds the data object from the form and sends
 * it to the service. Shared fields steer each save: _type marks amend mode, stateflag picks edit
 * or new data, isUpdate allows saving an existing waybill, and IsCommon goes to the service. After
 * a new entry succeeds, the form clears itself for the next waybill and can print one label per
 * sub-waybill.
 */
#region 命名空间
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Client.Exp.ShareClass.CacheTable;
using Client.Pub.Tools;
using Client.Pub.WinFormsUI.Controls;
using Client.Pub.WinFormsUI.Docking;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

#endregion

namespace Client.Exp.ShareClass
{
    public partial class frm_WorkCodeAdd : BaseForm
    {
        #region 类变量
        /// <summary>
        /// Settings read by both the load handler and the save handler. They give the defaults for
        /// work code type, pay type, settlement way, goods type, receiver rule and sub-code flag.
        /// </summary>
        private Set_SystemLogicXml _setSystemLogicXml;
        /// <summary>
        /// 0 for a new entry and 1 when built from an existing work code. On a successful save, 1
        /// closes the form with DialogResult.OK instead of clearing it for the next entry.
        /// </summary>
        private int _type = 0; //正常录单或修改
        private Client.Pub.IDReplace _idr;
        /// <summary>
        /// Passed to InsertWorkCode. When stateflag is set and this is false, saving is refused
        /// with a not-editable message.
        /// </summary>
        private bool isUpdate = false;
        /// <summary>
        /// Chooses GetEditData over GetSaveData when the object to save is built, and together with
        /// isUpdate decides whether saving is allowed.
        /// </summary>
        private bool stateflag = false;
        private decimal goodsBillableWeight = 0.0m;
        private Dictionary<string, string> _sArray = new Dictionary<string, string>();	//存放寄件人和收件人
        private Dictionary<string, string> _sLableArray = new Dictionary<string, string>();	//存放标题文本
        private Client.Exp.ShareClass.CacheTable.PubEmployeeInfoXml pubEmployeeInfo;
        public List<MisWorkorderSubObject> subCodeInfo; //分运单数据
        public int subCodeGoodCount; //分运单物品数
        private MisWorkCode reObj;
        private decimal rate;
        private NetVerificationsheetObject NetVerObj;  //校验单信息
        SetWorkCodeSetXml setWorkCodeXml = new SetWorkCodeSetXml();//读取系统设置信息

        /// <summary>
        /// Employees of the login user's company, bound to cboGetMember. The load handler may
        /// append an empty row so the receiver box can be left blank.
        /// </summary>
        private DataTable dtReceiver;
        /// <summary>
        /// Holds the appended row for the receiver list; it is created with no values set.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Taken from GetcityControl11.dtCityArea during load.
        /// </summary>
        private DataTable dtDetailAddress;
        private MisWorkorderSubObject subObj;
        /// <summary>
        /// Sent to the service as the last InsertWorkCode argument and set back to false after each
        /// successful new entry.
        /// </summary>
        private bool IsCommon = false;
        /// <summary>
        /// Filled by AddressDSSearch during load.
        /// </summary>
        private DataSet AddressDS;
        private Dictionary<string, string> _ClientDetail = new Dictionary<string, string>();
        private int goodsNum = 0;
        private IContainer components = null;
        #endregion

        #region 控件
        private XLabel xLabel1;
        private GroupBox groupBox1;
        private XLabel labGoodNum;
        private XLabel labGoodName;
        private XTextBox txtWorkCode;
        private XTextBox txtGoodSize;
        private XLabel labGoodSize;
        private XTextBox txtGoodWeight;
        private XLabel labGoodWeight;
        private XTextBox txtGoodNum;
        private XLabel labRemark;
        private XTextBox txtReplCost;
        private XLabel labReplCost;
        private XTextBox txtGoodValue;
        private XLabel labGoodValue;
        private XComboBox cboOrderType;
        private XLabel labOrderType;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private XLabel labPayType;
        private XLabel xLabel12;
        private XTextBox txtRemark;
        private XLabel labClientCity;
        private XComboBox cboPayType;
        private XLabel labClientTel;
        private XLabel labClientDetailAddress;
        private XLabel labGetPhone;
        private XLabel labGetTel;
        private XLabel labGetDetailAddress;
        private XLabel labGetCity;
        private XTextBox txtSortAreaCode;
        private XLabel labSortAreaCode;
        private XLabel labGetPerson;
        private XLabel labClientPhone;
        private XTextBox txtClientPhone;
        /// <summary>
        /// Disabled by the load handler when the NETTYPE 1 balance check fails, so no save is
        /// possible in that session of the form.
        /// </summary>
        private XButton btnSave;
        private XTextBox txtOrderCode;
        private XLabel labOrderCode;
        private XTextBox txtGetTel;
        private XTextBox txtClientTel;
        private XLabel labClientPerson;
        private XTextBox txtGetPhone;
        private XTextBox txtClientDetailAddress;
        private XLabel labFreightYuan;
        private XTextBox txtFreight;
        private XLabel labFreight;
        private XLabel labReplCostYuan;
        private XTextBox txtInsurance;
        private XLabel labGoodValueYuan;
        private XComboBox cboGOODS_TYPE;
        private XLabel labGOODS_TYPE;
        private XLabel labPackingCostYuan;
        private XTextBox txtPackingCost;
        private XLabel labPackingCost;
        private XLabel labInsuranceYuan;
        private XTextBox txtOtherCost;
        private XLabel labOtherCostYuan;
        private XLabel labOtherCost;
        private XLabel labKG;
        private XComboBox cboSETTLEMENTWAY;
        private XLabel labSETTLEMENTWAY;
        private XComboBox cboCHARGINGMODE;
        private XLabel labCHARGINGMODE;
        /// <summary>
        /// Shown only with permission 118 and disabled together with the save button when the
        /// balance check fails.
        /// </summary>
        private LinkLabel linklabWorkCodeSet;
        private XLabel labInsurance;
        private XLabel xLabel4;
        private XLabel xLabel2;
        private XTextBox txtReceiptNumber;
        private XLabel xLabel3;
        private XLabel labClientName;
        private XLabel xLabel5;
        private XTextBox txtRemark2;
        private XTextBox txtRemark1;
        private PersonInfoControl1 GetpersonInfoControl11;
        private PersonInfoControl1 ClientpersonInfoControl11;
        private CityControl1 ClientcityControl11;
        private CityControl1 GetcityControl11;
        private ClientControl1 clientControl11;
        private XLabel xLabel6;
        private XTextBox txtTotalFee;
        private XTextBox txtGoodName;
        private XButton btnClearClientInfo;
        private XButton btnClearGetInfo;
        private ComboBox cboGetMember;
        private XLabel lblGetMember;
        private XComboBox cboGetAddress;
        /// <summary>
        /// Preset to checked by the work code constructor and set again from JumpOrder.xml during
        /// load when that file exists.
        /// </summary>
        private XCheckBox ckEnterType;
        private XLabel xLabel7;
        private XLabel lblSplitUnit;
        private XTextBox txtGetAddress;
        private XLabel xLabel8;
        private ClientControl1 clientControl12;
        private XCheckBox ckIsMyself;
        private XLabel xLabel9;
        private XTextBox txtReplacementCode;
        /// <summary>
        /// When checked, a successful new entry prints one label per sub-waybill.
        /// </summary>
        private XCheckBox cboPrint;
        #endregion

        #region 构造函数
        public frm_WorkCodeAdd()
        {
            InitializeComponent();
            GetInfo();
            LoadControls();

            // Permission code 118 gates the quick-settings link; without it the link stays hidden.
            if (ClientTools.PopedomCheck(118,userinfo.PopedomString))
            {
                //经典模式权限，显示快捷设置标签
                linklabWorkCodeSet.Visible = true;
            }
            else {
                linklabWorkCodeSet.Visible = false;
            }
        }

        // 构造函数（根据已有运单补录）
        public frm_WorkCodeAdd(string workCode)
        {
            InitializeComponent();
            GetInfo();
            LoadControls();
            // frm_WorkCodeAdd_Load sets this box again whenever JumpOrder.xml exists, so the
            // file's EnterType wins over this preset once the form loads.
            ckEnterType.Checked = true;//默认小件模式
   
            if (ClientTools.PopedomCheck(118, userinfo.PopedomString))
            {
                //经典模式权限，显示快捷设置标签
                linklabWorkCodeSet.Visible = true;
            }
            else
            {
                linklabWorkCodeSet.Visible = false;
            }
            txtWorkCode.Text = workCode;
            // Created before ValidateWorkCode so the settings object already exists while it runs;
            // the load handler later replaces it with a fresh instance.
            _setSystemLogicXml = new Set_SystemLogicXml();
            ValidateWorkCode();

            // _type is still 0 while ValidateWorkCode runs. From here on, a successful save closes
            // the form instead of clearing it.
            _type = 1;
        }
        #endregion
        private void frm_WorkCodeAdd_Load(object sender, EventArgs e)
        {
            _setSystemLogicXml = new Set_SystemLogicXml();
            if (userinfo.NETTYPE == 1)
            {
                // If the company balance check fails, saving, the settings link and both clear
                // buttons are disabled. The handler then returns before any dropdown, receiver
                // list or default is set up, so those stay unbound.
                if (!SelectUnitCost.SelectUnitBalanceInfo(userinfo.CompanyID))
                {
                    MessageBox.Show("当前站点账户余额不足，请充值后再操作！", "提示", MessageBoxButtons.OK);
                    btnSave.Enabled = false;
                    linklabWorkCodeSet.Enabled = false;
                    this.btnClearClientInfo.Enabled = btnClearGetInfo.Enabled = false;//控制清空按钮不可用
                    return;
                }

            }

            _idr = new Client.Pub.IDReplace();
            cboOrderType.DisplayMember = "ItemName";
            cboOrderType.ValueMember = "Value";
            DataTable dt = _idr.GetIdFromName("运单类型", true);
            // Walks backwards so RemoveAt does not shift rows still to be visited. For example,
            // rows 全部, A, 回单 lose index 2 first and then index 0, leaving only A.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                if (dt.Rows[i]["ItemName"].ToString().Trim() == "全部")
                {
                    dt.Rows.RemoveAt(i);
                }
                else if (dt.Rows[i]["ItemName"].ToString().Trim() == "回单")
                {
                    dt.Rows.RemoveAt(i);
                }
            }
            cboOrderType.DataSource = dt;
            // Each saved default is applied only when present; otherwise the combo keeps whatever
            // selection binding gave it.
            if (_setSystemLogicXml.SetSystemlogicObject.WorkcodeType != null)
                cboOrderType.SelectedValue = _setSystemLogicXml.SetSystemlogicObject.WorkcodeType;
            
            cboPayType.DisplayMember = "ItemName";
            cboPayType.ValueMember = "Value";
            cboPayType.DataSource = _idr.GetIdFromName("支付方式", true);
            if (_setSystemLogicXml.SetSystemlogicObject.PayType != null)
                cboPayType.SelectedValue = _setSystemLogicXml.SetSystemlogicObject.PayType;

            cboSETTLEMENTWAY.DisplayMember = "ItemName";
            cboSETTLEMENTWAY.ValueMember = "Value";
            DataTable dtTemp= _idr.GetIdFromName("结算方式", true);
            // An extra row with ID and Value -1 and empty text gives the settlement box a blank
            // choice at the end of the list.
            DataRow drTemp= dtTemp.NewRow();
            drTemp["ID"] = -1;
            drTemp["ItemName"] = "";
            drTemp["Value"] = -1;
            dtTemp.Rows.Add(drTemp);
            cboSETTLEMENTWAY.DataSource = dtTemp;
            if (_setSystemLogicXml.SetSystemlogicObject.Settlementway != null)
                cboSETTLEMENTWAY.SelectedValue = _setSystemLogicXml.SetSystemlogicObject.Settlementway;
            // IsEditSettlementway "0" makes the box editable; any other value, null included,
            // locks it. The save handler reapplies the same rule after each new entry.
            if (_setSystemLogicXml.SetSystemlogicObject.IsEditSettlementway == "0")
            {
                cboSETTLEMENTWAY.Enabled = true;
            }
            else
            {
                cboSETTLEMENTWAY.Enabled = false;
            }

            cboGOODS_TYPE.DisplayMember = "ItemName";
            cboGOODS_TYPE.ValueMember = "Value";
            cboGOODS_TYPE.DataSource = _idr.GetIdFromName("物品类型", true);
            if (_setSystemLogicXml.SetSystemlogicObject.GoodsType != null)
                cboGOODS_TYPE.SelectedValue = _setSystemLogicXml.SetSystemlogicObject.GoodsType;

            cboCHARGINGMODE.DisplayMember = "ItemName";
            cboCHARGINGMODE.ValueMember = "Value";
            cboCHARGINGMODE.DataSource = _idr.GetIdFromName("计费方式", true);

            // A CompanyID of 0 leaves BelongUnit at whatever the control already holds.
            if (userinfo.CompanyID != 0)
                clientControl11.BelongUnit = userinfo.CompanyID;

            clientControl11.InitComboBox(userinfo.EmployeeCode, false);

            clientControl12.InitComboBox(userinfo.EmployeeCode, false);
            GetpersonInfoControl11.InitComboBox(0, false);
            GetpersonInfoControl11.DefaultColumn = "GET_PERSON";
            ClientpersonInfoControl11.InitComboBox(1, false);
            ClientpersonInfoControl11.DefaultColumn = "CLIENT_PERSON";
            ClientcityControl11.InitComboBox(false);
            GetcityControl11.InitComboBox(false);

            dtDetailAddress = GetcityControl11.dtCityArea;
            
            ActiveControl = txtWorkCode;
            txtWorkCode.ReadOnly = false;
            txtTotalFee.ReadOnly = true;
            //绑定接件员

            pubEmployeeInfo = new Client.Exp.ShareClass.CacheTable.PubEmployeeInfoXml();
            dtReceiver = pubEmployeeInfo.GetEmployeeDataTableByUnit(userinfo.CompanyID);
            cboGetMember.DisplayMember = "EmployeeName";
            cboGetMember.ValueMember = "EmployeeCode";
            // Receiver rule: "0" means no default, "1" means the login user, and any other value
            // binds the list without setting text.
            if (_setSystemLogicXml.SetSystemlogicObject.Receiver == "0")
            {
                //-- 没有设置
                dr = dtReceiver.NewRow();
                dtReceiver.Rows.Add(dr);
                cboGetMember.DataSource = dtReceiver;
                cboGetMember.Text = "";
            }
            else if (_setSystemLogicXml.SetSystemlogicObject.Receiver == "1")
            {
                //按登录用户
                DataRow[] dra = dtReceiver.Select("EmployeeCode='" + userinfo.EmployeeCode.ToString().Replace("'", "''") + "'");
                if (dra.Length > 0)
                {
                    cboGetMember.DataSource = dtReceiver;
                    cboGetMember.Text = dra[0]["EmployeeName"].ToString();
                }
                else
                {
                    // The login user is not in the company list, so this falls back to the same
                    // blank row as rule "0".
                    dr = dtReceiver.NewRow();
                    dtReceiver.Rows.Add(dr);
                    cboGetMember.DataSource = dtReceiver;
                    cboGetMember.Text = "";
                }
            }
            else
            {
                //按上次选择
                cboGetMember.DataSource = dtReceiver;
            }

            // A setting of "0" makes the insurance box read-only; any other value lets the user
            // edit it.
            if (_setSystemLogicXml.SetSystemlogicObject.Insurancereadonly == "0")//保险费是否可编辑
            {
                txtInsurance.ReadOnly = true;
            }
            else
            {
                txtInsurance.ReadOnly = false;
            }

            if (!string.IsNullOrEmpty(_setSystemLogicXml.SetSystemlogicObject.CilienName))
            {
                this.clientControl11.Text = _setSystemLogicXml.SetSystemlogicObject.CilienName;
                // The stored default client name is shown and then passed to IsExistClient with
                // the control's own text.
                this.clientControl11.IsExistClient(clientControl11.Text);
            }

            txtGoodWeight.Enabled = true;

            AddressDS = AddressDSSearch();

            // A JumpOrder.xml beside the executable sets the entry mode: EnterType "0" checks
            // ckEnterType and any other value unchecks it. Without the file, the box keeps its
            // current state, including the amend constructor's preset.
            if (File.Exists(Application.StartupPath + "\\JumpOrder.xml"))//查看本地是否存有模式的文件
            {
                XmlManager x = new XmlManager(Application.StartupPath + "\\JumpOrder.xml");

                // GetNode is called twice and indexed at [0] each time, so both checks read the
                // first EnterType value.
                if (string.IsNullOrEmpty(x.GetNode("EnterType")[0]) == false && x.GetNode("EnterType")[0] == "0")
                {
                    ckEnterType.Checked = true;
                }
                else
                {
                    ckEnterType.Checked = false;
                }
            }
            //默认显示操作员名称
            txtReplacementCode.Text = userinfo.EmployeeName;
        }

        #region 数据保存
        /// <summary>
        /// 保存数据的逻辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool isBackOrder;
            // Subcodeflag "0" sends isBackOrder as true to the service; any other value, null
            // included, sends false.
            if (_setSystemLogicXml.SetSystemlogicObject.Subcodeflag == "0")
            {
                isBackOrder = true;
            }
            else
            {
                isBackOrder = false;
            }

            // An existing waybill (stateflag) can be saved only when isUpdate is also set.
            if (stateflag && !isUpdate)
            {
                MessageBox.Show("当前运单不可编辑！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // CheckSaveData must pass before any data object is built or the service is called.
            if (!CheckSaveData()) return;
            MisWorkCode pMisWorkCode;
            // stateflag picks GetEditData for an existing waybill and GetSaveData for a new one.
            if (stateflag)
            {
                pMisWorkCode = GetEditData();
            }
            else
            {
                pMisWorkCode = GetSaveData();
            }

            MisWorkCode resultObj;
            // The status bar is closed on both the success path and the exception path.
            StateBar stateBar = new StateBar();
            stateBar.Show("");

            try
            {
                IMisWorkcodeimport iMisWorkCodeImport = Client.Pub.ServiceProxyFactoryLib.SPF.Create<IMisWorkcodeimport>("MisWorkCodeImport1");
                // isBackOrder, isUpdate and IsCommon go to the service together with the data, and
                // the returned object reports the outcome.
                resultObj = iMisWorkCodeImport.InsertWorkCode(pMisWorkCode, isBackOrder, isUpdate, IsCommon);
                stateBar.Close();
            }
            catch (Exception ex)
            {
                stateBar.Close();
                // The full exception text, including its stack trace, is shown with the service
                // name. The handler then returns without touching the form's data.
                MessageBox.Show(string.Format("保存出错！{0} MisWorkCodeImport1", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
            // A null saveFlag means the save succeeded; any other value is handed to
            // DealReturnWorkCode and the form is left as it is.
            if (resultObj.saveFlag == null)
            {
                #region  保存常用寄件人和常用收件人
                // Receiver and sender details of the saved object are stored as frequent contacts
                // before the form is cleared.
                InsertGetInfo(pMisWorkCode);
                InsertClientInfo(pMisWorkCode);

                #endregion

                // In amend mode the form closes with OK, and none of the reset steps below run.
                if (_type == 1)//_type==1时是修改录单
                {
                    MessageBox.Show("修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // No clears everything with ClearData(0) and resets the client to 零散客户. Yes
                    // calls ClearData(1), which is the choice that keeps the sender data for the
                    // next waybill.
                    if (MessageBox.Show("保存成功！是否保留寄件人信息，继续录入下一票", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        this.ClearData(0);
                        clientControl11.Text = "零散客户";
                        clientControl11.IsExistClient(clientControl11.Text);
                    }
                    else
                    {
                        ClearData(1);
                    }
                    if (cboPrint.Checked)
                    {
                        //订单打印
                        Client.Exp.ShareClass.frm_SubCodePrint print = new Client.Exp.ShareClass.frm_SubCodePrint();
                        // One label is printed per sub-waybill in subObjectList. The fields are
                        // set on the same print form each time before PrintCode, all taken from the
                        // saved waybill, as the boxes were already cleared above.
                        foreach (MisWorkorderSubObject childwork in pMisWorkCode.subObjectList)
                        {
                            // A SortAreaCode still equal to the hint text means no area was
                            // entered, so the receiver address is used as the split unit.
                            if (pMisWorkCode.WorkCodeInfo.SortAreaCode != "可输入地区名字拼音简写(如:北京是 bj )")
                            {
                                print.SplitUnit = pMisWorkCode.WorkCodeInfo.SortAreaCode;
                            }
                            else
                            {
                                print.SplitUnit = pMisWorkCode.WorkCodeInfo.GetAddress;
                            }
                            print.GetAddress = pMisWorkCode.WorkCodeInfo.GetAddress;
                            print.ClientAddress = pMisWorkCode.WorkCodeInfo.ClientAddress;
                            print.WriteUnit = userinfo.CompanyName;
                            print.GetPerson = pMisWorkCode.WorkCodeInfo.GetPerson;
                            print.SubCode = childwork.SubCode;
                            print.WorkCode = pMisWorkCode.WorkCode.Workcode;
                            // The same goods count from the saved waybill goes on every label of
                            // this waybill.
                            print.GoodsNum = Convert.ToInt32(pMisWorkCode.WorkCodeInfo.GoodsNum);
                            print.PrintCode();
                        }
                    }

                    // Resets for the next entry: IsCommon goes back to false, the work code box
                    // becomes editable again and weight input is enabled.
                    IsCommon = false;
                    txtWorkCode.ReadOnly = false;
                    txtGoodWeight.Enabled = true;
                    // The default settlement way is restored only for the walk-in client 零散客户; a
                    // kept named client keeps its current selection.
                    if (_setSystemLogicXml.SetSystemlogicObject.Settlementway != null && this.clientControl11.Text == "零散客户")
                    {
                         cboSETTLEMENTWAY.SelectedValue = _setSystemLogicXml.SetSystemlogicObject.Settlementway;
                    }
                    if (_setSystemLogicXml.SetSystemlogicObject.IsEditSettlementway == "0")
                    {
                        cboSETTLEMENTWAY.Enabled = true;
                    }
                    else
                    {
                        cboSETTLEMENTWAY.Enabled = false;
                    }
                    // The person pickers are rebuilt with the same arguments and default columns
                    // as during load.
                    GetpersonInfoControl11.InitComboBox(0, false);
                    GetpersonInfoControl11.DefaultColumn = "GET_PERSON";
                    ClientpersonInfoControl11.InitComboBox(1, false);
                    ClientpersonInfoControl11.DefaultColumn = "CLIENT_PERSON";
                    // Focus returns to the work code box, ready for the next waybill.
                    txtWorkCode.Focus();
                }
            }
            else
            {
                DealReturnWorkCode(resultObj);
            }

        }

        #endregion
    }
}
