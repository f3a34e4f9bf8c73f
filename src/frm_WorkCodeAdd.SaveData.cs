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
            // Builds one waybill record from the form: header, detail, current state, operation
            // status, sub-orders and, for cash-paid freight, a freight confirmation entry. Blank
            // numeric fields fall back to defaults, but non-numeric text makes Convert throw, so
            // nothing is returned for a partly filled form.
            MisWorkCode obj = new MisWorkCode();

            obj.WorkCode = new MisWorkcodeObject();
            obj.WorkCode.Workcode = txtWorkCode.Text.Trim();
            if (cboGetMember.SelectedValue == null || cboGetMember.SelectedValue.ToString() == "")
                obj.WorkCode.Receiver = "";
            else
                obj.WorkCode.Receiver = cboGetMember.SelectedValue.ToString();
            obj.WorkCode.WriteTime = DateTime.Now;
            obj.WorkCode.Dstate = "0";

            obj.WorkCodeInfo = new MisWorkcodeinfoObject();
            obj.WorkCodeInfo.Workcode = txtWorkCode.Text.Trim();
            // Combo values are read only when the combo is shown; a shown combo with nothing
            // selected makes SelectedValue null and ToString throws.
            if (cboOrderType.Visible)
                obj.WorkCodeInfo.WorkcodeType = cboOrderType.SelectedValue.ToString();
            if (cboGOODS_TYPE.Visible)
                obj.WorkCodeInfo.GoodsType = cboGOODS_TYPE.SelectedValue.ToString();

            // Single quotes and commas are removed from free text before saving; the same rule is
            // applied to the other text fields below.
            obj.WorkCodeInfo.GoodsName = txtGoodName.Text.Trim().Replace("'", "").Replace(",", "");

            if (cboCHARGINGMODE.Visible)
                obj.WorkCodeInfo.Chargingmode = cboCHARGINGMODE.SelectedValue.ToString();
            if (txtGoodNum.Text.Trim() != "")
                obj.WorkCodeInfo.GoodsNum = Convert.ToInt32(txtGoodNum.Text.Trim());//货品数量
            else
                obj.WorkCodeInfo.GoodsNum = 1;
            if (txtGoodWeight.Text.Trim() != "")
                obj.WorkCodeInfo.GoodsWeight = Convert.ToDecimal(txtGoodWeight.Text.Trim());//货品重量
            else
                obj.WorkCodeInfo.GoodsWeight = 0;
            obj.WorkCodeInfo.GoodsSize = txtGoodSize.Text.Trim().Trim().Replace("'", "").Replace(",", "");

            //货品重量不低于设定的重量时，计费重量取货品重量
            if (Convert.ToDecimal(obj.WorkCodeInfo.GoodsWeight) >= goodsBillableWeight)//设定的重量
            {
                obj.WorkCodeInfo.GoodsBillableWeight = Convert.ToDecimal(obj.WorkCodeInfo.GoodsWeight);
            }
            else
            {
                obj.WorkCodeInfo.GoodsBillableWeight = goodsBillableWeight;
            }
            if (txtReplCost.Text.Trim() != "")
                obj.WorkCodeInfo.ReplCost = Convert.ToDecimal(txtReplCost.Text.Trim()); //代收货款
            else
                obj.WorkCodeInfo.ReplCost = 0;
            if (cboSETTLEMENTWAY.Visible) //结算方式
                obj.WorkCodeInfo.Settlementway = cboSETTLEMENTWAY.SelectedValue.ToString();
            if (txtFreight.Text.Trim() != "")
                obj.WorkCodeInfo.Freight = Convert.ToDecimal(txtFreight.Text.Trim()); //运费-应收
            else
                obj.WorkCodeInfo.Freight = 0;
            if (txtPackingCost.Text.Trim() != "")
                obj.WorkCodeInfo.PackingCost = Convert.ToDecimal(txtPackingCost.Text.Trim());
            else
                obj.WorkCodeInfo.PackingCost = 0;
            if (txtGoodValue.Text.Trim() != "")
                obj.WorkCodeInfo.GoodsValue = Convert.ToDecimal(txtGoodValue.Text.Trim());
            else
                obj.WorkCodeInfo.GoodsValue = 0;
            if (txtInsurance.Text.Trim() != "")
                obj.WorkCodeInfo.Insurance = Convert.ToDecimal(txtInsurance.Text.Trim());
            else
                obj.WorkCodeInfo.Insurance = 0;
            if (txtOtherCost.Text.Trim() != "")
                obj.WorkCodeInfo.OtherCost = Convert.ToDecimal(txtOtherCost.Text.Trim());
            else
                obj.WorkCodeInfo.OtherCost = 0;

            obj.WorkCodeInfo.OrderCode = txtOrderCode.Text.Trim();
            //回单份数
            if (txtReceiptNumber.Text.Trim() != "")
                obj.WorkCodeInfo.ReceiptNumber = Convert.ToInt32(txtReceiptNumber.Text.Trim());
            else
                obj.WorkCodeInfo.ReceiptNumber = 0;

            obj.WorkCodeInfo.Remark1 = txtRemark1.Text.Trim().Trim().Replace("'", "").Replace(",", "");
            obj.WorkCodeInfo.Remark2 = txtRemark2.Text.Trim().Trim().Replace("'", "").Replace(",", "");
            //寄件人信息

            if (ClientpersonInfoControl11.Visible)
                obj.WorkCodeInfo.ClientPerson = ClientpersonInfoControl11.Text.Trim().Replace("'", "").Replace(",", "");

            // The sender client is set only when the control is shown and not empty, so a typed
            // name with no client match is not saved.
            if (clientControl11.Visible && clientControl11.Text != "")
            {
                obj.WorkCodeInfo.CilienName = clientControl11.Text.Trim().Replace("'", "").Replace(",", "");
                obj.WorkCodeInfo.ClientNum = clientControl11.ClientNum;
            }
            if (cboPayType.Visible)
                obj.WorkCodeInfo.PayType = cboPayType.SelectedValue.ToString();//付款方式
            // The sender address, city and phones are saved as typed, without trimming or
            // character removal.
            obj.WorkCodeInfo.ClientAddress = txtClientDetailAddress.Text;
            obj.WorkCodeInfo.ClientCity = ClientcityControl11.Text;
            obj.WorkCodeInfo.ClientPhone = txtClientPhone.Text;
            obj.WorkCodeInfo.ClientTel = txtClientTel.Text;

            #region 2017-04-07 14:56:27      清除地址中带有的省市信息

            string getAddress = "";
            string getCity = "";
            if (!string.IsNullOrEmpty(txtGetAddress.Text))
            {
                // A leading "中国" is dropped before cleaning so it cannot stay in front of the city
                // text and block the city removal below.
                if (txtGetAddress.Text.Trim().StartsWith("中国"))
                    getAddress = txtGetAddress.Text.Trim().Substring(2);
                else
                    getAddress = txtGetAddress.Text.Trim();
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
                    // This writes the cleaned city text back into the control, so the visible
                    // field changes as a side effect and the city saved below is the cleaned text.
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
                    getCity = this.GetcityControl11.Text.Trim();
                    if (getCity.StartsWith("中国"))
                        getCity = getCity.Trim().Substring(2);
                    else
                        getCity = getCity.Trim();
                    getCity = getCity.Replace("省", "");
                    getCity = getCity.Replace("市", "");
                    // Spaces were already stripped above; province and city markers are removed
                    // here so the address lines up with the cleaned city text.
                    getAddress = getAddress.Replace(" ", "");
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

            obj.WorkCodeInfo.GetAddress = getAddress.Trim().Replace("'", "").Replace(",", "");
            // GetCity keeps 省 and 市 because it reads the control, not getCity; only the address
            // has those characters removed.
            obj.WorkCodeInfo.GetCity = this.GetcityControl11.Text.Trim().Replace("'", "").Replace(",", "");
            #endregion
            obj.WorkCodeInfo.GetPerson = GetpersonInfoControl11.Text.Trim().Replace("'", "").Replace(",", "");
            obj.WorkCodeInfo.GetPhone = txtGetPhone.Text.Trim().Replace("'", "").Replace(",", "");
            obj.WorkCodeInfo.GetTel = txtGetTel.Text.Trim().Replace("'", "").Replace(",", "");
            obj.WorkCodeInfo.SortAreaCode = txtSortAreaCode.Text.Trim();

            if (clientControl12.Visible && clientControl12.Text != "")
            {
                obj.WorkCodeInfo.GetclientNum = clientControl12.ClientNum;
                obj.WorkCodeInfo.GetclientName = clientControl12.ClientName;
            }
            //是否上门取件
            if (ckIsMyself.Checked)
                obj.WorkCodeInfo.Ismyself = "0";
            else
                obj.WorkCodeInfo.Ismyself = "1";

            //配送要求
            obj.WorkCodeInfo.DeliveryReuire = this.txtRemark.Text.Trim().Replace("'", "").Replace(",", "");
            //记单人
            obj.WorkCodeInfo.WriteCode = userinfo.EmployeeCode;
            //记单部门
            obj.WorkCodeInfo.WriteUnit = userinfo.CompanyID;
            obj.WorkCodeInfo.BuildAction = "0";
            obj.WorkCodeInfo.Dstate = "0";

            obj.WorkCodeCurState = new MisWorkStateObject();
            obj.WorkCodeCurState.CurrentCode = userinfo.EmployeeCode;//当前操作人
            obj.WorkCodeCurState.CurrentUnit = userinfo.CompanyID; //当前操作部门id
            obj.WorkCodeCurState.CurrentWorkstate = 0;//当前运单状态 已开单
            obj.WorkCodeCurState.CurrentFlag = 0;

            obj.StateObject = new MisSettlestatusObject();
            //单据的当前操作状态，操作人、操作人姓名、操作部门、操作部门名称
            obj.operateObj = new MisOperationstatusObject();
            obj.operateObj.OperationCode = userinfo.EmployeeCode; //设置操作人
            obj.operateObj.OperationName = userinfo.EmployeeName; //设置操作人名称
            obj.operateObj.OperationUnit = userinfo.CompanyID;            //设置操作人部门
            obj.operateObj.OperationUnitname = userinfo.CompanyName; //设置操作部门名称
            obj.operateObj.OperationType = 0; //设置操作类型
            obj.operateObj.IsState = "0";//设置操作状态的最新状态 是
            // An empty list is always assigned, so the sub-order list is never null even when
            // subCodeInfo is null.
            obj.subObjectList = new List<MisWorkorderSubObject>();
            if (subCodeInfo != null)
            {
                obj.subObjectList = subCodeInfo;
            }

            //1 当单子的结算方式为现付的时候向NetVerList里面添加一条现付运费的确认费用
            if (cboSETTLEMENTWAY.Visible && cboSETTLEMENTWAY.Text == "现付")
            {
                obj.NetVerList = new List<NetVerificationsheetObject>();
                // The entry is kept in the NetVerObj field as well as in the list, so it is still
                // there after this method returns.
                NetVerObj = new NetVerificationsheetObject();
                // The amount is parsed again from the freight box, so it matches the Freight saved
                // above.
                if (txtFreight.Text.Trim() != "")
                    NetVerObj.GetMoney = Convert.ToDecimal(txtFreight.Text.Trim()); //运费-应收
                else
                    NetVerObj.GetMoney = 0;
                NetVerObj.CostType = "现付运费";
                NetVerObj.Confirmstatus = "0";
                NetVerObj.HandUnit = userinfo.CompanyID;
                if (cboGetMember.SelectedValue != null && cboGetMember.SelectedValue.ToString() != "")
                {
                    // The handler code is parsed as a 64-bit number; a receiver value that is not
                    // numeric makes Convert throw.
                    NetVerObj.HandCode = Convert.ToInt64(cboGetMember.SelectedValue);
                    NetVerObj.HandName = cboGetMember.Text.Trim();
                }
                NetVerObj.Dstate = "0";
                obj.NetVerList.Add(NetVerObj);
            }
            obj.WorkCodeInfo.ReplacementCode = userinfo.EmployeeCode;
            return obj;
        }
        #endregion
    }
}
