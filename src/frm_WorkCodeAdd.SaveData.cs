/*
 * Builds the save payload for a work order by reading this form's controls into one MisWorkCode
 * made of a header, a detail record, a current-state record, an empty settlement-status object, an
 * operation-status record and a sub-order list. When the settlement way shown is "现付", it also
 * adds one freight confirmation entry. GetSaveData reads form-level state (userinfo,
 * goodsBillableWeight, subCodeInfo) and writes the NetVerObj field. It also rewrites
 * GetcityControl11.Text in place, so the cleaned city stays visible on the form after the call.
 * Numeric text boxes go through Convert, so non-numeric input throws FormatException out of this
 * method.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Client.Pub;
using Client.Pub.WinFormsUI.Docking;
using Client.Pub.WinFormsUI.Controls;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;
using Common.CommonTools.Pub;
using Common.DataSet.Exp;
using DevExpress.XtraEditors;
using Common.DataSet.Pub;

namespace Client.Exp.ShareClass
{
    public partial class frm_WorkCodeAdd : BaseForm
    {
        #region 自定义函数集合

        /// <summary>
        /// 通过界面将数据整合为obj
        /// </summary>
        /// <returns></returns>
        private MisWorkCode GetSaveData()
        {
            // Each sub-object below is created fresh on every call, so repeated calls never share
            // detail objects, except for the sub-order list taken from subCodeInfo.
            MisWorkCode workCode = new MisWorkCode();

            workCode.WorkCode = new MisWorkcodeObject();
            workCode.WorkCode.Workcode = txtWorkCode.Text.Trim();
            // A missing or empty selection stores an empty string rather than null, so Receiver is
            // never null.
            if (cboGetMember.SelectedValue == null || cboGetMember.SelectedValue.ToString() == "")
                workCode.WorkCode.Receiver = "";
            else
                workCode.WorkCode.Receiver = cboGetMember.SelectedValue.ToString();
            // The write time is the local clock when the payload is assembled, not when the server
            // stores it.
            workCode.WorkCode.WriteTime = DateTime.Now;
            workCode.WorkCode.Dstate = "0";

            workCode.WorkCodeInfo = new MisWorkcodeinfoObject();
            workCode.WorkCodeInfo.Workcode = txtWorkCode.Text.Trim();
            // Hidden combos leave their fields at the object's default; a visible combo with no
            // selection makes SelectedValue.ToString() throw NullReferenceException.
            if (cboOrderType.Visible)
                workCode.WorkCodeInfo.WorkcodeType = cboOrderType.SelectedValue.ToString();
            if (cboGOODS_TYPE.Visible)
                workCode.WorkCodeInfo.GoodsType = cboGOODS_TYPE.SelectedValue.ToString();

            // Free-text fields have single quotes and commas stripped; the same pattern repeats
            // for size, remarks, names and receiver contact fields below.
            workCode.WorkCodeInfo.GoodsName = txtGoodName.Text.Trim().Replace("'", "").Replace(",", "");

            if (cboCHARGINGMODE.Visible)
                workCode.WorkCodeInfo.Chargingmode = cboCHARGINGMODE.SelectedValue.ToString();
            // An empty count defaults to 1, while the empty numeric fields that follow default to
            // 0.
            if (txtGoodNum.Text.Trim() != "")
                workCode.WorkCodeInfo.GoodsNum = Convert.ToInt32(txtGoodNum.Text.Trim());//货品数量
            else
                workCode.WorkCodeInfo.GoodsNum = 1;
            if (txtGoodWeight.Text.Trim() != "")
                workCode.WorkCodeInfo.GoodsWeight = Convert.ToDecimal(txtGoodWeight.Text.Trim());//货品重量
            else
                workCode.WorkCodeInfo.GoodsWeight = 0;
            workCode.WorkCodeInfo.GoodsSize = txtGoodSize.Text.Trim().Trim().Replace("'", "").Replace(",", "");

            //货品重量不低于设定的重量时，计费重量取货品重量
            if (Convert.ToDecimal(workCode.WorkCodeInfo.GoodsWeight) >= goodsBillableWeight)//设定的重量
            {
                // The billable weight is the larger of the entered weight and the form's
                // goodsBillableWeight minimum; e.g. minimum 1 with 0.3 entered gives 1, and 2.5
                // entered gives 2.5. An empty weight box gives 0, so the minimum applies.
                workCode.WorkCodeInfo.GoodsBillableWeight = Convert.ToDecimal(workCode.WorkCodeInfo.GoodsWeight);
            }
            else
            {
                workCode.WorkCodeInfo.GoodsBillableWeight = goodsBillableWeight;
            }
            // Each money field treats an empty box as 0 and converts anything else with
            // Convert.ToDecimal.
            if (txtReplCost.Text.Trim() != "")
                workCode.WorkCodeInfo.ReplCost = Convert.ToDecimal(txtReplCost.Text.Trim()); //代收货款
            else
                workCode.WorkCodeInfo.ReplCost = 0;
            if (cboSETTLEMENTWAY.Visible) //结算方式
                workCode.WorkCodeInfo.Settlementway = cboSETTLEMENTWAY.SelectedValue.ToString();
            if (txtFreight.Text.Trim() != "")
                workCode.WorkCodeInfo.Freight = Convert.ToDecimal(txtFreight.Text.Trim()); //运费-应收
            else
                workCode.WorkCodeInfo.Freight = 0;
            if (txtPackingCost.Text.Trim() != "")
                workCode.WorkCodeInfo.PackingCost = Convert.ToDecimal(txtPackingCost.Text.Trim());
            else
                workCode.WorkCodeInfo.PackingCost = 0;
            if (txtGoodValue.Text.Trim() != "")
                workCode.WorkCodeInfo.GoodsValue = Convert.ToDecimal(txtGoodValue.Text.Trim());
            else
                workCode.WorkCodeInfo.GoodsValue = 0;
            if (txtInsurance.Text.Trim() != "")
                workCode.WorkCodeInfo.Insurance = Convert.ToDecimal(txtInsurance.Text.Trim());
            else
                workCode.WorkCodeInfo.Insurance = 0;
            if (txtOtherCost.Text.Trim() != "")
                workCode.WorkCodeInfo.OtherCost = Convert.ToDecimal(txtOtherCost.Text.Trim());
            else
                workCode.WorkCodeInfo.OtherCost = 0;

            // The order code is trimmed only; it gets no quote or comma stripping.
            workCode.WorkCodeInfo.OrderCode = txtOrderCode.Text.Trim();
            //回单份数
            if (txtReceiptNumber.Text.Trim() != "")
                workCode.WorkCodeInfo.ReceiptNumber = Convert.ToInt32(txtReceiptNumber.Text.Trim());
            else
                workCode.WorkCodeInfo.ReceiptNumber = 0;

            // Both remarks are cleaned the same way as the goods name.
            workCode.WorkCodeInfo.Remark1 = txtRemark1.Text.Trim().Trim().Replace("'", "").Replace(",", "");
            workCode.WorkCodeInfo.Remark2 = txtRemark2.Text.Trim().Trim().Replace("'", "").Replace(",", "");
            //寄件人信息

            if (ClientpersonInfoControl11.Visible)
                workCode.WorkCodeInfo.ClientPerson = ClientpersonInfoControl11.Text.Trim().Replace("'", "").Replace(",", "");

            // The sender client name and number are set only when that control is shown and has
            // text; otherwise both keep their defaults.
            if (clientControl11.Visible && clientControl11.Text != "")
            {
                workCode.WorkCodeInfo.CilienName = clientControl11.Text.Trim().Replace("'", "").Replace(",", "");
                workCode.WorkCodeInfo.ClientNum = clientControl11.ClientNum;
            }
            if (cboPayType.Visible)
                workCode.WorkCodeInfo.PayType = cboPayType.SelectedValue.ToString();//付款方式
            // The sender address, city and phones are copied raw, untrimmed and unstripped, unlike
            // the receiver fields.
            workCode.WorkCodeInfo.ClientAddress = txtClientDetailAddress.Text;
            workCode.WorkCodeInfo.ClientCity = ClientcityControl11.Text;
            workCode.WorkCodeInfo.ClientPhone = txtClientPhone.Text;
            workCode.WorkCodeInfo.ClientTel = txtClientTel.Text;

            #region 2017-04-07 14:56:27      清除地址中带有的省市信息

            // If the receiver address box is empty, getAddress stays empty and GetAddress is saved
            // as an empty string.
            string getAddress = "";
            string getCity = "";
            if (!string.IsNullOrEmpty(txtGetAddress.Text))
            {
                // Substring(2) drops the two-character "中国" prefix from the trimmed address.
                if (txtGetAddress.Text.Trim().StartsWith("中国"))
                    getAddress = txtGetAddress.Text.Trim().Substring(2);
                else
                    getAddress = txtGetAddress.Text.Trim();
                // These replacements remove ASCII and full-width punctuation, spaces and CRLF
                // pairs before the city is matched against the address.
                getAddress = getAddress.Replace("'", "");
                getAddress = getAddress.Replace(",", "");
                getAddress = getAddress.Replace(";", "");
                getAddress = getAddress.Replace("%", "");
                getAddress = getAddress.Replace("_", "");
                getAddress = getAddress.Replace("&", "");
                getAddress = getAddress.Replace(" ", "");
                getAddress = getAddress.Replace("\r\n", "");
                getAddress = getAddress.Replace("‘", "");
                getAddress = getAddress.Replace("，", "");
                getAddress = getAddress.Replace("；", "");
                if (!string.IsNullOrEmpty(this.GetcityControl11.Text))
                {
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("'", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace(",", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace(";", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("%", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("_", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("&", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace(" ", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("\r\n", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("‘", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("，", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("；", "");
                    // From here only the local copy loses "中国", "省" and "市"; the control text
                    // keeps them.
                    getCity = this.GetcityControl11.Text.Trim();
                    if (getCity.StartsWith("中国"))
                        getCity = getCity.Trim().Substring(2);
                    else
                        getCity = getCity.Trim();
                    getCity = getCity.Replace("省", "");
                    getCity = getCity.Replace("市", "");
                    getAddress = getAddress.Replace(" ", "");
                    // The "省" and "市" markers are taken out of the address too, so both strings
                    // have the same form before the city text is cut out.
                    getAddress = getAddress.Replace("省", "");
                    getAddress = getAddress.Replace("市", "");
                    // Removes every occurrence of the cleaned city text from the address, after
                    // the province and city markers are gone from both; e.g. city "广东省深圳市" becomes
                    // "广东深圳", and that text is cut out of an address that also starts "广东深圳". The
                    // result is only the street part. A city cleaned to nothing leaves the address.
                    if (getCity != "")
                        getAddress = getAddress.Replace(getCity, "");
                }
            }

            // The address gets a final trim and another quote and comma strip.
            workCode.WorkCodeInfo.GetAddress = getAddress.Trim().Replace("'", "").Replace(",", "");
            // GetCity comes from the control, so it keeps province and city markers and any "中国"
            // prefix. This differs from the stripped copy used to shorten the address.
            workCode.WorkCodeInfo.GetCity = this.GetcityControl11.Text.Trim().Replace("'", "").Replace(",", "");
            #endregion
            // GetPerson is read even when GetpersonInfoControl11 is hidden, unlike the sender
            // person, which depends on visibility.
            workCode.WorkCodeInfo.GetPerson = GetpersonInfoControl11.Text.Trim().Replace("'", "").Replace(",", "");
            workCode.WorkCodeInfo.GetPhone = txtGetPhone.Text.Trim().Replace("'", "").Replace(",", "");
            workCode.WorkCodeInfo.GetTel = txtGetTel.Text.Trim().Replace("'", "").Replace(",", "");
            // The sort area code is trimmed only.
            workCode.WorkCodeInfo.SortAreaCode = txtSortAreaCode.Text.Trim();

            // The receiver client uses the control's ClientName property, whereas the sender name
            // comes from the control's Text.
            if (clientControl12.Visible && clientControl12.Text != "")
            {
                workCode.WorkCodeInfo.GetclientNum = clientControl12.ClientNum;
                workCode.WorkCodeInfo.GetclientName = clientControl12.ClientName;
            }
            //是否上门取件
            if (ckIsMyself.Checked)
                workCode.WorkCodeInfo.Ismyself = "0";
            else
                workCode.WorkCodeInfo.Ismyself = "1";

            //配送要求
            workCode.WorkCodeInfo.DeliveryReuire = this.txtRemark.Text.Trim().Replace("'", "").Replace(",", "");
            //记单人
            workCode.WorkCodeInfo.WriteCode = userinfo.EmployeeCode;
            //记单部门
            workCode.WorkCodeInfo.WriteUnit = userinfo.CompanyID;
            // A new record is always built with BuildAction "0" and Dstate "0".
            workCode.WorkCodeInfo.BuildAction = "0";
            workCode.WorkCodeInfo.Dstate = "0";

            // The current state starts at 0 with the logged-in employee and company as the current
            // holder.
            workCode.WorkCodeCurState = new MisWorkStateObject();
            workCode.WorkCodeCurState.CurrentCode = userinfo.EmployeeCode;//当前操作人
            workCode.WorkCodeCurState.CurrentUnit = userinfo.CompanyID; //当前操作部门id
            workCode.WorkCodeCurState.CurrentWorkstate = 0;//当前运单状态 已开单
            workCode.WorkCodeCurState.CurrentFlag = 0;

            // The settlement-status object is created empty; none of its fields are set here.
            workCode.StateObject = new MisSettlestatusObject();
            //单据的当前操作状态，操作人、操作人姓名、操作部门、操作部门名称
            workCode.operateObj = new MisOperationstatusObject();
            // The operation record ties this save to the logged-in employee and company, with type
            // 0 and IsState "0".
            workCode.operateObj.OperationCode = userinfo.EmployeeCode; //设置操作人
            workCode.operateObj.OperationName = userinfo.EmployeeName; //设置操作人名称
            workCode.operateObj.OperationUnit = userinfo.CompanyID;            //设置操作人部门
            workCode.operateObj.OperationUnitname = userinfo.CompanyName; //设置操作部门名称
            workCode.operateObj.OperationType = 0; //设置操作类型
            workCode.operateObj.IsState = "0";//设置操作状态的最新状态 是
            // The empty list is replaced by the subCodeInfo reference when one exists, so the
            // payload holds the form's own list instead of a copy.
            workCode.subObjectList = new List<MisWorkorderSubObject>();
            if (subCodeInfo != null)
            {
                workCode.subObjectList = subCodeInfo;
            }

            //1 当单子的结算方式为现付的时候向NetVerList里面添加一条现付运费的确认费用
            if (cboSETTLEMENTWAY.Visible && cboSETTLEMENTWAY.Text == "现付")
            {
                // The match is on the combo's displayed Text rather than SelectedValue. For any
                // other settlement way, NetVerList is not assigned here.
                workCode.NetVerList = new List<NetVerificationsheetObject>();
                // NetVerObj is a form field, so after the call the form still references the entry
                // just added.
                NetVerObj = new NetVerificationsheetObject();
                // GetMoney repeats the Freight rule: an empty box gives 0, otherwise the value is
                // the converted freight text.
                if (txtFreight.Text.Trim() != "")
                    NetVerObj.GetMoney = Convert.ToDecimal(txtFreight.Text.Trim()); //运费-应收
                else
                    NetVerObj.GetMoney = 0;
                NetVerObj.CostType = "现付运费";
                NetVerObj.Confirmstatus = "0";
                NetVerObj.HandUnit = userinfo.CompanyID;
                // The handler is filled only when a receiver is selected; Convert.ToInt64 needs
                // that value to be numeric.
                if (cboGetMember.SelectedValue != null && cboGetMember.SelectedValue.ToString() != "")
                {
                    NetVerObj.HandCode = Convert.ToInt64(cboGetMember.SelectedValue);
                    NetVerObj.HandName = cboGetMember.Text.Trim();
                }
                NetVerObj.Dstate = "0";
                workCode.NetVerList.Add(NetVerObj);
            }
            // ReplacementCode is set last, to the same employee code as WriteCode.
            workCode.WorkCodeInfo.ReplacementCode = userinfo.EmployeeCode;
            return workCode;
        }
        #endregion
    }
}
