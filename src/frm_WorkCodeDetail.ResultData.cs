/*
 * Fills the waybill detail form from one WorkCodeDetailInfoObject in a single pass of
 * EditResultData. Header fields are copied into text boxes, and numeric codes are turned into
 * display names through the _idr, _company and _employee lookups. The MisOperationstatus tables
 * inside the result are then edited in place: each operation row gets readable Event text,
 * receiver-state rows and third-party carrier tracking rows are appended, and the tables are bound
 * to the gcFlowInfo and gcReceipt grids. GetCurrentState runs before the event loop because its
 * orderState decides how delivery rows are worded. The origin-scan section reflects only rows
 * written by the user's own company.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common.OperaContract.EXP;
using Common.DataContract.EXP;
using Client.Pub.WinFormsUI.Docking;
using GoodsTracking;
using Common.CommonTools.Pub;
using System.Data;
using Client.Pub;
using System.Data.SqlClient;
using Client.Pub.Tools;
using Service = Client.Exp.ShareClass.SearchThirdExpressInfo1.Service;

namespace Client.Exp.ShareClass
{
    public partial class frm_WorkCodeDetail :BaseForm
    {
        /// <summary>
        /// 编辑运单结果数据集
        /// </summary>
        /// <param name="result">结果集</param>
        private void EditResultData(WorkCodeDetailInfoObject result)
        {
            // New lookup helpers are built on each call, and every later step of this method uses
            // them. _workID is converted from WorkId with Convert.ToInt64, so a non-numeric id
            // throws FormatException before any control is filled.
            _idr = new IDReplace();
            _company = new CompanyXML();
            _workID = Convert.ToInt64(result.WorkCode.WorkId);

            //是否直航
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.Isdirect))
            {
                // Only the exact value "1" checks the box. Any other non-empty value unchecks it,
                // and a null or empty value leaves the box as it was.
                IsDirect.Checked = ((result.WorkCodeInfo.Isdirect == "1") ? true : false);
            }

            //预达时间
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.Hopearrivetime.ToString()))
            {
                // The arrival time reaches the picker as text, so the picker does the parsing. The
                // check is on the string form, so a value whose string is empty leaves the
                // picker's current time in place.
                dtpArriveTime.Text = result.WorkCodeInfo.Hopearrivetime.ToString();
            }
            //寄件人
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.CilienName))
            {
                // Like most fields that follow, a null or empty value leaves the text box
                // unchanged rather than clearing it, so the box keeps whatever it already showed.
                txtClientName.Text = result.WorkCodeInfo.CilienName;
            }
            //收件人
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.GetPerson))
            {
                txtName.Text = result.WorkCodeInfo.GetPerson;
            }
            //收件人企业
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.GetclientName))
            {
                txt_GETCLIENT_NAME.Text = result.WorkCodeInfo.GetclientName;
            }
            //电话
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.GetTel))
            {
                txttel.Text = result.WorkCodeInfo.GetTel;
            }
            //手机
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.GetPhone))
            {
                txtPhone.Text = result.WorkCodeInfo.GetPhone;
            }
            //地址
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.GetAddress) || !string.IsNullOrEmpty(result.WorkCodeInfo.GetCity))
            {
                // When both address and city are present, the box shows the address alone. When
                // only one is present, that one is shown. The sender address further down joins
                // city and address instead.
                if (!string.IsNullOrEmpty(result.WorkCodeInfo.GetCity) && !string.IsNullOrEmpty(result.WorkCodeInfo.GetAddress))
                {
                    txtAddress.Text = result.WorkCodeInfo.GetAddress;
                }
                else if (!string.IsNullOrEmpty(result.WorkCodeInfo.GetCity))
                {
                    txtAddress.Text = result.WorkCodeInfo.GetCity;
                }
                else if (!string.IsNullOrEmpty(result.WorkCodeInfo.GetAddress))
                {
                    txtAddress.Text = result.WorkCodeInfo.GetAddress;
                }
            }
            // This test is for null only, so an empty SortAreaCode still overwrites the box with
            // an empty string.
            if (result.WorkCodeInfo.SortAreaCode!=null)
            {
                txtGetCode.Text = result.WorkCodeInfo.SortAreaCode;
            }
            //备注
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.DeliveryReuire))
            {
                txtRemark.Text = result.WorkCodeInfo.DeliveryReuire;
            }
            //市名
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.GetCity))
            {
                txtGetCity.Text = result.WorkCodeInfo.GetCity;
            }
            //实际支付方式
            if (!string.IsNullOrEmpty(result.SignInfo.SignHand))
            {
                // SignHand "0" shows card only when PayRemark is exactly the text "实际支付方式为刷卡", and
                // cash otherwise. SignHand "1" always shows card. Any other value leaves the
                // actual-payment box untouched.
                if (result.SignInfo.SignHand == "0")
                {
                    if (!string.IsNullOrEmpty(result.SignInfo.PayRemark) && result.SignInfo.PayRemark == "实际支付方式为刷卡")
                    {
                        txtPayInFact.Text = "刷卡";
                    }
                    else
                    {
                        txtPayInFact.Text = "现金";
                    }
                }
                else if (result.SignInfo.SignHand == "1")
                {
                    txtPayInFact.Text = "刷卡";
                }
            }

            // The send area code is copied as stored, with no lookup, unlike the pay type and
            // other coded fields below.
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.SendAreaCode))
            {
                txtSEND_AREA_CODE.Text = result.WorkCodeInfo.SendAreaCode;
            }
            //发件人
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.ClientPerson))
            {
                // The sender person, phone, mobile and city are plain copies; an empty value keeps
                // the box's previous text.
                txtClientPerson.Text = result.WorkCodeInfo.ClientPerson;
            }
            //发件人电话
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.ClientTel))
            {
                txtClientTel.Text = result.WorkCodeInfo.ClientTel;
            }
            //发件人手机
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.ClientPhone))
            {
                txtClientPhone.Text = result.WorkCodeInfo.ClientPhone;
            }
            //付款方式
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.PayType))
            {
                // The stored pay-type code is parsed as an integer and passed to
                // _idr.GetObjectFromID under the "支付方式" category; the returned ItemName is shown.
                // A non-numeric code makes Convert.ToInt32 throw FormatException.
                txtPayType.Text = _idr.GetObjectFromID("支付方式", "", Convert.ToInt32(result.WorkCodeInfo.PayType)).ItemName;
            }
            //发件人城市
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.ClientCity))
            {
                txtClientCity.Text = result.WorkCodeInfo.ClientCity;
            }
            //发件人地址
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.ClientAddress) || !string.IsNullOrEmpty(result.WorkCodeInfo.ClientCity))
            {
                if (!string.IsNullOrEmpty(result.WorkCodeInfo.ClientCity) && !string.IsNullOrEmpty(result.WorkCodeInfo.ClientAddress))
                {
                    // Example: city "A" and address "B" give "AB", with no separator between them.
                    // With only one part present, that part is shown alone.
                    txtClientAddress.Text = result.WorkCodeInfo.ClientCity + result.WorkCodeInfo.ClientAddress;
                }
                else if (!string.IsNullOrEmpty(result.WorkCodeInfo.ClientCity))
                {
                    txtClientAddress.Text = result.WorkCodeInfo.ClientCity;
                }
                else if (!string.IsNullOrEmpty(result.WorkCodeInfo.ClientAddress))
                {
                    txtClientAddress.Text = result.WorkCodeInfo.ClientAddress;
                }
            }

            string orderState = "";
            string newFlow = "";
            // GetCurrentState fills orderState and newFlow through ref parameters, using the
            // numeric current work state. orderState has to be set here, before the operation
            // loop, because type-4 rows compare it with "返货签收" to choose their text.
            GetCurrentState(System.Convert.ToInt64(result.CurrentState.CurrentWorkstate), ref orderState, ref newFlow);

            txtOrderState.Text = orderState;
            txtNewFlow.Text = newFlow;
            //操作单位
            txtOperateUnit.Text = userinfo.CompanyName;
            dtPhone = null;
            // dtPhone is reloaded for the logged-in user's company. Here it is read only by the
            // current-site employee lookup just below, so that lookup finds only staff of the
            // user's own company.
            dtPhone = _employee.GetEmployeeDataTableByUnit(userinfo.CompanyID);

            //接单员
            if (result.WorkCode.Receiver != null)
            {
                // The receiver code is turned into a name through _employee; the same lookup also
                // serves the operator and sender-signature fields below.
                txt_RECEIVER.Text = _employee.GetEmployeeNameByCode(result.WorkCode.Receiver);
            }

            //当前站点员工姓名、电话
            if (result.CurrentState.CurrentCode != null)
            {
                // The filter matches EmployeeCode against the string form of the current code.
                // With several matching rows, the last row's phone and name win. With none, both
                // boxes keep their previous text.
                DataRow[] drs = dtPhone.Select("EmployeeCode='" + result.CurrentState.CurrentCode.ToString() + "'");
                foreach (DataRow dr in drs)
                {
                    //电话
                    txtOperatePhone.Text = dr["PHONE"].ToString();
                    //姓名
                    txtOperateMan.Text = dr["EmployeeName"].ToString();
                }
            }

            //录入时间
            txtWriteTime.Text = result.WorkCode.WriteTime.ToString();
            //录入单位
            if (result.WorkCodeInfo.WriteUnit != null)
            {
                // WriteUnit is parsed with int.Parse, so a non-numeric unit throws FormatException
                // instead of showing a blank name.
                txtWriteUnit.Text = _company.GetCompanyNameFromID(int.Parse(result.WorkCodeInfo.WriteUnit.ToString()));
            }
            //操作员
            if (result.WorkCodeInfo.WriteCode != null)
            {
                // WriteCode and ReplacementCode are employee codes. Each is turned into a name by
                // _employee and copied only when it is not null.
                txtWriteCode.Text = _employee.GetEmployeeNameByCode(result.WorkCodeInfo.WriteCode.ToString());
            }
            //寄件人签字
            if (result.WorkCodeInfo.ReplacementCode != null)
            {
                txtREPLACEMENT_CODE.Text = _employee.GetEmployeeNameByCode(result.WorkCodeInfo.ReplacementCode.ToString());
            }

            //签收人
            if (result.SignInfo != null && result.SignInfo.SignPerson != null)
            {
                // The sign-off values are copied only when they are present, so a waybill that has
                // not been signed leaves these boxes as they were.
                txtSignPerson.Text = result.SignInfo.SignPerson;
            }
            //签收备注
            if (result.WorkCodeInfo != null && result.WorkCodeInfo.SignRemark != null)
            {
                txtSignRemark.Text = result.WorkCodeInfo.SignRemark;
            }

            //签收时间
            if (result.SignInfo != null && result.SignInfo.WriteTime != null)
            {
                txtSignTime.Text = result.SignInfo.WriteTime.ToString();
            }

            //取消签收原因
            if (result.SignInfo != null && result.SignInfo.CancleReson != null)
            {
                txtCancleSignReason.Text = result.SignInfo.CancleReson;
            }

            //拦截原因
            if (result.InterceptInfo != null && result.InterceptInfo.InterceptNote != null)
            {
                // The intercept reason and the new address are copied only when they are present.
                txtInterceptReason.Text = result.InterceptInfo.InterceptNote;
            }

            //新地址
            if (!string.IsNullOrEmpty(result.NewAddress))
            {
                txtNewAddress.Text = result.NewAddress;
            }
            
            //核销
            if (result.WorkCodeInfo.CustomerReviewFlag != null && Convert.ToInt64(result.WorkCodeInfo.CustomerReviewFlag) != 0)
            {
                txtCustomerReviewFlag.Text = "已核销";
            }
            else
            {
                txtCustomerReviewFlag.Text = "未核销";
            }

            //运单类型
            if (result.WorkCodeInfo.WorkcodeType != null && result.WorkCodeInfo.WorkcodeType == "1")
            {
                // Type "1" labels the main number "原单号" and type "5" labels it "回单号". The receipt
                // panel further down gives each type the opposite label. Any other type keeps the
                // label set in the designer.
                labWorkCode.Text = "原单号：";
            }
            if (result.WorkCodeInfo.WorkcodeType != null && result.WorkCodeInfo.WorkcodeType == "5")
            {
                labWorkCode.Text = "回单号：";
            }
            //单号
            txt_workcode.Text = result.WorkCode.Workcode.Trim();
            //子单数量
            if (result.WorkCodeInfo.GoodsNum != null)
            {
                // A null GoodsNum shows "0" instead of leaving the box blank.
                txtSubCount.Text = result.WorkCodeInfo.GoodsNum.ToString();
            }
            else
            {
                txtSubCount.Text = "0";
            }
            string subCode = "";
            // Sub-codes are joined, each followed by a comma, and the trailing comma is cut off
            // below. Example: rows "A1" and "A2" build "A1,A2," and the box shows "A1,A2". The
            // sub-table must exist under the name "MisWorkorderSub".
            foreach (DataRow dr in result.SubCodeInfo.Tables["MisWorkorderSub"].Rows)
            {
                subCode = subCode + dr["SUB_CODE"] + ",";
            }
            string Sendway = "";
            // Only rows with OPERATION_TYPE 0 are read. If several match, the last row's
            // TARGET_CODE is kept and then parsed as the company id of the sending unit.
            DataRow[] drss = result.OperateInfo.Tables["MisOperationstatus"].Select("OPERATION_TYPE=0");
            foreach (DataRow drs in drss)
            {
                Sendway = drs["TARGET_CODE"].ToString();
            }
            if (!string.IsNullOrEmpty(Sendway))
            {
                // int.Parse throws if the kept TARGET_CODE holds anything but an integer.
                txtSendUnit.Text = _company.GetCompanyNameFromID(int.Parse(Sendway));
            }
            if (subCode.Length > 0)
            {
                // The box changes only when at least one sub-code was collected, so a waybill with
                // no sub-rows keeps the previous text.
                txtSubCode.Text = subCode.Substring(0, subCode.Length - 1);
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.OrderCode))
            {
                txtOrderCode.Text = result.WorkCodeInfo.OrderCode;
            }
            else
            {
                // Without an order code, the box falls back to the form's _workCode field.
                txtOrderCode.Text = _workCode;
            }
            if (result.WorkCodeInfo.GoodsWeight != null)
            {
                // Weight and surcharge are shown through ToString with no formatting, so they
                // appear in the current culture's default number form.
                txtWeight.Text = result.WorkCodeInfo.GoodsWeight.ToString();
            }
            if (result.WorkCodeInfo.ReplCost != null)
            {
                txtReplCost.Text = result.WorkCodeInfo.ReplCost.ToString();
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.WorkcodeType))
            {
                // Each coded field goes through _idr.GetObjectFromID under its own category name:
                // waybill type, goods type, charging mode and settlement way. Each code must parse
                // as an integer.
                txtWorkCodeType.Text = _idr.GetObjectFromID("运单类型", "", Convert.ToInt32(result.WorkCodeInfo.WorkcodeType)).ItemName;
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.GoodsType))
            {
                txtGoodsType.Text = _idr.GetObjectFromID("物品类型", "", Convert.ToInt32(result.WorkCodeInfo.GoodsType)).ItemName;
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.GoodsName))
            {
                txtGoodsName.Text = result.WorkCodeInfo.GoodsName;
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.Chargingmode))
            {
                txtMoneytype.Text = _idr.GetObjectFromID("计费方式", "", Convert.ToInt32(result.WorkCodeInfo.Chargingmode)).ItemName;
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.GoodsSize))
            {
                txtVolume.Text = result.WorkCodeInfo.GoodsSize;
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.Settlementway))
            {
                txtSettlementway.Text = _idr.GetObjectFromID("结算方式", "", Convert.ToInt32(result.WorkCodeInfo.Settlementway)).ItemName;
            }
            // These cost fields are tested on their string form, so they are filled whenever
            // ToString yields text. A value whose string form is empty leaves the box untouched.
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.Freight.ToString()))
            {
                txtFreight.Text = result.WorkCodeInfo.Freight.ToString();
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.PackingCost.ToString()))
            {
                txtBagging.Text = result.WorkCodeInfo.PackingCost.ToString();
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.GoodsValue.ToString()))
            {
                txtGoodsCost.Text = result.WorkCodeInfo.GoodsValue.ToString();
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.Insurance.ToString()))
            {
                txtPremium.Text = result.WorkCodeInfo.Insurance.ToString();
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.OtherCost.ToString()))
            {
                txtOtherExpenses.Text = result.WorkCodeInfo.OtherCost.ToString();
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.ReceiptNumber.ToString()))
            {
                txtReceiptNumber.Text = result.WorkCodeInfo.ReceiptNumber.ToString();
            }
            // The two free-text remarks are copied as they are, only when they are not empty.
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.Remark1))
            {
                txtRemarks1.Text = result.WorkCodeInfo.Remark1;
            }
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.Remark2))
            {
                txtRemarks2.Text = result.WorkCodeInfo.Remark2;
            }

            // Ismyself "0" shows "是" (yes), and any other non-empty value shows "否" (no).
            if (!string.IsNullOrEmpty(result.WorkCodeInfo.Ismyself))
            {
                if (result.WorkCodeInfo.Ismyself == "0")
                {
                    txtIsMyself.Text = "是";
                }
                else 
                {
                    txtIsMyself.Text = "否";
                }
            }
            // strTel is shared by both operation loops. It is reset before each type-10 lookup, so
            // one courier's phone never appears in another row's text.
            string strTel = "";
            // Each operation row is enriched in place. Unit and operator codes become names and a
            // phone, then OPERATION_TYPE chooses the Event text. The name lookups run first
            // because most event strings embed OPERATION_UNITNAME, and types 14 and 15 also embed
            // OPERATION_NAME. The edits go straight into result.OperateInfo, which the flow grid
            // is bound to later.
            foreach (DataRow dr in result.OperateInfo.Tables["MisOperationstatus"].Rows)
            {
                if (dr["OPERATION_UNITNAME"] != null && dr["OPERATION_UNITNAME"].ToString() != "")
                {
                    dr["OPERATION_UNITNAME"] = dr["OPERATION_UNITNAME"].ToString();
                }
                if (dr["OPERATION_NAME"] != null && dr["OPERATION_NAME"].ToString() != "")
                {
                    dr["OPERATION_NAME"] = dr["OPERATION_NAME"].ToString();
                }
                if (dr["OPERATION_UNIT"] != null && dr["OPERATION_UNIT"].ToString() != "")
                {
                    // A non-empty OPERATION_UNIT replaces whatever unit name the row already
                    // carried, and it must parse as an integer company id.
                    dr["OPERATION_UNITNAME"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["OPERATION_UNIT"].ToString()));
                }
                if (dr["OPERATION_CODE"] != null && dr["OPERATION_CODE"].ToString() != "")
                {
                    // The operator's name and phone come from two separate lookups. If the
                    // employee table returns several rows, the last PHONE is kept. With no rows,
                    // the Phone column keeps its value. The table must contain a Phone column, or
                    // the DataRow indexer throws.
                    dr["OPERATION_NAME"] = _employee.GetEmployeeNameByCode(dr["OPERATION_CODE"].ToString());
                    DataTable dtb = _employee.GetEmployeeDataTableByEmployeeCode(Convert.ToInt32(dr["OPERATION_CODE"].ToString()));
                    foreach (DataRow drtel in dtb.Rows)
                    {
                        dr["Phone"] = drtel["PHONE"];
                    }
                }

                // Rows with an empty or null type get no Event text from the switch.
                if (dr["OPERATION_TYPE"] != null && dr["OPERATION_TYPE"].ToString() != "")
                {
                    //事件
                    switch (dr["OPERATION_TYPE"].ToString().Trim())
                    { 
                        // In most cases below, a non-empty REMARK replaces the generated text
                        // outright, and the generated text is built only when REMARK is empty.
                        // Type 0 for unit "X" reads "【X】已录单".
                        case "0" :
                            if(string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                dr["Event"] = "【" + dr["OPERATION_UNITNAME"].ToString() + "】已录单";
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        // Types 1 and 3 share the same arrival wording, for example "货物已到【X】" for
                        // unit "X".
                        case "1" :
                            if(string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                dr["Event"] = "货物已到【" + dr["OPERATION_UNITNAME"].ToString() + "】";
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        // Types 2, 11 and 13 overwrite TARGET_CODE with the target company's name,
                        // so after this loop that column holds names, not ids. With an empty
                        // REMARK and an empty target, Event is left unset.
                        case "2" :
                            if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                if (dr["TARGET_CODE"] != null && dr["TARGET_CODE"].ToString() != "")
                                {
                                    dr["TARGET_CODE"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["TARGET_CODE"].ToString()));
                                    dr["Event"] = "货物由【" + dr["OPERATION_UNITNAME"].ToString() + "】发往【" + dr["TARGET_CODE"].ToString() + "】";
                                }
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        case "3" :
                            if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                dr["Event"] = "货物已到【" + dr["OPERATION_UNITNAME"].ToString() + "】";
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        // When the waybill's state is "返货签收", type 4 ignores REMARK and shows
                        // "货物已退货完成". Otherwise a REMARK is treated as the signer's name: remark
                        // "Z" gives "货物已妥投【签收人：Z】".
                        case "4" :
                            if (orderState == "返货签收")
                            {
                                dr["Event"] = "货物已退货完成";
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                                {
                                    dr["Event"] = "货物已妥投";
                                }
                                else
                                {
                                    dr["Event"] = "货物已妥投【签收人：" + dr["REMARK"] + "】";
                                }
                            }
                            break;
                        // Type 5 copies REMARK as an object, so a DBNull remark stays DBNull in
                        // Event.
                        case "5" :
                            dr["Event"] = dr["REMARK"];
                            break;
                        // Type 6 takes the name of the party the goods went back to from
                        // CLIENT_NAME. With no remark and no client name, Event stays unset.
                        case "6":
                            if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                if (dr["CLIENT_NAME"] != null && dr["CLIENT_NAME"].ToString() != "")
                                {
                                    dr["Event"] = "货物已退给【" + dr["CLIENT_NAME"].ToString() + "】";
                                }
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        // Type 9 wording says the goods were returned to the operating unit. The
                        // receipt loop below words the same type as an arrival.
                        case "9" :
                            if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                dr["Event"] = "货物已退回到【" + dr["OPERATION_UNITNAME"].ToString() + "】";
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        // For type 10, TARGET_CODE is an employee code, not a company. The
                        // courier's phone comes from the last row of the employee table, then the
                        // code is replaced by the courier's name, and the phone part is dropped
                        // when no phone was found. Example: name "Z", phone "123", unit "X" gives
                        // "配送员【姓名: Z 手机: 123 】已经从站点【X】出发开始派件...".
                        case "10" :
                            if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                if (dr["TARGET_CODE"] != null && dr["TARGET_CODE"].ToString() != "")
                                {
                                    strTel = "";
                                    DataTable dtb = _employee.GetEmployeeDataTableByEmployeeCode(Convert.ToInt32(dr["TARGET_CODE"].ToString()));
                                    foreach (DataRow drtel in dtb.Rows)
                                    {
                                        strTel =drtel["PHONE"].ToString();
                                    }
                                    dr["TARGET_CODE"] = _employee.GetEmployeeNameByCode(dr["TARGET_CODE"].ToString());
                                    if(strTel!="")
                                    {
                                        dr["Event"] = "配送员【姓名: " + dr["TARGET_CODE"] + " 手机: " + strTel + " 】已经从站点【" + dr["OPERATION_UNITNAME"] + "】出发开始派件...";
                                    }
                                    else
                                    {
                                        dr["Event"] = "配送员【姓名: " + dr["TARGET_CODE"] + " 】已经从站点【" + dr["OPERATION_UNITNAME"] + "】出发开始派件...";
                                    }
                                }
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        // Type 11 words the move as a return from the operating unit to the target
                        // company; for example, units "X" and "Y" give "货物由【X】退回【Y】".
                        case "11" :
                            if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                if (dr["TARGET_CODE"] != null && dr["TARGET_CODE"].ToString() != "")
                                {
                                    dr["TARGET_CODE"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["TARGET_CODE"].ToString()));
                                    dr["Event"] = "货物由【" + dr["OPERATION_UNITNAME"].ToString() + "】退回【" + dr["TARGET_CODE"].ToString() + "】";
                                }
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        // Type 12 looks TARGET_CODE up in the table _idr.GetIdFromName returns for
                        // "第三方快递公司". It matches on the Value column, stops at the first match, and
                        // leaves an unmatched code as it is. A non-empty TPL_WORKCODE is appended
                        // as the carrier's tracking number.
                        case "12" :
                            if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                if (dr["TARGET_CODE"] != null && dr["TARGET_CODE"].ToString() != "")
                                {
                                    DataTable dtCityNet = _idr.GetIdFromName("第三方快递公司", true);
                                    foreach (DataRow drCity in dtCityNet.Rows)
                                    {
                                        if (drCity["Value"].ToString() == dr["TARGET_CODE"].ToString())
                                        {
                                            dr["TARGET_CODE"] = drCity["ItemName"].ToString();
                                            break;
                                        }
                                    }

                                    if (dr["TPL_WORKCODE"] != null && dr["TPL_WORKCODE"].ToString() != "")
                                    {
                                        dr["Event"] = "货物由【" + dr["OPERATION_UNITNAME"] + "】发往【" + dr["TARGET_CODE"] + "】" + "快递公司单号为【" + dr["TPL_WORKCODE"] + "】"; ;
                                    }
                                    else
                                    {
                                        dr["Event"] = "货物由【" + dr["OPERATION_UNITNAME"] + "】发往【" + dr["TARGET_CODE"] + "】";
                                    }
                                }
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        // Type 13 uses the same company lookup and "发往" wording as type 2.
                        case "13":
                            if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                if (dr["TARGET_CODE"] != null && dr["TARGET_CODE"].ToString() != "")
                                {
                                    dr["TARGET_CODE"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["TARGET_CODE"].ToString()));
                                    dr["Event"] = "货物由【" + dr["OPERATION_UNITNAME"].ToString() + "】发往【" + dr["TARGET_CODE"].ToString() + "】";
                                }
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        // Types 14 and 15 embed the operator name resolved above, so they depend
                        // on the OPERATION_CODE lookup having already run for the row.
                        case "14":
                            if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                dr["Event"] = "货物在【" + dr["OPERATION_UNITNAME"] 
                                    + "】被【" + dr["OPERATION_NAME"] 
                                    + "】取消签收";
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        case "15":
                            if (string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                dr["Event"] = "货物在【" + dr["OPERATION_UNITNAME"]
                                    + "】被【" + dr["OPERATION_NAME"]
                                    + "】终结";
                            }
                            else
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;

                        // Type 16 generates no text: only a non-empty REMARK sets Event.
                        case "16":
                            if (!string.IsNullOrEmpty(dr["REMARK"].ToString()))
                            {
                                dr["Event"] = dr["REMARK"].ToString();
                            }
                            break;
                        // Types 17 and 18 ignore REMARK and always use fixed text around the unit
                        // name.
                        case "17":
                            dr["Event"] = "货物在【" + dr["OPERATION_UNITNAME"] + "】做退返登记扫描";
                            break;
                        case "18":         // 返货签收节点
                            dr["Event"] = "货物在【" + dr["OPERATION_UNITNAME"] + "】已做返货签收";
                            break;
                        // Types not listed here, and unrecognised values, keep whatever Event the
                        // row already had.
                        default:
                            break;
                    }
                }
            }

            DataRow drOperateStatus = result.OperateInfo.Tables["MisOperationstatus"].NewRow(); 
            // Receiver-state rows are added to the operation table as new rows, so they appear in
            // the same flow grid after the local operations. Each new row gets only Event (taken
            // from REMARK), unit name, operator name and time. OPERATION_TIME goes through
            // Convert.ToDateTime, so it must hold a value that converts.
            foreach (DataRow drReceiver in result.ReceiverState.Tables["MisOperationstatus"].Rows)
            {
                drOperateStatus = result.OperateInfo.Tables["MisOperationstatus"].NewRow();
 
                drOperateStatus["Event"] = drReceiver["REMARK"].ToString();

                drOperateStatus["OPERATION_UNITNAME"] = drReceiver["OPERATION_UNITNAME"];
                drOperateStatus["OPERATION_NAME"] = drReceiver["OPERATION_NAME"];       
                drOperateStatus["OPERATION_TIME"] = Convert.ToDateTime(drReceiver["OPERATION_TIME"]);
                result.OperateInfo.Tables["MisOperationstatus"].Rows.Add(drOperateStatus);
            }

 
            // Carrier tracking comes from one of two sources. When STANDTYPE is "1", carrier and
            // number come from CARRIERSNAME and SENDCODE. Otherwise they come from
            // MisTplWorkcodeObj, and only when it has a tracking number. gcFlowInfo is bound only
            // after this block, so the rows appended here are part of the table it shows.
            if (result.WorkCodeInfo != null && result.WorkCodeInfo.STANDTYPE == "1")
            {
                // GetMappingName turns the carrier name into the express type that the tracking
                // control expects. An empty result skips tracking entirely.
                thirdPartyGoodsTrac1.ExpressType = _misThreecodeSearchXml.GetMappingName(result.WorkCodeInfo.CARRIERSNAME);

                if (thirdPartyGoodsTrac1.ExpressType != "")
                {
                    // Init runs before WorkCode is set, so the control starts from a reset state
                    // for this waybill.
                    thirdPartyGoodsTrac1.Init();  //重新初始化一下
                    thirdPartyGoodsTrac1.WorkCode = result.WorkCodeInfo.SENDCODE;
                    // The control's result decides the source. A non-empty list is used directly.
                    // An empty list falls back to the SearchThirdExpressInfo web service. A null
                    // list adds nothing.
                    List<ContentData> list = thirdPartyGoodsTrac1.GetWorkCodeTracMethod();
                    if (list != null && list.Count > 0)
                    {
                        DataRow drs = result.OperateInfo.Tables["MisOperationstatus"].NewRow();

                        foreach (ContentData obj in list)
                        {
                            // Each tracking entry becomes a row carrying only Event and
                            // OPERATION_TIME, appended after the local and receiver rows. obj.time
                            // must convert to a DateTime, or Convert.ToDateTime throws.
                            drs = result.OperateInfo.Tables["MisOperationstatus"].NewRow();

                            drs["Event"] = obj.context;
                            drs["OPERATION_TIME"] = Convert.ToDateTime(obj.time);

                            result.OperateInfo.Tables["MisOperationstatus"].Rows.Add(drs);
                        }
                    }
                    else
                    {
                        if (list != null)
                        {
                            Service _searchExpressInfoService = new Service();
                            // The service receives the tracking number and the mapped express
                            // type. A null result is replaced by an empty array through ??, so the
                            // loop adds nothing.
                            SearchThirdExpressInfo1.ContentData[] found = _searchExpressInfoService.SearchThirdExpressInfo(result.WorkCodeInfo.SENDCODE,thirdPartyGoodsTrac1.ExpressType, "YOUR_SEARCH_SERVICE_KEY");
                            DataRow drs = result.OperateInfo.Tables["MisOperationstatus"].NewRow();

                            foreach (SearchThirdExpressInfo1.ContentData obj in found ?? new SearchThirdExpressInfo1.ContentData[0])
                            {
                                drs = result.OperateInfo.Tables["MisOperationstatus"].NewRow();

                                drs["Event"] = obj.context;
                                drs["OPERATION_TIME"] = Convert.ToDateTime(obj.time);

                                result.OperateInfo.Tables["MisOperationstatus"].Rows.Add(drs);
                            }

                        }

                    }
                }
            }
            else
            {

                // The same mapping, control lookup and service fallback as the STANDTYPE "1"
                // branch, keyed on the third-party workcode object's name and number.
                if (!string.IsNullOrEmpty(result.MisTplWorkcodeObj.TplWorkcode))
                {
                    thirdPartyGoodsTrac1.ExpressType = _misThreecodeSearchXml.GetMappingName(result.MisTplWorkcodeObj.TplName);

                    if (thirdPartyGoodsTrac1.ExpressType != "")
                    {
                        thirdPartyGoodsTrac1.Init();  //重新初始化一下
                        thirdPartyGoodsTrac1.WorkCode = result.MisTplWorkcodeObj.TplWorkcode;
                        List<ContentData> list = thirdPartyGoodsTrac1.GetWorkCodeTracMethod();
                        // As above, a null list from the control skips both the direct rows and
                        // the service fallback.
                        if (list != null && list.Count > 0)
                        {
                            DataRow drs = result.OperateInfo.Tables["MisOperationstatus"].NewRow();

                            foreach (ContentData obj in list)
                            {
                                drs = result.OperateInfo.Tables["MisOperationstatus"].NewRow();

                                drs["Event"] = obj.context;
                                drs["OPERATION_TIME"] = Convert.ToDateTime(obj.time);

                                result.OperateInfo.Tables["MisOperationstatus"].Rows.Add(drs);
                            }

                        }
                        else
                        {
                            if (list != null)
                            {
                                Service _searchExpressInfoService = new Service();
                                // The fallback rows here are built the same way: only context and
                                // time are copied.
                                SearchThirdExpressInfo1.ContentData[] found = _searchExpressInfoService.SearchThirdExpressInfo(result.MisTplWorkcodeObj.TplWorkcode, thirdPartyGoodsTrac1.ExpressType, "YOUR_SEARCH_SERVICE_KEY");
                                DataRow drs = result.OperateInfo.Tables["MisOperationstatus"].NewRow();

                                foreach (SearchThirdExpressInfo1.ContentData obj in found ?? new SearchThirdExpressInfo1.ContentData[0])
                                {
                                    drs = result.OperateInfo.Tables["MisOperationstatus"].NewRow();

                                    drs["Event"] = obj.context;
                                    drs["OPERATION_TIME"] = Convert.ToDateTime(obj.time);

                                    result.OperateInfo.Tables["MisOperationstatus"].Rows.Add(drs);
                                }

                            }

                        }
                    }

                }
            }
          
            //状态信息
            gcFlowInfo.DataSource = result.OperateInfo.Tables["MisOperationstatus"];

            //运单退返信息
            if (result.WorkCodeInfo.WorkcodeType != null && result.WorkCodeInfo.WorkcodeType == "1")
            {
                // The linked waybill panel's label mirrors the main one in reverse, so each panel
                // names the other waybill: type "1" shows "回 单 号：" and type "5" shows "原 单 号：".
                labWorkTypeName.Text = "回 单 号：";
            }
            if (result.WorkCodeInfo.WorkcodeType != null && result.WorkCodeInfo.WorkcodeType == "5")
            {
                labWorkTypeName.Text = "原 单 号：";
            }
            // ReceiptCode is assigned without a check; a null code leaves the box empty.
            txtReceiptCode.Text = result.ReceiptCode;

            // The linked receipt waybill's operations get the same name lookups and event wording
            // as the main loop, with these differences: type 4 has no return sign-off check, type
            // 9 uses the "货物已到" arrival wording, and types 15 to 18 get no text here, so they keep
            // any existing Event.
            foreach (DataRow drRec in result.OperateReceiptInfo.Tables["MisOperationstatus"].Rows)
            {
                if (drRec["OPERATION_UNITNAME"] != null && drRec["OPERATION_UNITNAME"].ToString() != "")
                {
                    drRec["OPERATION_UNITNAME"] = drRec["OPERATION_UNITNAME"].ToString();
                }
                if (drRec["OPERATION_NAME"] != null && drRec["OPERATION_NAME"].ToString() != "")
                {
                    drRec["OPERATION_NAME"] = drRec["OPERATION_NAME"].ToString();
                }
                if (drRec["OPERATION_UNIT"] != null && drRec["OPERATION_UNIT"].ToString() != "")
                {
                    // As in the main loop, a non-empty OPERATION_UNIT replaces the stored unit
                    // name and must parse as an integer.
                    drRec["OPERATION_UNITNAME"] = _company.GetCompanyNameFromID(Convert.ToInt32(drRec["OPERATION_UNIT"].ToString()));
                }
                if (drRec["OPERATION_CODE"] != null && drRec["OPERATION_CODE"].ToString() != "")
                {
                    // The operator name comes from one lookup. The phone comes from the last row
                    // of a second lookup, and the row's Phone column is unchanged when that lookup
                    // returns nothing.
                    drRec["OPERATION_NAME"] = _employee.GetEmployeeNameByCode(drRec["OPERATION_CODE"].ToString());
                    DataTable dtb = _employee.GetEmployeeDataTableByEmployeeCode(Convert.ToInt32(drRec["OPERATION_CODE"].ToString()));
                    foreach (DataRow drtel in dtb.Rows)
                    {
                        drRec["Phone"] = drtel["PHONE"];
                    }
                }

                if (drRec["OPERATION_TYPE"] != null && drRec["OPERATION_TYPE"].ToString() != "")
                {
                    //事件
                    switch (drRec["OPERATION_TYPE"].ToString().Trim())
                    {
                        // Non-empty REMARK again takes precedence over the generated text for most
                        // types.
                        case "0":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                drRec["Event"] = "【" + drRec["OPERATION_UNITNAME"].ToString() + "】已录单";
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        case "1":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                drRec["Event"] = "货物已到【" + drRec["OPERATION_UNITNAME"].ToString() + "】";
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        case "2":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                if (drRec["TARGET_CODE"] != null && drRec["TARGET_CODE"].ToString() != "")
                                {
                                    // As in the main loop, types 2, 11 and 13 replace TARGET_CODE
                                    // with the company name in place.
                                    drRec["TARGET_CODE"] = _company.GetCompanyNameFromID(Convert.ToInt32(drRec["TARGET_CODE"].ToString()));
                                    drRec["Event"] = "货物由【" + drRec["OPERATION_UNITNAME"].ToString() + "】发往【" + drRec["TARGET_CODE"].ToString() + "】";
                                }
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        case "3":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                drRec["Event"] = "货物已到【" + drRec["OPERATION_UNITNAME"].ToString() + "】";
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        // With no orderState check, type 4 always reads as a delivery here, and
                        // REMARK is taken as the signer's name.
                        case "4":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                drRec["Event"] = "货物已妥投";
                            }
                            else
                            {
                                drRec["Event"] = "货物已妥投【签收人：" + drRec["REMARK"] + "】";
                            }
                            break;
                        case "5":
                            // As in the main loop, REMARK is copied as an object, so DBNull passes
                            // through.
                            drRec["Event"] = drRec["REMARK"];
                            break;
                        case "6":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                if (drRec["CLIENT_NAME"] != null && drRec["CLIENT_NAME"].ToString() != "")
                                {
                                    drRec["Event"] = "货物已退给【" + drRec["CLIENT_NAME"].ToString() + "】";
                                }
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        // Here type 9 reads as an arrival at the operating unit, the same as types
                        // 1 and 3.
                        case "9":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                drRec["Event"] = "货物已到【" + drRec["OPERATION_UNITNAME"].ToString() + "】";
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        case "10":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                if (drRec["TARGET_CODE"] != null && drRec["TARGET_CODE"].ToString() != "")
                                {
                                    // strTel is cleared before each lookup, so a previous row's
                                    // phone is not reused when this courier has none.
                                    strTel = "";
                                    DataTable dtb = _employee.GetEmployeeDataTableByEmployeeCode(Convert.ToInt32(drRec["TARGET_CODE"].ToString()));
                                    foreach (DataRow drtel in dtb.Rows)
                                    {
                                        strTel = drtel["PHONE"].ToString();
                                    }
                                    drRec["TARGET_CODE"] = _employee.GetEmployeeNameByCode(drRec["TARGET_CODE"].ToString());
                                    if (strTel != "")
                                    {
                                        drRec["Event"] = "配送员【姓名: " + drRec["TARGET_CODE"] + " 手机: " + strTel + " 】已经从站点【" + drRec["OPERATION_UNITNAME"] + "】出发开始派件...";
                                    }
                                    else
                                    {
                                        drRec["Event"] = "配送员【姓名: " + drRec["TARGET_CODE"] + " 】已经从站点【" + drRec["OPERATION_UNITNAME"] + "】出发开始派件...";
                                    }
                                }
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        case "11":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                if (drRec["TARGET_CODE"] != null && drRec["TARGET_CODE"].ToString() != "")
                                {
                                    drRec["TARGET_CODE"] = _company.GetCompanyNameFromID(Convert.ToInt32(drRec["TARGET_CODE"].ToString()));
                                    drRec["Event"] = "货物由【" + drRec["OPERATION_UNITNAME"].ToString() + "】退回【" + drRec["TARGET_CODE"].ToString() + "】";
                                }
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        // Type 12 resolves the carrier through the same "第三方快递公司" table, taking
                        // the first match on Value and keeping an unmatched code.
                        case "12":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                if (drRec["TARGET_CODE"] != null && drRec["TARGET_CODE"].ToString() != "")
                                {
                                    DataTable dtCityNet = _idr.GetIdFromName("第三方快递公司", true);
                                    foreach (DataRow drCity in dtCityNet.Rows)
                                    {
                                        if (drCity["Value"].ToString() == drRec["TARGET_CODE"].ToString())
                                        {
                                            drRec["TARGET_CODE"] = drCity["ItemName"].ToString();
                                            break;
                                        }
                                    }

                                    if (drRec["TPL_WORKCODE"] != null && drRec["TPL_WORKCODE"].ToString() != "")
                                    {
                                        drRec["Event"] = "货物由【" + drRec["OPERATION_UNITNAME"] + "】发往【" + drRec["TARGET_CODE"] + "】" + "快递公司单号为【" + drRec["TPL_WORKCODE"] + "】"; ;
                                    }
                                    else
                                    {
                                        drRec["Event"] = "货物由【" + drRec["OPERATION_UNITNAME"] + "】发往【" + drRec["TARGET_CODE"] + "】";
                                    }
                                    
                                }
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        case "13":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                if (drRec["TARGET_CODE"] != null && drRec["TARGET_CODE"].ToString() != "")
                                {
                                    drRec["TARGET_CODE"] = _company.GetCompanyNameFromID(Convert.ToInt32(drRec["TARGET_CODE"].ToString()));
                                    drRec["Event"] = "货物由【" + drRec["OPERATION_UNITNAME"].ToString() + "】发往【" + drRec["TARGET_CODE"].ToString() + "】";
                                }
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        case "14":
                            if (string.IsNullOrEmpty(drRec["REMARK"].ToString()))
                            {
                                drRec["Event"] = "货物在【" + drRec["OPERATION_UNITNAME"]
                                    + "】被【" + drRec["OPERATION_NAME"]
                                    + "】取消签收";
                            }
                            else
                            {
                                drRec["Event"] = drRec["REMARK"].ToString();
                            }
                            break;
                        // Other types keep whatever Event the row already had.
                        default:
                            break;

                    }

                }
            }
            // The grid is bound after the loop, so it shows the rewritten Event and name columns.
            gcReceipt.DataSource = result.OperateReceiptInfo.Tables["MisOperationstatus"];

            //始发扫描信息
            if (result.SendScaneDt != null && result.SendScaneDt.Rows.Count > 0)
            {
                // The five scan controls are reset first. When no row belongs to the user's
                // company, they stay blank instead of showing earlier values.
                txt_CarrierName.Text = "";
                txt_SendScaneTime.Text = "";
                txt_SendCode.Text = "";
                cbx_IsRelation.Checked = false;
                cbx_IsShare.Checked = false;
                foreach (DataRow dr in result.SendScaneDt.Rows)
                {
                    // Only rows written by the logged-in company count. With several such rows,
                    // the last one wins.
                    if (dr["WRITE_UNIT"].ToString() == userinfo.CompanyID.ToString())
                    {
                        // DBNull carrier names and send codes become empty strings.
                        txt_CarrierName.Text = dr["CARRIERSNAME"] != DBNull.Value ? dr["CARRIERSNAME"].ToString() : "";
                        // WRITE_TIME is cast directly to DateTime, so a DBNull time throws
                        // InvalidCastException. Valid times are shown as "yyyy-MM-dd HH:mm:ss".
                        txt_SendScaneTime.Text = ((DateTime)dr["WRITE_TIME"]).ToString("yyyy-MM-dd HH:mm:ss");
                        txt_SendCode.Text = dr["SENDCODE"] != DBNull.Value ? dr["SENDCODE"].ToString() : "";
                        // The relation box is checked when a non-blank send code was found.
                        cbx_IsRelation.Checked = txt_SendCode.Text.Trim() != "";
                        // The share box is checked for any ISSHARE other than "0", including a
                        // DBNull value, which reads as an empty string.
                        cbx_IsShare.Checked = dr["ISSHARE"].ToString() != "0";
                    }
                }
            }
        }
    }
}
