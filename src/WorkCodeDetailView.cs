/*
 * Fills the tabs of the waybill detail form on demand: each tab switch sends the waybill ID and
 * code to the WorkCodeDetailSRV service with a module number, then rewrites code and ID columns of
 * the returned tables into display text before binding them to that tab's grid. Lookups go through
 * the shared _employee, _company and _idr helpers. The bus-route tab goes a different way:
 * SearchBusMonitor fetches route legs, EditSearchData converts them and walks them in row order,
 * and each leg's stop is added as a progress step through SetCarInfo. The remaining handlers open
 * a scan list for a route row and download an abnormal-case photo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Client.Pub;
using Common.OperaContract.EXP;
using Client.Pub.Tools;
using Common.DataContract.EXP;
using Client.Pub.WinFormsUI.Docking;
using System.Data.SQLite;
using Common.CommonTools.Pub;
using DevExpress.XtraGrid.Columns;
using System.Configuration;
using Client.Exp.ShareClass.WebReference;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 运单详情
    /// </summary>
    public partial class frm_WorkCodeDetail : BaseForm
    {
        /// <summary>
        /// tab页切换触发数据查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab change re-queries the service; nothing is cached, so returning to a tab
            // fetches and converts its data again.
            WorkCodeDetailInfoObject workCodeDetailInfoObj = new WorkCodeDetailInfoObject();
            MisWorkcodeObject queryObj = new MisWorkcodeObject();
            queryObj.WorkId = _workID;
            queryObj.Workcode = txt_workcode.Text.Trim();
            // The proxy is created before the tab is known, so tabs with no branch below still
            // create one and then do nothing.
            IWorkCodeDetail workCodeDetailService = ServiceProxyFactoryLib.SPF.Create<IWorkCodeDetail>("WorkCodeDetailSRV");

            //异常情况查询
            if (this.tabControl1.SelectedIndex == 2)
            {
                //内网调用WCF服务
                workCodeDetailInfoObj = workCodeDetailService.SearchWorkCodeDetailInfoObj(queryObj, (int)SearchModule.AbnormalSearching);
                // Each non-empty code is replaced in place with the lookup result. A FEED_UNIT
                // value that is not an integer makes Convert.ToInt32 throw, and nothing in this
                // handler catches it.
                foreach (DataRow dr in workCodeDetailInfoObj.AbnormalInfo.Tables["AbnormalSearch"].Rows)
                {
                    if (dr["FEED_NAME"] != null && dr["FEED_NAME"].ToString() != "")  //跟进人
                    {
                        dr["FEED_NAME"] = _employee.GetEmployeeNameByCode(dr["FEED_NAME"].ToString());
                    }

                    if (dr["FEED_UNIT"] != null && dr["FEED_UNIT"].ToString() != "") //跟进公司
                    {
                        dr["FEED_UNIT"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["FEED_UNIT"].ToString()));
                    }
                }

                DataRow drr = workCodeDetailInfoObj.AbnormalInfo.Tables["AbnormalSearch"].NewRow();
                // Receiver-state abnormal rows are appended to the same AbnormalSearch table. Only
                // WORKCODE, CILIEN_NAME and ABNORMALCONTENT are copied, so the grid shows one
                // combined list whose other columns stay empty for these rows.
                foreach (DataRow dr in workCodeDetailInfoObj.ReceiverStateAbnormal.Tables["AbnormalSearch"].Rows)
                {
                    drr = workCodeDetailInfoObj.AbnormalInfo.Tables["AbnormalSearch"].NewRow();
                    drr["WORKCODE"] = dr["WORKCODE"].ToString();
                    drr["CILIEN_NAME"] = dr["CILIEN_NAME"].ToString();
                    drr["ABNORMALCONTENT"] = dr["ABNORMALCONTENT"].ToString();

                    // Appending happens after the conversion loop above, so the copied rows never
                    // pass through the follower and company lookups.
                    workCodeDetailInfoObj.AbnormalInfo.Tables["AbnormalSearch"].Rows.Add(drr);
                }


                // Binding comes last, so the grid first appears with names already in place of
                // codes.
                this.gc_AbnormalSearch.DataSource = workCodeDetailInfoObj.AbnormalInfo.Tables["AbnormalSearch"];
            }

            //投诉查询
            if (this.tabControl1.SelectedIndex == 3)
            {
                //内网调用WCF服务
                workCodeDetailInfoObj = workCodeDetailService.SearchWorkCodeDetailInfoObj(queryObj, (int)SearchModule.ComplaintSearching);
                // The unit, complainant and complaint type are each converted only when non-empty.
                // The type goes through the "投诉类型" dictionary by integer ID.
                foreach (DataRow dr in workCodeDetailInfoObj.ComplaintInfo.Tables["MisComplaint"].Rows)
                {
                    if (dr["COMPLAINTS_UNIT"] != null && dr["COMPLAINTS_UNIT"].ToString() != "") //投诉公司
                    {
                        dr["COMPLAINTS_UNIT"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["COMPLAINTS_UNIT"].ToString()));
                    }
                    if (dr["COMPLAINTS_CODE"] != null && dr["COMPLAINTS_CODE"].ToString() != "") //投诉人
                    {
                        dr["COMPLAINTS_CODE"] = _employee.GetEmployeeNameByCode(dr["COMPLAINTS_CODE"].ToString());
                    }
                    if (dr["COMPLAINT_TYPE"] != null && dr["COMPLAINT_TYPE"].ToString() != "") //投诉类型
                    {
                        dr["COMPLAINT_TYPE"] = _idr.GetObjectFromID("投诉类型", "", Convert.ToInt32(dr["COMPLAINT_TYPE"].ToString())).ItemName;
                    }
                }

                // The converted MisComplaint table becomes the complaints grid source.
                this.gcComplaints.DataSource = workCodeDetailInfoObj.ComplaintInfo.Tables["MisComplaint"];
            }

            //修改轨迹
            if (tabControl1.SelectedIndex == 4)
            {
                //内网调用WCF服务
                workCodeDetailInfoObj = workCodeDetailService.SearchWorkCodeDetailInfoObj(queryObj, (int)SearchModule.UpdateTracesSearching);
                // ITEMNAME says which field a trace row records. OLD_VALUE and NEW_VALUE are then
                // decoded with the dictionary category of the same name, or with the employee
                // lookup for "收货员". Rows for any other item keep their raw values.
                foreach (DataRow dr in workCodeDetailInfoObj.WorkCodeUpdateInfo.Tables["MisUpdateTraces"].Rows)
                {
                    //运单部门名称在sp中返回，即为名称，故此不需要再次转换
                    if (dr["OPERATION_UNITNAME"] != null && dr["OPERATION_UNITNAME"].ToString() != "") //操作部门
                    {
                        dr["OPERATION_UNITNAME"] = dr["OPERATION_UNITNAME"].ToString();
                    }

                    // For example, a row with ITEMNAME "运单类型", OLD_VALUE "2" and NEW_VALUE "3"
                    // ends with both values holding the ItemName looked up for IDs 2 and 3 in that
                    // category.
                    if (dr["ITEMNAME"] != null && dr["ITEMNAME"].ToString() == "运单类型")
                    {
                        if (dr["OLD_VALUE"] != null && dr["OLD_VALUE"].ToString()!="")
                        {
                            dr["OLD_VALUE"] = _idr.GetObjectFromID("运单类型", "", Convert.ToInt32(dr["OLD_VALUE"].ToString())).ItemName;
                        }
                        if (dr["NEW_VALUE"] != null && dr["NEW_VALUE"].ToString() != "")
                        {
                            dr["NEW_VALUE"] = _idr.GetObjectFromID("运单类型", "", Convert.ToInt32(dr["NEW_VALUE"].ToString())).ItemName;
                        }
                    }

                    if (dr["ITEMNAME"] != null && dr["ITEMNAME"].ToString() == "支付方式")
                    {
                        if (dr["OLD_VALUE"] != null && dr["OLD_VALUE"].ToString() != "")
                        {
                            dr["OLD_VALUE"] = _idr.GetObjectFromID("支付方式", "", Convert.ToInt32(dr["OLD_VALUE"].ToString())).ItemName;
                        }
                        if (dr["NEW_VALUE"] != null && dr["NEW_VALUE"].ToString() != "")
                        {
                            dr["NEW_VALUE"] = _idr.GetObjectFromID("支付方式", "", Convert.ToInt32(dr["NEW_VALUE"].ToString())).ItemName;
                        }
                    }

                    if (dr["ITEMNAME"] != null && dr["ITEMNAME"].ToString() == "物品类型")
                    {
                        if (dr["OLD_VALUE"] != null && dr["OLD_VALUE"].ToString() != "")
                        {
                            dr["OLD_VALUE"] = _idr.GetObjectFromID("物品类型", "", Convert.ToInt32(dr["OLD_VALUE"].ToString())).ItemName;
                        }
                        if (dr["NEW_VALUE"] != null && dr["NEW_VALUE"].ToString() != "")
                        {
                            dr["NEW_VALUE"] = _idr.GetObjectFromID("物品类型", "", Convert.ToInt32(dr["NEW_VALUE"].ToString())).ItemName;
                        }
                    }

                    if (dr["ITEMNAME"] != null && dr["ITEMNAME"].ToString() == "计费方式")
                    {
                        if (dr["OLD_VALUE"] != null && dr["OLD_VALUE"].ToString() != "")
                        {
                            dr["OLD_VALUE"] = _idr.GetObjectFromID("计费方式", "", Convert.ToInt32(dr["OLD_VALUE"].ToString())).ItemName;
                        }
                        if (dr["NEW_VALUE"] != null && dr["NEW_VALUE"].ToString() != "")
                        {
                            dr["NEW_VALUE"] = _idr.GetObjectFromID("计费方式", "", Convert.ToInt32(dr["NEW_VALUE"].ToString())).ItemName;
                        }
                    }

                    if (dr["ITEMNAME"] != null && dr["ITEMNAME"].ToString() == "结算方式")
                    {
                        if (dr["OLD_VALUE"] != null && dr["OLD_VALUE"].ToString() != "")
                        {
                            dr["OLD_VALUE"] = _idr.GetObjectFromID("结算方式", "", Convert.ToInt32(dr["OLD_VALUE"].ToString())).ItemName;
                        }
                        if (dr["NEW_VALUE"] != null && dr["NEW_VALUE"].ToString() != "")
                        {
                            dr["NEW_VALUE"] = _idr.GetObjectFromID("结算方式", "", Convert.ToInt32(dr["NEW_VALUE"].ToString())).ItemName;
                        }
                    }

                    // Receiver values are employee codes rather than integer IDs, so they go
                    // through the employee lookup with no int conversion.
                    if (dr["ITEMNAME"] != null && dr["ITEMNAME"].ToString() == "收货员")
                    {
                        if (dr["OLD_VALUE"] != null && dr["OLD_VALUE"].ToString() != "")
                        {
                            dr["OLD_VALUE"] = _employee.GetEmployeeNameByCode(dr["OLD_VALUE"].ToString());
                        }
                        if (dr["NEW_VALUE"] != null && dr["NEW_VALUE"].ToString() != "")
                        {
                            dr["NEW_VALUE"] = _employee.GetEmployeeNameByCode(dr["NEW_VALUE"].ToString());
                        }
                    }
                    // Every trace row is stamped with the form's _workCode, whatever WORKCODE the
                    // service returned.
                    dr["WORKCODE"] = _workCode;
                }


                this.gcModifyRecord.DataSource = workCodeDetailInfoObj.WorkCodeUpdateInfo.Tables["MisUpdateTraces"];
            }

            //子单信息,//轨迹信息
            if (this.tabControl1.SelectedIndex == 5)
            {
                //操作轨迹扫描查询，内网调用WCF服务
                workCodeDetailInfoObj = workCodeDetailService.SearchWorkCodeDetailInfoObj(queryObj, (int)SearchModule.OperatingTracesSearching);
                // The operator code and unit ID are converted first. The sub-waybill step below
                // reads WRITEUNIT, so the traces it builds show company names rather than IDs.
                foreach (DataRow dr in workCodeDetailInfoObj.OperatingTracesInfo.Tables["MisOperatingTraces"].Rows)
                {
                    if (dr["WRITECODE"] != null && dr["WRITECODE"].ToString() != "") //操作员
                    {
                        dr["WRITECODE"] = _employee.GetEmployeeNameByCode(dr["WRITECODE"].ToString());
                    }
                    if (dr["WRITEUNIT"] != null && dr["WRITEUNIT"].ToString() != "") //操作部门
                    {
                        dr["WRITEUNIT"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["WRITEUNIT"].ToString()));
                    }
                }


                // The converted trace table is bound here and is also read again below for each
                // sub-waybill.
                this.gc_WorkCodeSubScan.DataSource = workCodeDetailInfoObj.OperatingTracesInfo.Tables["MisOperatingTraces"];

                //子单轨迹拼接
                string operateTrade = "";
                int operateNum = 0;
                // For each sub-waybill, every operating trace whose OPCODE equals SUB_CODE is
                // counted and appended as OPLINK(WRITEUNIT). Parts are joined with a full-width
                // comma, and both counters are reset per sub-waybill. For example, two matches A
                // at unit X and B at unit Y give operateNum "2" and operateTrace "A(X)，B(Y)". This
                // is a nested scan, so cost grows with sub-waybills times traces.
                foreach (DataRow dr in workCodeDetailInfoObj.SubCodeInfo.Tables["MisWorkorderSub"].Rows)
                {
                    operateNum = 0;
                    operateTrade = "";
                    foreach (DataRow drSub in workCodeDetailInfoObj.OperatingTracesInfo.Tables["MisOperatingTraces"].Rows)
                    {
                        if (dr["SUB_CODE"].ToString() == drSub["OPCODE"].ToString())
                        {
                            operateNum = operateNum+1;
                            if (String.IsNullOrEmpty(operateTrade))
                                operateTrade = operateTrade + drSub["OPLINK"] + "(" + drSub["WRITEUNIT"] + ")";
                            else
                                operateTrade = operateTrade + "，" + drSub["OPLINK"] + "(" + drSub["WRITEUNIT"] + ")";
                        }
                    }
                    // Both columns are written as strings; a sub-waybill with no matching trace
                    // gets "0" and an empty trace.
                    dr["operateNum"] = operateNum.ToString();
                    dr["operateTrace"] = operateTrade;

                }

                this.gc_WorkCodeSub.DataSource = workCodeDetailInfoObj.SubCodeInfo.Tables["MisWorkorderSub"];
            }

            //称重记录
            if (this.tabControl1.SelectedIndex == 6)
            {
                //内网调用WCF服务
                workCodeDetailInfoObj = workCodeDetailService.SearchWorkCodeDetailInfoObj(queryObj, (int)SearchModule.WeightRecordSearching);
                // The weighing unit and weigher are converted like the other tabs. IS_UPDATE "1"
                // becomes "是" and "0" becomes "否"; any other non-empty value is left as it is.
                foreach (DataRow dr in workCodeDetailInfoObj.WeightRecordInfo.Tables["MisWeightRecord"].Rows)
                {
                    if (dr["WRITE_UNIT"] != null && dr["WRITE_UNIT"].ToString() != "") //称重公司
                    {
                        dr["WRITE_UNIT"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["WRITE_UNIT"].ToString()));
                    }
                    if (dr["WRITE_CODE"] != null && dr["WRITE_CODE"].ToString() != "") //称重员
                    {
                        dr["WRITE_CODE"] = _employee.GetEmployeeNameByCode(dr["WRITE_CODE"].ToString());
                    }
                    if (dr["IS_UPDATE"] != null && dr["IS_UPDATE"].ToString() != "") //是否修改过
                    {
                        // After "1" is rewritten to "是", the following "0" check no longer
                        // matches, so each row is changed at most once.
                        if (dr["IS_UPDATE"].ToString() == "1")
                        {
                            dr["IS_UPDATE"] = "是";
                        }
                        if (dr["IS_UPDATE"].ToString() == "0")
                        {
                            dr["IS_UPDATE"] = "否";
                        }
                    }
                }

                this.gcWeightRecord.DataSource = workCodeDetailInfoObj.WeightRecordInfo.Tables["MisWeightRecord"];
            }

            if (this.tabControl1.SelectedIndex == 7)
            {
                //换货相关
                workCodeDetailInfoObj = workCodeDetailService.SearchWorkCodeDetailInfoObj(queryObj, (int)SearchModule.ExchangeGoodsSearching);
                foreach (DataRow dr in workCodeDetailInfoObj.ExchangeGoodsInfo.Tables["MisExchangegoods"].Rows)
                {
                    if (dr["WRITECODE"] != null && dr["WRITECODE"].ToString() != "") //操作员
                    {
                        dr["WRITECODE"] = _employee.GetEmployeeNameByCode(dr["WRITECODE"].ToString());
                    }
                    if (dr["WRITEUNIT"] != null && dr["WRITEUNIT"].ToString() != "") //操作部门
                    {
                        dr["WRITEUNIT"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["WRITEUNIT"].ToString()));
                    }
                }

                this.gcExchangeGoods.DataSource = workCodeDetailInfoObj.ExchangeGoodsInfo.Tables["MisExchangegoods"];
            }

            //客户登记
            if (this.tabControl1.SelectedIndex == 8)
            {
                //内网调用WCF服务
                workCodeDetailInfoObj = workCodeDetailService.SearchWorkCodeDetailInfoObj(queryObj, (int)SearchModule.CustomerRegistrationSearching);
                
                
              //添加客户登记时间
                  DataRow drc = workCodeDetailInfoObj.CustomerRegistrationInfo.Tables["MisCustomerregistration"].NewRow();
                
                // A new row holds the current user's code and the current time. It is filled
                // before the conversion loop, so its code is turned into a name along with the
                // fetched rows.
                drc["WRITE_CODE"]=Client.Pub.WinFormsUI.Docking.DockContent.userinfo.EmployeeCode.ToString();
                drc["WRITE_TIME"] = DateTime.Now.ToString();
                // PHOTOPATH takes HEADIMG from the employee row whose EMPLOYEECODE equals the
                // current user's code. If several rows match, the last one wins; if none match,
                // PHOTOPATH stays unset.
                foreach (DataRow dr in workCodeDetailInfoObj.EmployeeInfo.Tables["pub_employee"].Rows)
                {
                    if (drc["WRITE_CODE"].ToString() == dr["EMPLOYEECODE"].ToString())
                    {
                        drc["PHOTOPATH"] = dr["HEADIMG"];
                    }
                }
                // Inserting at index 0 puts the current user's row at the top of the grid, above
                // the fetched registrations.
                workCodeDetailInfoObj.CustomerRegistrationInfo.Tables["MisCustomerregistration"].Rows.InsertAt(drc, 0);

                // APPSTATE codes map as 0 to "发送到APP", 5 to "待通知", 1 to "待发送" and 2 to "已发送". Any
                // other value is shown unchanged.
                foreach (DataRow dr in workCodeDetailInfoObj.CustomerRegistrationInfo.Tables["MisCustomerregistration"].Rows)
                {
                    if (dr["WRITE_CODE"] != null && dr["WRITE_CODE"].ToString() != "") //操作员
                    {
                        dr["WRITE_CODE"] = _employee.GetEmployeeNameByCode(dr["WRITE_CODE"].ToString());
                    }

                    if (dr["APPSTATE"] != null && dr["APPSTATE"].ToString() != "")//通知app
                    {
                        if (dr["APPSTATE"].ToString() == "0")
                        {
                            dr["APPSTATE"] = "发送到APP";
                        }
                        else if (dr["APPSTATE"].ToString() == "5")
                        {
                            dr["APPSTATE"] = "待通知";
                        }
                        else if (dr["APPSTATE"].ToString() == "1")
                        {
                            dr["APPSTATE"] = "待发送";
                        }
                        else if (dr["APPSTATE"].ToString() == "2")
                        {
                            dr["APPSTATE"] = "已发送";
                        }
                    }
                }

                // The table is bound only after the extra row is inserted and all rows are
                // converted.
                this.gcSearchCustomerRegistration.DataSource = workCodeDetailInfoObj.CustomerRegistrationInfo.Tables["MisCustomerregistration"];
            }


            //车辆路由
            if (this.tabControl1.SelectedIndex == 9)
            { 
                
                    // The vehicle route tab only calls CollectionRiskMonitorSearch; it does not
                    // use the detail service call built above.
                    CollectionRiskMonitorSearch();
                
            }

            //班车路由
            if (this.tabControl1.SelectedIndex == 13)
            {
                //清空数据
                this.progressSteps1.Items.Clear();
                    // progressSteps1 is cleared just before this call, because SetCarInfo only
                    // appends steps and would otherwise add to the previous route. Convert.ToInt32
                    // throws if _workID is not numeric.
                    SearchBusMonitor(Convert.ToInt32(_workID));
               
            }
        }

        /// <summary>
        /// Fetches bus route legs for one waybill and shows a StateBar while the call runs. The
        /// StateBar is closed on both success and failure. On an exception it shows the error text
        /// and returns, leaving the grid and steps as they were.
        /// </summary>
        private void SearchBusMonitor(int WorkId)
        {
            BusMonitorResult result = new BusMonitorResult();
           
            StateBar sber = new StateBar();
            sber.Show("");

            try
            {

                IWorkCodeDetail workCodeDetailService = ServiceProxyFactoryLib.SPF.Create<IWorkCodeDetail>("WorkCodeDetailSRV");
                // SearchBusMonitorInfo is a separate service method from the per-module search
                // used by the tabs.
                result = workCodeDetailService.SearchBusMonitorInfo(WorkId);

                sber.Close();
            }
            catch (Exception ex)
            {
                sber.Close();
                MessageBox.Show(string.Format("查询出错！{0}", ex), "提示"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A null result or an empty BusMonitordt table clears the grid and adds no steps.
            // Otherwise EditSearchData converts the rows, builds the steps and binds the grid.
            if (result == null || result.DataSetData.Tables["BusMonitordt"].Rows.Count == 0)
            {
                this.gcBusMonitor.DataSource = null;
            }
            else
            {
                EditSearchData(result);
            }
            // The grid view is refreshed on both the empty and the filled path.
            this.gvBusMonitor.RefreshData();
        }
        /// <summary>
        /// Converts the route legs to display text and turns them into progress steps in row order.
        /// The first row adds its start stop, each later row adds its start stop with the previous
        /// row's arrival time, and the last row adds its arrival stop. For example, three legs give
        /// four steps.
        /// </summary>
        private void EditSearchData(BusMonitorResult result)
        {

            //公司
            _company = new CompanyXML();

            //字典Key-Value查询
            _idr = new IDReplace();

            // The sort is set on the table's DefaultView, which the bound grid shows. The loops
            // below read Rows in their stored order, and the first, previous and last rows are
            // taken from that order.
            result.DataSetData.Tables["BusMonitordt"].DefaultView.Sort = " CSO_ID asc";
            if (result.DataSetData.Tables["BusMonitordt"].Rows.Count > 0)
            {
                DataRow firstrow = result.DataSetData.Tables["BusMonitordt"].Rows[0];
                // The first row's StartSite is still a numeric ID here, because the loop below has
                // not yet replaced it, so it is converted to a company name directly. Its arrival
                // column is passed empty.
                SetCarInfo(_company.GetCompanyNameFromID(Convert.ToInt32(firstrow["StartSite"].ToString())), firstrow["StartTime"].ToString(), "", 0);
            }
            int i = 0;
            // i tracks the row index so that row i-1 can supply the arrival time at the stop where
            // row i departs.
            foreach (DataRow dr in result.DataSetData.Tables["BusMonitordt"].Rows)
            {

                // Car type and property are decoded through the "班车类型" and "班车属性" dictionaries,
                // and the sites become company names. Later SetCarInfo calls therefore receive
                // names.
                if (dr["CarType"] != null && dr["CarType"].ToString() != "") dr["CarType"] = _idr.GetObjectFromID("班车类型", "", Convert.ToInt32(dr["CarType"].ToString())).ItemName;
                if (dr["CarProperty"] != null && dr["CarProperty"].ToString() != "") dr["CarProperty"] = _idr.GetObjectFromID("班车属性", "", Convert.ToInt32(dr["CarProperty"].ToString())).ItemName;
                if (dr["StartSite"] != null && dr["StartSite"].ToString() != "") dr["StartSite"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["StartSite"].ToString()));
                if (dr["ArriveSite"] != null && dr["ArriveSite"].ToString() != "") dr["ArriveSite"] = _company.GetCompanyNameFromID(Convert.ToInt32(dr["ArriveSite"].ToString()));
               
                
                // Row 0 adds no step inside the loop; its start stop was already added above.
                if (i != 0)
                {
                    // Legs flagged "未到车" still use type 0 whenever StartTime is present, and
                    // type 1 (unreached) when it is empty.
                    if (dr["ArriveFlag"].ToString() != "未到车")
                    {
                        // Legs not flagged "未到车" always produce a type 0 step that pairs this
                        // leg's departure with the previous leg's arrival.
                        SetCarInfo(dr["StartSite"].ToString(), dr["StartTime"].ToString(), result.DataSetData.Tables["BusMonitordt"].Rows[i - 1]["ArriveTime"].ToString(), 0);
                    }
                    else
                    {
                        if (dr["StartTime"] != null && dr["StartTime"].ToString() != "")
                        {
                            SetCarInfo(dr["StartSite"].ToString(), dr["StartTime"].ToString(), result.DataSetData.Tables["BusMonitordt"].Rows[i - 1]["ArriveTime"].ToString(), 0);
                        }
                        else
                        {
                            SetCarInfo(dr["StartSite"].ToString(), "", "", 1);
                        }

                    }
                }
                i++;
            }

            // The final stop comes from the last row's ArriveSite and ArriveTime, with no
            // departure time. A leg flagged "未到车" makes this step type 1.
            if (result.DataSetData.Tables["BusMonitordt"].Rows.Count > 0)
            {
                DataRow lastrow = result.DataSetData.Tables["BusMonitordt"].Rows[result.DataSetData.Tables["BusMonitordt"].Rows.Count - 1];
                if (lastrow["ArriveFlag"].ToString() != "未到车")
                {
                    SetCarInfo(lastrow["ArriveSite"].ToString(), "", lastrow["ArriveTime"].ToString(), 0);
                }
                else
                {
                    if (lastrow["ArriveTime"] != null)
                    {
                        SetCarInfo(lastrow["ArriveSite"].ToString(), "", lastrow["ArriveTime"].ToString(), 1);
                    }else
                    {
                        SetCarInfo(lastrow["ArriveSite"].ToString(), "", "", 1);
                    }
                    
                }
            }

            // The grid binds the converted table, so it shows names rather than IDs.
            this.gcBusMonitor.DataSource = result.DataSetData.Tables["BusMonitordt"];
        }

        /// <summary>
        /// Builds markup text with the stop name in large bold type and its departure and arrival
        /// times, stores it in textBox1, and appends one StepItem with that text to progressSteps1.
        /// Type 0 sets the step's Value to 100; any other type leaves Value unset. The two branches
        /// differ only in that Value and in the item name.
        /// </summary>
        private void SetCarInfo(string companyName,string SendTime,string ArriveTime,int type)
        {
            // textBox1 serves as a holder for the markup, and the step copies its text straight
            // after. Each call overwrites what the previous call left there.
            this.textBox1.Text = "<font size=\"+7\"><b>" +companyName+"</b></font><br/><font size=\"+5\">发车:" + SendTime+"<br/>到车:" + ArriveTime + "</font>";
            DevComponents.DotNetBar.StepItem stepItem;
            if (type == 0)
            {
                    stepItem = new DevComponents.DotNetBar.StepItem();
                    stepItem.HotTracking = true;
                    stepItem.MinimumSize = new System.Drawing.Size(100, 0);
                    stepItem.SymbolSize = 13F;
                    stepItem.Name = "stepItem111";
                    stepItem.Text = textBox1.Text;
                    stepItem.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
                    stepItem.Value = 100;
                    // Refresh runs after every added step, so a route with n stops repaints the
                    // control n times.
                    this.progressSteps1.Items.Add(stepItem);
                    this.progressSteps1.Refresh();
            }
            else
            {
               
                    stepItem = new DevComponents.DotNetBar.StepItem();
                    stepItem.HotTracking = true;
                    stepItem.MinimumSize = new System.Drawing.Size(100, 0);
                    stepItem.Name = "stepItem12";
                    stepItem.SymbolSize = 13F;
                    stepItem.Text = stepItem.Text = textBox1.Text;
                    stepItem.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
                    this.progressSteps1.Items.Add(stepItem);
                    this.progressSteps1.Refresh();
                 
            }
            
        }


        #region 图片
        private static bool isSeePhone = false;
        #endregion

        /// <summary>
        /// Opens the send-scan list for the focused bus route row's SOM_ID, passing 0 as the second
        /// argument, as a modal dialog. An empty SOM_ID does nothing.
        /// </summary>
        private void repositoryItemHyperLinkEdit3_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.gvBusMonitor.GetRowCellValue(this.gvBusMonitor.FocusedRowHandle, "SOM_ID").ToString()))
            {
                frm_SendScanList sendscanlsit = new frm_SendScanList(this.gvBusMonitor.GetRowCellValue(this.gvBusMonitor.FocusedRowHandle, "SOM_ID").ToString(),0);
                sendscanlsit.ShowDialog();
            }
        }

        /// <summary>
        /// Downloads the abnormal-case photo for the waybill code in the text box from the service
        /// at the PictureService app setting. The result is decoded into pictureBox3.
        /// </summary>
        private void btnabnormal_Click(object sender, EventArgs e)
        {
            
            StateBar sber = new StateBar();
            sber.Show("正在下载图片...", true);
            try
            {
                // A missing PictureService setting throws here. The outer catch closes the
                // StateBar and returns with no message.
                Service ws = new Service(ConfigurationManager.AppSettings["PictureService"].Trim());

                byte[] fileData = ws.GetAbnorPhotoList(this.txt_workcode.Text.Trim(), "<PICTURE_SERVICE_KEY>");
                try
                {
                    // If decoding fails, the error is swallowed and pictureBox3 keeps whatever
                    // image it had before.
                    this.pictureBox3.Image = UploadPhoto.ReadImage(fileData);
                }
                catch (Exception)
                {
                }

                // The StateBar is closed on success here and on failure in the catch below, so the
                // download dialog never stays open.
                sber.Close();
            }
            catch (Exception)
            {
                sber.Close();
                return;
            }
        }

    }


}
