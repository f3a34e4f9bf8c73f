// The waybill entry screen's field settings, the loading of a stored waybill for a supplement edit,
// clearing, and the handlers the designer wires.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Client.Exp.ShareClass.CacheTable;
using Client.Exp.ShareClass.SqliteHelper;
using Client.Pub.WinFormsUI.Docking;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace Client.Exp.ShareClass
{
    public partial class frm_WorkCodeAdd : BaseForm
    {
        /// <summary>
        /// Names the field and the label of each caption of the entry settings.
        /// </summary>
        private void GetInfo()
        {
            // Each caption of the entry settings is followed by two control names: first the input
            // field, then its label. For example, "件数" names txtGoodNum and labGoodNum, so the
            // array has to keep this caption, field, label pattern throughout.
            string[] fields =
            {
                "运单号", "txtWorkCode", "xLabel1", "寄件单位", "clientControl11", "labClientName",
                "寄件人", "ClientpersonInfoControl11", "labClientPerson", "寄件省市区", "ClientcityControl11", "labClientCity",
                "寄件详细地址", "txtClientDetailAddress", "labClientDetailAddress", "寄件联系电话", "txtClientTel", "labClientTel",
                "寄件手机", "txtClientPhone", "labClientPhone", "收件单位", "clientControl12", "xLabel8",
                "收件人", "GetpersonInfoControl11", "labGetPerson", "到件省市区", "GetcityControl11", "labGetCity",
                "收件地址", "txtGetAddress", "labGetDetailAddress", "收件联系电话", "txtGetTel", "labGetTel",
                "收件手机", "txtGetPhone", "labGetPhone", "收件区域", "txtSortAreaCode", "labSortAreaCode",
                "货物名称", "txtGoodName", "labGoodName", "件数", "txtGoodNum", "labGoodNum",
                "重量", "txtGoodWeight", "labGoodWeight", "体积", "txtGoodSize", "labGoodSize",
                "运单类型", "cboOrderType", "labOrderType", "物品类型", "cboGOODS_TYPE", "labGOODS_TYPE",
                "计费方式", "cboCHARGINGMODE", "labCHARGINGMODE", "结算方式", "cboSETTLEMENTWAY", "labSETTLEMENTWAY",
                "支付方式", "cboPayType", "labPayType", "代收款", "txtReplCost", "labReplCost",
                "保价金额", "txtGoodValue", "labGoodValue", "保险费", "txtInsurance", "labInsurance",
                "运费", "txtFreight", "labFreight", "包装费", "txtPackingCost", "labPackingCost",
                "其它费用", "txtOtherCost", "labOtherCost", "订单编号", "txtOrderCode", "labOrderCode",
                "回单份数", "txtReceiptNumber", "xLabel3", "备注", "txtRemark", "labRemark",
                "备注一", "txtRemark1", "xLabel2", "备注二", "txtRemark2", "xLabel5"
            };
            // The loop steps three strings at a time. If the array length were not a multiple of
            // three, fields[i + 2] would read past the end on the last step.
            for (int i = 0; i < fields.Length; i += 3)
            {
                // Both maps are keyed by the same caption. LoadControls looks up the field and the
                // label by the LABLENAME it reads from each settings row.
                _sArray[fields[i]] = fields[i + 1];
                _sLableArray[fields[i]] = fields[i + 2];
            }
        }

        /// <summary>
        /// Applies the entry settings (SET_WORKCODESET): ISSHOWHIDE "0" shows a field and its
        /// label, NEEDSHOW "1" makes it required (Tag "1").
        /// </summary>
        private void LoadControls()
        {
            // This only works after GetInfo has filled the two maps. Settings rows whose caption
            // is not among them are skipped.
            foreach (DataRow row in setWorkCodeXml._setWorkCodeSetInfo.Rows)
            {
                string caption = row["LABLENAME"].ToString();
                if (_sArray.ContainsKey(caption))
                {
                    // The search goes through nested containers too. Indexing [0] throws if no
                    // control of that name exists, so every name in the GetInfo table must match a
                    // control on the form.
                    Control field = Controls.Find(_sArray[caption], true)[0];
                    // Any value other than "0" hides the field, including an empty cell.
                    field.Visible = row["ISSHOWHIDE"].ToString() == "0";
                    // The tag is reset to "" when the field is not required. That way, re-applying
                    // changed settings also removes an earlier requirement. JumpNext reads this
                    // tag.
                    field.Tag = row["NEEDSHOW"].ToString() == "1" ? "1" : "";
                    Controls.Find(_sLableArray[caption], true)[0].Visible = row["ISSHOWHIDE"].ToString() == "0";
                }
            }
        }

        /// <summary>
        /// Refuses and clears a code that WorkCodeFormat and WorkCodeLength do not allow.
        /// </summary>
        private bool CheckWorkCode()
        {
            if (Tools.IsMemberOrLetter(txtWorkCode.Text.Trim()))
            {
                return true;
            }
            // The box is emptied after the warning. When the box is left again, txtWorkCode_Leave
            // finds it empty and does not warn a second time.
            MessageBox.Show("输入的运单号格式不对", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtWorkCode.Text = "";
            return false;
        }

        /// <summary>
        /// Loads the stored waybill of the code in the box into reObj and the screen for a
        /// supplement edit. It may be saved again only when the server allows (saveFlag null).
        /// </summary>
        private void ValidateWorkCode()
        {
            // A refused code returns before any server call is made.
            if (!CheckWorkCode())
            {
                return;
            }
            try
            {
                // If the call throws, the assignment never happens, so reObj keeps whatever it
                // held before.
                reObj = Client.Pub.ServiceProxyFactoryLib.SPF.Create<IMisWorkcodeimport>("MisWorkCodeImport2").SelectWorkCode(txtWorkCode.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("查询出错！{0} MisWorkCodeImport2", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A null result from the service is reported as a waybill that does not exist.
            if (reObj == null)
            {
                MessageBox.Show("系统中不存在该运单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both flags are cleared again by ClearData. isUpdate becomes true only when the
            // server sent no saveFlag.
            stateflag = true;
            isUpdate = reObj.saveFlag == null;
            MisWorkcodeinfoObject info = reObj.WorkCodeInfo;
            txtGoodName.Text = info.GoodsName;
            // Convert.ToString of a missing (null) number gives an empty string, so absent amounts
            // show as empty boxes rather than "0".
            txtGoodNum.Text = Convert.ToString(info.GoodsNum);
            txtGoodWeight.Text = Convert.ToString(info.GoodsWeight);
            txtGoodSize.Text = info.GoodsSize;
            txtReplCost.Text = Convert.ToString(info.ReplCost);
            txtFreight.Text = Convert.ToString(info.Freight);
            txtPackingCost.Text = Convert.ToString(info.PackingCost);
            txtGoodValue.Text = Convert.ToString(info.GoodsValue);
            txtInsurance.Text = Convert.ToString(info.Insurance);
            txtOtherCost.Text = Convert.ToString(info.OtherCost);
            txtOrderCode.Text = info.OrderCode;
            txtReceiptNumber.Text = Convert.ToString(info.ReceiptNumber);
            txtRemark.Text = info.DeliveryReuire;
            txtRemark1.Text = info.Remark1;
            txtRemark2.Text = info.Remark2;
            clientControl11.Text = info.CilienName;
            ClientpersonInfoControl11.Text = info.ClientPerson;
            ClientcityControl11.Text = info.ClientCity;
            txtClientDetailAddress.Text = info.ClientAddress;
            txtClientTel.Text = info.ClientTel;
            txtClientPhone.Text = info.ClientPhone;
            clientControl12.Text = info.GetclientName;
            GetpersonInfoControl11.Text = info.GetPerson;
            GetcityControl11.Text = info.GetCity;
            txtGetAddress.Text = info.GetAddress;
            txtGetTel.Text = info.GetTel;
            txtGetPhone.Text = info.GetPhone;
            txtSortAreaCode.Text = info.SortAreaCode;
            // Only "0" checks the box; any other value, including null, unchecks it.
            ckIsMyself.Checked = info.Ismyself == "0";
            // The stored sub-orders and count are kept so that txtGoodNum_Leave sees the count as
            // unchanged. For example, with 3 pieces stored, leaving the count box at 3 does not
            // reopen the sub-order entry.
            subCodeInfo = reObj.subObjectList;
            goodsNum = info.GoodsNum ?? 0;
            // Load fills the code lists and selects the defaults; the stored choices are selected after it.
            ComboBox[] boxes = { cboOrderType, cboGOODS_TYPE, cboCHARGINGMODE, cboSETTLEMENTWAY, cboPayType, cboGetMember };
            // Each value belongs to the combo box at the same index in boxes, so the two arrays
            // must stay in the same order and length.
            string[] values = { info.WorkcodeType, info.GoodsType, info.Chargingmode, info.Settlementway, info.PayType, reObj.WorkCode.Receiver };
            // The handler runs when Load is raised, which happens once before the form is first
            // shown. The stored choices are therefore applied only when this method runs before
            // that point.
            Load += delegate
            {
                for (int i = 0; i < boxes.Length; i++)
                {
                    // An empty stored value, or a box that has no data source yet, is skipped and
                    // keeps its default selection.
                    if (!string.IsNullOrEmpty(values[i]) && boxes[i].DataSource != null)
                    {
                        boxes[i].SelectedValue = values[i];
                    }
                }
            };
        }

        /// <summary>
        /// Empties the screen for the next waybill: flag 0 everything, 1 all but the sender.
        /// </summary>
        private void ClearData(int flag)
        {
            // The count, packing and total boxes are not in this list because they get default
            // values below. The sender's boxes are left out so that flag decides whether they are
            // cleared.
            foreach (TextBox box in new TextBox[] { txtWorkCode, txtGoodName, txtGoodSize, txtGoodWeight, txtReplCost, txtFreight, txtGoodValue, txtInsurance, txtOtherCost, txtOrderCode, txtReceiptNumber, txtRemark, txtRemark1, txtRemark2, txtGetAddress, txtGetTel, txtGetPhone, txtSortAreaCode })
            {
                box.Text = "";
            }
            // After clearing, the screen shows one piece, no packing cost and a zero total.
            txtGoodNum.Text = "1";
            txtPackingCost.Text = "0";
            txtTotalFee.Text = "0";
            GetpersonInfoControl11.Text = GetcityControl11.Text = clientControl12.Text = lblSplitUnit.Text = "";
            // Any flag other than 0 keeps the sender's details, so consecutive waybills from one
            // sender need not re-enter them.
            if (flag == 0)
            {
                clientControl11.Text = ClientpersonInfoControl11.Text = ClientcityControl11.Text = "";
                txtClientDetailAddress.Text = txtClientTel.Text = txtClientPhone.Text = "";
            }
            // This resets everything ValidateWorkCode loaded. With goodsNum back at 0, entering 2
            // pieces on the next waybill opens the sub-order entry again.
            subCodeInfo = null;
            goodsNum = 0;
            reObj = null;
            stateflag = isUpdate = false;
        }

        /// <summary>
        /// The PDA addresses of the sites (net_pdaaddress cache), or null when it cannot be read.
        /// </summary>
        private DataSet AddressDSSearch()
        {
            // A null table gives a null DataSet. ShowSplitUnit checks for that and then shows no
            // site.
            DataTable table = new net_pdaaddressXML().GetPDAaddress();
            if (table == null)
            {
                return null;
            }
            DataSet set = new DataSet();
            // A copy is added because a DataTable can belong to only one DataSet. Adding a table
            // that already belongs to another set throws.
            set.Tables.Add(table.Copy());
            return set;
        }

        /// <summary>
        /// Shows the site whose PDA address is the receiver's address, with or without the city before it.
        /// </summary>
        private void ShowSplitUnit()
        {
            lblSplitUnit.Text = "";
            if (AddressDS == null)
            {
                return;
            }
            // Single quotes are doubled because the filter below puts the text inside a quoted
            // DataTable.Select literal, so O'Neil becomes O''Neil.
            string address = txtGetAddress.Text.Trim().Replace("'", "''");
            // The city text is joined to the address with no separator. With city "X" and address
            // "Y", rows whose ADDRESS is "Y" or "XY" match.
            DataRow[] rows = AddressDS.Tables[0].Select("ADDRESS='" + address + "' or ADDRESS='" + GetcityControl11.Text.Replace("'", "''") + address + "'");
            // If several sites match, the first row returned is used.
            if (rows.Length > 0)
            {
                // COMPANYID must convert to an int; the site name comes from the company cache for
                // that id.
                lblSplitUnit.Text = new Client.Pub.Tools.CompanyXML().GetCompanyNameFromID(Convert.ToInt32(rows[0]["COMPANYID"]));
            }
        }

        /// <summary>
        /// Adds up freight, packing, insurance, other costs and the fee of a collected amount (ReplCostFee).
        /// </summary>
        private void SumFee()
        {
            // The collected amount itself is not added to the total, only the fee that
            // Tools.GetFee gives for it.
            decimal total = 0;
            decimal fee;
            // A zero, negative or unreadable collected amount adds no fee.
            if (decimal.TryParse(txtReplCost.Text.Trim(), out fee) && fee > 0)
            {
                total = Tools.GetFee(fee.ToString());
            }
            foreach (TextBox box in new TextBox[] { txtFreight, txtPackingCost, txtInsurance, txtOtherCost })
            {
                // Unreadable boxes count as nothing. For example, freight 10, packing empty,
                // insurance 2.5 and other "abc" add up to 12.5, plus any collection fee.
                if (decimal.TryParse(box.Text.Trim(), out fee))
                {
                    total += fee;
                }
            }
            txtTotalFee.Text = total.ToString();
        }

        /// <summary>
        /// Moves to the next field on Return; with ckEnterType checked only to required ones.
        /// </summary>
        private void JumpNext(Control from)
        {
            // The search goes forward in tab order. It skips controls that cannot take focus or
            // are not tab stops. When ckEnterType is checked, it also skips fields that
            // LoadControls did not tag "1". Convert.ToString turns a null tag into "", which never
            // matches.
            Control next = GetNextControl(from, true);
            while (next != null && (!next.CanSelect || !next.TabStop || (ckEnterType.Checked && Convert.ToString(next.Tag) != "1")))
            {
                next = GetNextControl(next, true);
            }
            // If no field qualifies, focus stays where it is.
            if (next != null)
            {
                next.Focus();
            }
        }

        private void txtWorkCode_Leave(object sender, EventArgs e)
        {
            // An empty box is allowed and raises no warning.
            if (txtWorkCode.Text.Trim() != "")
            {
                CheckWorkCode();
            }
        }

        /// <summary>
        /// A count above one that changed opens the sub-order entry when sub-orders are kept (IsSubCode "0").
        /// </summary>
        private void txtGoodNum_Leave(object sender, EventArgs e)
        {
            int count;
            // An unreadable count parses as 0, which never opens the sub-order entry.
            int.TryParse(txtGoodNum.Text.Trim(), out count);
            // A count of one, a count equal to the previous one, or a setting other than "0" skips
            // the dialog.
            if (count > 1 && count != goodsNum && _setSystemLogicXml.SetSystemlogicObject.IsSubCode == "0")
            {
                using (frm_SubCodeAdd sub = new frm_SubCodeAdd())
                {
                    sub.goodsNum = count;
                    // The current sub-orders are handed in so that the dialog starts from them.
                    sub.subCodeInfo = subCodeInfo;
                    // If the dialog is cancelled, the earlier sub-orders and count are kept.
                    if (sub.ShowDialog(this) == DialogResult.OK)
                    {
                        subCodeInfo = sub.subCodeInfo;
                        subCodeGoodCount = sub.subCodeGoodsCount;
                    }
                }
            }
            // The count is stored even when no dialog was shown, so leaving the box again with the
            // same number does nothing.
            goodsNum = count;
        }

        /// <summary>
        /// When costs go by volume (CalculationCost "0") a numeric volume is the least billable weight.
        /// </summary>
        private void txtGoodSize_Leave(object sender, EventArgs e)
        {
            decimal size;
            // In every other case the billable weight is set back to 0, for example for a volume
            // of "abc".
            goodsBillableWeight = Tools.IsCalculation() && decimal.TryParse(txtGoodSize.Text.Trim(), out size) ? size : 0;
        }

        /// <summary>
        /// The insurance is the declared value times Insurancerate, at least Mininsurance.
        /// </summary>
        private void txtGoodValue_Leave(object sender, EventArgs e)
        {
            decimal value;
            // A zero, negative or unreadable value leaves the insurance box as typed, but the
            // total is still recalculated.
            if (decimal.TryParse(txtGoodValue.Text.Trim(), out value) && value > 0)
            {
                SetSystemlogicObject set = _setSystemLogicXml.SetSystemlogicObject;
                // Example: a value of 1000 at rate 0.003 gives 3. With a minimum of 5 the
                // insurance becomes 5. Settings that are not set count as 0. Math.Round on decimal
                // rounds halves to even.
                txtInsurance.Text = Math.Round(Math.Max(set.Mininsurance ?? 0, value * (set.Insurancerate ?? 0)), 2).ToString();
            }
            // The total is recalculated after the insurance so that it includes the new figure.
            SumFee();
        }

        /// <summary>
        /// Leaving any cost box recalculates the total, so txtTotalFee follows every edit.
        /// </summary>
        private void txtFreight_Leave(object sender, EventArgs e)
        {
            SumFee();
        }

        private void txtPackingCost_Leave(object sender, EventArgs e)
        {
            SumFee();
        }

        private void txtInsurance_Leave(object sender, EventArgs e)
        {
            SumFee();
        }

        private void txtOtherCost_Leave(object sender, EventArgs e)
        {
            SumFee();
        }

        private void txtReplCost_Leave(object sender, EventArgs e)
        {
            SumFee();
        }

        /// <summary>
        /// Each money box passes itself to the shared keyPress helper.
        /// </summary>
        private void txtFreight_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyPress(e, txtFreight);
        }

        private void txtPackingCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyPress(e, txtPackingCost);
        }

        private void txtInsurance_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyPress(e, txtInsurance);
        }

        private void txtOtherCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyPress(e, txtOtherCost);
        }

        private void txtReplCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyPress(e, txtReplCost);
        }

        private void txtGoodValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyPress(e, txtGoodValue);
        }

        /// <summary>
        /// The receipt count reuses the piece count's KeyPress handler, so both boxes accept the
        /// same keys.
        /// </summary>
        private void txtReceiptNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            txtGoodNum_KeyPress(sender, e);
        }

        /// <summary>
        /// A customer other than the walk-in one makes the waybill a regular customer's (IsCommon).
        /// </summary>
        private void clientControl11_AfterSelector(object sender, EventArgs e)
        {
            // The comparison is exact, so any other name, including an empty one, sets IsCommon.
            IsCommon = clientControl11.ClientName != "零散客户";
        }

        private void ClientpersonInfoControl11_AfterSelector(object sender, EventArgs e)
        {
            // The chosen sender's stored area, address and numbers overwrite whatever the boxes
            // held.
            ClientcityControl11.Text = ClientpersonInfoControl11.ClientCity;
            txtClientDetailAddress.Text = ClientpersonInfoControl11.ClientAddress;
            txtClientTel.Text = ClientpersonInfoControl11.ClientTel;
            txtClientPhone.Text = ClientpersonInfoControl11.ClientPhone;
        }

        private void GetpersonInfoControl11_AfterSelector(object sender, EventArgs e)
        {
            GetcityControl11.Text = GetpersonInfoControl11.GetCity;
            txtGetAddress.Text = GetpersonInfoControl11.GetAddress;
            txtGetTel.Text = GetpersonInfoControl11.GetTel;
            txtGetPhone.Text = GetpersonInfoControl11.GetPhone;
            // The receiver's area and address change here, so the site shown by ShowSplitUnit is
            // looked up again.
            txtSortAreaCode.Text = GetpersonInfoControl11.SortAreaCode;
            ShowSplitUnit();
        }

        private void ClientcityControl11_AfterSelector(object sender, EventArgs e)
        {
            // Nothing else on the screen depends on the sender's area.
        }

        private void GetcityControl11_AfterSelector_1(object sender, EventArgs e)
        {
            ShowSplitUnit();
        }

        /// <summary>
        /// The area code of a listed receiver area becomes the sorting area.
        /// </summary>
        private void GetcityControl11_TextChanged(object sender, EventArgs e)
        {
            // Without the area table nothing is filled in.
            if (dtDetailAddress == null)
            {
                return;
            }
            foreach (DataRow row in dtDetailAddress.Rows)
            {
                // Province, city and area are joined without separators. There is no break, so
                // when several rows match, the last one sets the code.
                if (row["province"].ToString() + row["city"] + row["area"] == GetcityControl11.Text)
                {
                    txtSortAreaCode.Text = row["areaCode"].ToString();
                }
            }
        }

        private void GetcityControl11_Leave(object sender, EventArgs e)
        {
            ShowSplitUnit();
        }

        /// <summary>
        /// An address that begins with a listed area gives the receiver's area when none is set.
        /// </summary>
        private void txtGetAddress_Leave(object sender, EventArgs e)
        {
            string address = txtGetAddress.Text.Trim();
            // A receiver area that is already set is never overwritten. The first row whose area
            // starts the address wins, either with the province before the city or without it.
            if (GetcityControl11.Text == "" && dtDetailAddress != null)
            {
                foreach (DataRow row in dtDetailAddress.Rows)
                {
                    string area = row["city"].ToString() + row["area"];
                    if (address.StartsWith(row["province"] + area) || address.StartsWith(area))
                    {
                        GetcityControl11.Text = row["province"] + area;
                        break;
                    }
                }
            }
            // The site lookup runs whether or not an area was filled in.
            ShowSplitUnit();
        }

        private void cboGetAddress_Leave(object sender, EventArgs e)
        {
            // An empty choice leaves the typed address unchanged.
            if (cboGetAddress.Text != "")
            {
                txtGetAddress.Text = cboGetAddress.Text;
            }
        }

        private void clientControl11_KeyDown2(object sender, KeyEventArgs e)
        {
            // Each picker passes itself as the starting point of the search for the next field.
            JumpNext(clientControl11);
        }

        private void ClientpersonInfoControl11_KeyDown2(object sender, KeyEventArgs e)
        {
            JumpNext(ClientpersonInfoControl11);
        }

        private void GetpersonInfoControl11_KeyDown2(object sender, KeyEventArgs e)
        {
            JumpNext(GetpersonInfoControl11);
        }

        private void ClientcityControl11_KeyDown2(object sender, KeyEventArgs e)
        {
            JumpNext(ClientcityControl11);
        }

        private void GetcityControl11_KeyDown2_1(object sender, KeyEventArgs e)
        {
            JumpNext(GetcityControl11);
        }

        /// <summary>
        /// Keeps the user's choice in JumpOrder.xml (EnterType "0" checked), which Load reads.
        /// </summary>
        private void ckEnterType_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change made while the box has focus is written. Setting Checked from code,
            // for example while the choice is read at load time, writes nothing.
            if (ckEnterType.Focused)
            {
                // The whole file is rewritten each time: "0" for checked and "1" otherwise.
                File.WriteAllText(Application.StartupPath + "\\JumpOrder.xml", "<JumpOrder><EnterType>" + (ckEnterType.Checked ? "0" : "1") + "</EnterType></JumpOrder>");
            }
        }

        /// <summary>
        /// Opens the entry settings and, once saved, applies them as the server now holds them.
        /// </summary>
        private void linklabWorkCodeSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (frm_WorkCodeSet set = new frm_WorkCodeSet())
            {
                // Only a saved dialog refreshes the settings. The table is fetched again from the
                // server and re-applied, which also resets the visibility and required tags of
                // every listed field.
                if (set.ShowDialog(this) == DialogResult.OK)
                {
                    setWorkCodeXml._setWorkCodeSetInfo = Client.Pub.ServiceProxyFactoryLib.SPF.Create<ISetWorkcodeset>("SetWorkcodesetSrv1").SelectInFoPage(new SetWorkcodesetObject()).DataSetData.Tables["SetWorkcodeset"];
                    LoadControls();
                }
            }
        }

        private void btnClearClientInfo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否清除寄件人信息缓存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // connectionString is a static member, so it has to be set right before the
                // delete. It also points every later DbHelperSQLite call at this file until it is
                // set again.
                DbHelperSQLite.connectionString = "Data Source=" + Application.StartupPath + "\\LocalDb\\ClientPersonInfo.db";
                DbHelperSQLite.ExecuteSql("delete from ClientInfoData");
                // The sender picker is re-initialised after the delete, with 1 here; the receiver
                // picker below uses 0.
                ClientpersonInfoControl11.InitComboBox(1, false);
            }
        }

        private void btnClearGetInfo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否清除收件人信息缓存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The receiver cache lives in a separate database file, so the static connection
                // string is switched to it first.
                DbHelperSQLite.connectionString = "Data Source=" + Application.StartupPath + "\\LocalDb\\GetPersonInfo.db";
                DbHelperSQLite.ExecuteSql("delete from GetPersonInfoData");
                GetpersonInfoControl11.InitComboBox(0, false);
            }
        }
    }
}
