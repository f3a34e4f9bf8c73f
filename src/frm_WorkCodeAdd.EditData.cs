/*
 * Copies the edit form's controls into the shared reObj object and returns that same instance, so
 * each call overwrites values from the previous call instead of building a fresh record. Text is
 * trimmed and has certain punctuation removed, blank numeric boxes fall back to fixed defaults,
 * and hidden controls leave the matching fields on reObj unchanged. After the header and detail
 * fields, it stamps the current user and time, attaches the sub-object list, and then updates the
 * verification-sheet entries already in reObj.NetVerList according to reObj.UpdateReplFlag and
 * reObj.UpdateFreightFlag. It may also append one new freight entry to that list. It reads
 * goodsBillableWeight, subCodeInfo and userinfo and writes NetVerObj, so reObj and these members
 * must be set up before it runs.
 */
namespace Client.Exp.ShareClass
{
    using Client.Pub.WinFormsUI.Controls;
    using Client.Pub.WinFormsUI.Docking;
    using Common.DataContract.EXP;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class frm_WorkCodeAdd : BaseForm
    {
        /// <summary>
        /// Returns reObj itself, not a copy, so a caller holding an earlier result sees the changes
        /// made by later calls; reObj's WorkCode, WorkCodeInfo and NetVerList must be non-null.
        /// </summary>
        private MisWorkCode GetEditData()
        {
            this.reObj.WorkCode.Workcode = this.txtWorkCode.Text.Trim();
            // A missing selection and an empty-string value are treated alike, and both store an
            // empty receiver.
            if ((this.cboGetMember.SelectedValue == null) || (this.cboGetMember.SelectedValue.ToString() == ""))
            {
                this.reObj.WorkCode.Receiver = "";
            }
            else
            {
                this.reObj.WorkCode.Receiver = this.cboGetMember.SelectedValue.ToString();
            }
            // A hidden or unselected order-type combo leaves the earlier WorkcodeType value on
            // reObj unchanged.
            if (this.cboOrderType.Visible && (this.cboOrderType.SelectedValue != null))
            {
                this.reObj.WorkCodeInfo.WorkcodeType = this.cboOrderType.SelectedValue.ToString();
            }
            // Only visibility is checked here, so a visible combo needs a non-null SelectedValue
            // or ToString throws; the charging-mode, settlement-way and pay-type combos below
            // follow the same rule.
            if (this.cboGOODS_TYPE.Visible)
            {
                this.reObj.WorkCodeInfo.GoodsType = this.cboGOODS_TYPE.SelectedValue.ToString();
            }
            // Apostrophes and commas are removed from free text, e.g. "a,b'c" becomes "abc"; the
            // remarks, person, phone, tel and delivery fields below are stripped the same way.
            this.reObj.WorkCodeInfo.GoodsName = this.txtGoodName.Text.Trim().Replace("'", "").Replace(",", "");
            if (this.cboCHARGINGMODE.Visible)
            {
                this.reObj.WorkCodeInfo.Chargingmode = this.cboCHARGINGMODE.SelectedValue.ToString();
            }
            // A blank count defaults to 1, not 0; text that is not an integer makes
            // Convert.ToInt32 throw a FormatException out of this method.
            if (this.txtGoodNum.Text.Trim() != "")
            {
                this.reObj.WorkCodeInfo.GoodsNum = Convert.ToInt32(this.txtGoodNum.Text.Trim());
            }
            else
            {
                this.reObj.WorkCodeInfo.GoodsNum = 1;
            }
            // A blank weight becomes 0; the other decimal boxes below follow the same
            // blank-to-zero rule and also throw on text that cannot be parsed.
            if (this.txtGoodWeight.Text.Trim() != "")
            {
                this.reObj.WorkCodeInfo.GoodsWeight = Convert.ToDecimal(this.txtGoodWeight.Text.Trim());
            }
            else
            {
                this.reObj.WorkCodeInfo.GoodsWeight = 0;
            }
            this.reObj.WorkCodeInfo.GoodsSize = this.txtGoodSize.Text.Trim();
            // Billable weight is the larger of the entered weight and goodsBillableWeight: with a
            // floor of 5, a weight of 3.5 bills 5 and a weight of 8 bills 8, while a blank weight
            // (0) bills the floor value.
            if (Convert.ToDecimal(this.reObj.WorkCodeInfo.GoodsWeight) >= this.goodsBillableWeight)
            {
                this.reObj.WorkCodeInfo.GoodsBillableWeight = Convert.ToDecimal(this.reObj.WorkCodeInfo.GoodsWeight);
            }
            else
            {
                this.reObj.WorkCodeInfo.GoodsBillableWeight = this.goodsBillableWeight;
            }
            if (this.txtReplCost.Text.Trim() != "")
            {
                this.reObj.WorkCodeInfo.ReplCost = Convert.ToDecimal(this.txtReplCost.Text.Trim());
            }
            else
            {
                this.reObj.WorkCodeInfo.ReplCost = 0;
            }
            if (this.cboSETTLEMENTWAY.Visible)
            {
                this.reObj.WorkCodeInfo.Settlementway = this.cboSETTLEMENTWAY.SelectedValue.ToString();
            }
            if (this.txtFreight.Text.Trim() != "")
            {
                this.reObj.WorkCodeInfo.Freight = Convert.ToDecimal(this.txtFreight.Text.Trim());
            }
            else
            {
                this.reObj.WorkCodeInfo.Freight = 0;
            }
            if (this.txtPackingCost.Text.Trim() != "")
            {
                this.reObj.WorkCodeInfo.PackingCost = Convert.ToDecimal(this.txtPackingCost.Text.Trim());
            }
            else
            {
                this.reObj.WorkCodeInfo.PackingCost = 0;
            }
            if (this.txtGoodValue.Text.Trim() != "")
            {
                this.reObj.WorkCodeInfo.GoodsValue = Convert.ToDecimal(this.txtGoodValue.Text.Trim());
            }
            else
            {
                this.reObj.WorkCodeInfo.GoodsValue = 0;
            }
            if (this.txtInsurance.Text.Trim() != "")
            {
                this.reObj.WorkCodeInfo.Insurance = Convert.ToDecimal(this.txtInsurance.Text.Trim());
            }
            else
            {
                this.reObj.WorkCodeInfo.Insurance = 0;
            }
            if (this.txtOtherCost.Text.Trim() != "")
            {
                this.reObj.WorkCodeInfo.OtherCost = Convert.ToDecimal(this.txtOtherCost.Text.Trim());
            }
            else
            {
                this.reObj.WorkCodeInfo.OtherCost = 0;
            }
            this.reObj.WorkCodeInfo.OrderCode = this.txtOrderCode.Text.Trim();
            // ReceiptNumber defaults to 0 when blank, whereas GoodsNum above defaults to 1.
            if (this.txtReceiptNumber.Text.Trim() != "")
            {
                this.reObj.WorkCodeInfo.ReceiptNumber = Convert.ToInt32(this.txtReceiptNumber.Text.Trim());
            }
            else
            {
                this.reObj.WorkCodeInfo.ReceiptNumber = 0;
            }
            this.reObj.WorkCodeInfo.Remark1 = this.txtRemark1.Text.Trim().Trim().Replace("'", "").Replace(",", "");
            this.reObj.WorkCodeInfo.Remark2 = this.txtRemark2.Text.Trim().Trim().Replace("'", "").Replace(",", "");
            // A hidden person control leaves ClientPerson as it was on reObj.
            if (this.ClientpersonInfoControl11.Visible)
            {
                this.reObj.WorkCodeInfo.ClientPerson = this.ClientpersonInfoControl11.Text.Trim().Replace("'", "").Replace(",", "");
            }
            if (this.clientControl11.Visible)
            {
                // An empty client box stores ClientNum -1 and an empty name, so the record carries
                // no client rather than keeping the previous one.
                if (this.clientControl11.Text != "")
                {
                    this.reObj.WorkCodeInfo.CilienName = this.clientControl11.ClientName;
                    this.reObj.WorkCodeInfo.ClientNum = this.clientControl11.ClientNum;
                }
                else
                {
                    this.reObj.WorkCodeInfo.CilienName = "";
                    this.reObj.WorkCodeInfo.ClientNum = -1L;
                }
            }
            if (this.cboPayType.Visible)
            {
                this.reObj.WorkCodeInfo.PayType = this.cboPayType.SelectedValue.ToString();
            }
            // These four client fields are copied as typed, with no trimming and no punctuation
            // removal.
            this.reObj.WorkCodeInfo.ClientAddress = this.txtClientDetailAddress.Text;
            this.reObj.WorkCodeInfo.ClientCity = this.ClientcityControl11.Text;
            this.reObj.WorkCodeInfo.ClientPhone = this.txtClientPhone.Text;
            this.reObj.WorkCodeInfo.ClientTel = this.txtClientTel.Text;
            string getAddress = string.Empty;
            string getCity = string.Empty;
            // Address cleanup runs only when the detail address is non-empty; otherwise getAddress
            // stays empty and the city control is not rewritten.
            if (!string.IsNullOrEmpty(this.txtGetAddress.Text))
            {
                // Substring(2) drops the first two characters of the trimmed detail address, which
                // requires that text to be at least two characters long.
                if (this.cboGetAddress.Text.Trim().StartsWith("中国"))
                {
                    getAddress = this.txtGetAddress.Text.Trim().Substring(2);
                }
                else
                {
                    getAddress = this.txtGetAddress.Text.Trim();
                }
                // Removes ASCII and full-width punctuation, underscores and spaces, e.g. "Lane 5,
                // Unit_2;" becomes "Lane5Unit2".
                getAddress = getAddress.Replace("'", "");
                getAddress = getAddress.Replace(",", "");
                getAddress = getAddress.Replace("%", "");
                getAddress = getAddress.Replace(";", "");
                getAddress = getAddress.Replace("_", "");
                getAddress = getAddress.Replace(" ", "");
                getAddress = getAddress.Replace("&", "");
                getAddress = getAddress.Replace("‘", "");
                getAddress = getAddress.Replace("，", "");
                getAddress = getAddress.Replace("；", "");
                // The city control's own Text is rewritten with the same removals, so the user
                // sees the cleaned city and the GetCity assignment below reads the cleaned value.
                if (!string.IsNullOrEmpty(this.GetcityControl11.Text))
                {
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("'", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace(",", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("%", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace(";", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("_", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace(" ", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("&", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("‘", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("，", "");
                    this.GetcityControl11.Text = this.GetcityControl11.Text.Replace("；", "");
                    // getCity is a local copy with the literal markers "中国", "省" and "市" removed
                    // and is used only to strip the city from the address; the stored GetCity
                    // keeps those markers.
                    getCity = this.GetcityControl11.Text.Trim();
                    getCity = getCity.Replace("中国", "");
                    getCity = getCity.Replace("省", "");
                    getCity = getCity.Replace("市", "");
                    // Removing the same markers from the address lets the reduced city match it.
                    // For example, the city "A省B市" becomes "AB", the address "A省B市Lane5" becomes
                    // "ABLane5", and the replace leaves "Lane5". Replace removes every occurrence
                    // of getCity, not only a leading one.
                    getAddress = getAddress.Replace(" ", "");
                    getAddress = getAddress.Replace("省", "");
                    getAddress = getAddress.Replace("市", "");
                    // A city that is reduced to an empty string by the removals above leaves the
                    // address as it is.
                    if (getCity != "")
                    {
                        getAddress = getAddress.Replace(getCity, "");
                    }
                }
            }
            // If the detail address was empty, getAddress stays empty and the stored address is cleared.
            this.reObj.WorkCodeInfo.GetAddress = getAddress.Trim().Replace("'", "").Replace(",", "");
            this.reObj.WorkCodeInfo.GetCity = this.GetcityControl11.Text.Trim().Replace("'", "").Replace(",", "");
            this.reObj.WorkCodeInfo.GetPerson = this.GetpersonInfoControl11.Text.Trim().Replace("'", "").Replace(",", "");
            this.reObj.WorkCodeInfo.GetPhone = this.txtGetPhone.Text.Trim().Replace("'", "").Replace(",", "");
            this.reObj.WorkCodeInfo.GetTel = this.txtGetTel.Text.Trim().Replace("'", "").Replace(",", "");
            this.reObj.WorkCodeInfo.SortAreaCode = this.txtSortAreaCode.Text.Trim();
            // Uses the same empty-means-minus-one rule as the sending client above.
            if (this.clientControl12.Visible)
            {
                if (this.clientControl12.Text != "")
                {
                    this.reObj.WorkCodeInfo.GetclientNum = this.clientControl12.ClientNum;
                    this.reObj.WorkCodeInfo.GetclientName = this.clientControl12.ClientName;
                }
                else
                {
                    this.reObj.WorkCodeInfo.GetclientNum = -1L;
                    this.reObj.WorkCodeInfo.GetclientName = "";
                }
            }
            // The stored flag is the reverse of the box: checked stores "0" and unchecked stores
            // "1".
            if (this.ckIsMyself.Checked)
            {
                this.reObj.WorkCodeInfo.Ismyself = "0";
            }
            else
            {
                this.reObj.WorkCodeInfo.Ismyself = "1";
            }
            this.reObj.WorkCodeInfo.DeliveryReuire = this.txtRemark.Text.Trim().Replace("'", "").Replace(",", "");
            // The audit fields are stamped with the current user and local time on every call,
            // whether or not any value changed.
            this.reObj.WorkCodeInfo.UpdateCode = userinfo.EmployeeCode;
            this.reObj.WorkCodeInfo.UpdateTime = DateTime.Now;
            this.reObj.WorkCodeInfo.UpdateUnit = userinfo.CompanyID;
            // The list is reset first, so a null subCodeInfo yields an empty list rather than the
            // previous call's list; a non-null subCodeInfo is attached by reference.
            this.reObj.subObjectList = new List<MisWorkorderSubObject>();
            if (this.subCodeInfo != null)
            {
                this.reObj.subObjectList = this.subCodeInfo;
            }
            this.reObj.CompanyCode = userinfo.CompanyID;
            this.reObj.EmployeeCode = userinfo.EmployeeCode;
            this.reObj.CompanyName = userinfo.CompanyName;
            this.reObj.EmployeeName = userinfo.EmployeeName;
            // Each existing entry is changed in place; a flag that is null, empty or anything
            // other than "0" skips its block.
            foreach (NetVerificationsheetObject current in this.reObj.NetVerList)
            {
                if (!string.IsNullOrEmpty(this.reObj.UpdateReplFlag) && (this.reObj.UpdateReplFlag == "0"))
                {
                    // Only entries whose CostType is exactly "代收款" take their amount from the
                    // repl-cost box, with blank meaning 0.
                    if (current.CostType == "代收款")
                    {
                        if (this.txtReplCost.Text.Trim() != "")
                        {
                            current.GetMoney = Convert.ToDecimal(this.txtReplCost.Text.Trim());
                        }
                        else
                        {
                            current.GetMoney = 0;
                        }
                        // With no handler selected, HandCode and HandName keep their old values;
                        // Convert.ToInt64 throws if the selected value is not numeric.
                        if ((this.cboGetMember.SelectedValue != null) && (this.cboGetMember.SelectedValue.ToString() != ""))
                        {
                            current.HandCode = Convert.ToInt64(this.cboGetMember.SelectedValue);
                            current.HandName = this.cboGetMember.Text.Trim();
                        }
                        current.UpdateCode = userinfo.EmployeeCode;
                        current.UpdateUnit = userinfo.CompanyID;
                        current.UpdateTime = DateTime.Now;
                    }
                }
                if (!string.IsNullOrEmpty(this.reObj.UpdateFreightFlag) && (this.reObj.UpdateFreightFlag == "0"))
                {
                    // The settlement value is read from the combo on every pass, so it needs a
                    // non-null selection whenever UpdateFreightFlag is "0" and the list has
                    // entries.
                    if ((this.cboSETTLEMENTWAY.SelectedValue.ToString() == "2") || (this.cboSETTLEMENTWAY.SelectedValue.ToString() == "3"))
                    {
                        if ((current.CostType == "现付运费") || (current.CostType == "到付运费"))
                        {
                            // The cost type is rebuilt from the combo's visible label, not its
                            // value, plus "运费", so it can change from one freight type to the
                            // other.
                            current.CostType = this.cboSETTLEMENTWAY.Text.Trim() + "运费";
                            if (this.txtFreight.Text.Trim() != "")
                            {
                                current.GetMoney = Convert.ToDecimal(this.txtFreight.Text.Trim());
                            }
                            else
                            {
                                current.GetMoney = 0;
                            }
                            if ((this.cboGetMember.SelectedValue != null) && (this.cboGetMember.SelectedValue.ToString() != ""))
                            {
                                current.HandCode = Convert.ToInt64(this.cboGetMember.SelectedValue);
                                current.HandName = this.cboGetMember.Text.Trim();
                            }
                            current.UpdateCode = userinfo.EmployeeCode;
                            current.UpdateUnit = userinfo.CompanyID;
                            current.UpdateTime = DateTime.Now;
                        }
                    }
                    else if ((current.CostType == "现付运费") || (current.CostType == "到付运费"))
                    {
                        current.Dstate = "1";
                        current.UpdateCode = userinfo.EmployeeCode;
                        current.UpdateUnit = userinfo.CompanyID;
                        current.UpdateTime = DateTime.Now;
                    }
                }
            }
            // The && order means the combo is read only when UpdateFreightFlag is empty. Each call
            // that meets both conditions appends another entry, so calling this method twice adds
            // two entries.
            if (string.IsNullOrEmpty(this.reObj.UpdateFreightFlag) && (this.cboSETTLEMENTWAY.SelectedValue.ToString() == "2"))
            {
                // The new entry is also kept in NetVerObj, replacing any entry held there before.
                this.NetVerObj = new NetVerificationsheetObject();
                if (this.txtFreight.Text.Trim() != "")
                {
                    this.NetVerObj.GetMoney = Convert.ToDecimal(this.txtFreight.Text.Trim());
                }
                else
                {
                    this.NetVerObj.GetMoney = 0;
                }
                this.NetVerObj.CostType = "现付运费";
                this.NetVerObj.Confirmstatus = "0";
                this.NetVerObj.HandUnit = userinfo.CompanyID;
                if ((this.cboGetMember.SelectedValue != null) && (this.cboGetMember.SelectedValue.ToString() != ""))
                {
                    this.NetVerObj.HandCode = Convert.ToInt64(this.cboGetMember.SelectedValue);
                    this.NetVerObj.HandName = this.cboGetMember.Text.Trim();
                }
                this.NetVerObj.Dstate = "0";
                // WorkId is taken from WorkCodeInfo as it already stands; this method never
                // assigns it.
                this.NetVerObj.WorkId = this.reObj.WorkCodeInfo.WorkId;
                this.reObj.NetVerList.Add(this.NetVerObj);
            }
            // ReplacementCode is set last, to the current employee code, regardless of either
            // flag.
            this.reObj.WorkCodeInfo.ReplacementCode = userinfo.EmployeeCode;
            return this.reObj;
        }
    }
}
