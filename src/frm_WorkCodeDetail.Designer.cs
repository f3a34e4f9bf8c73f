using System.Drawing;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace Client.Exp.ShareClass
{
    partial class frm_WorkCodeDetail
    {
        /// <summary>
        /// Builds the window: four boxes of read-only fields (waybill, sender, receiver, state)
        /// over the tabs. The tab order is the one tabControl1_SelectedIndexChanged reads: 0 flow,
        /// 1 receipt flow, 2 exceptions, 3 complaints, 4 update traces, 5 sub-orders, 6 weights,
        /// 7 exchanges, 8 registrations, 9 reviews, 10 to 12 photos, 13 bus legs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = Box("运单信息", 5, 460);
            Pair(groupBox1, out labWorkCode, "运单号：", out txt_workcode, 0, 0);
            Pair(groupBox1, out label20, "运单类型：", out txtWorkCodeType, 0, 1);
            Pair(groupBox1, out label6, "订单号：", out txtOrderCode, 0, 2);
            Pair(groupBox1, out label8, "子单号：", out txtSubCode, 0, 3);
            Pair(groupBox1, out label11, "件数：", out txtSubCount, 0, 4);
            Pair(groupBox1, out label9, "重量：", out txtWeight, 0, 5);
            Pair(groupBox1, out label19, "体积：", out txtVolume, 0, 6);
            Pair(groupBox1, out label16, "物品类型：", out txtGoodsType, 0, 7);
            Pair(groupBox1, out label17, "物品名称：", out txtGoodsName, 0, 8);
            Pair(groupBox1, out label18, "计费方式：", out txtMoneytype, 0, 9);
            Pair(groupBox1, out labWorkTypeName, "回 单 号：", out txtReceiptCode, 0, 10);
            Pair(groupBox1, out label29, "回单份数：", out txtReceiptNumber, 0, 11);
            this.xLabel14 = new XLabel();
            this.xLabel14.Text = "预达时间：";
            this.xLabel14.TextAlign = ContentAlignment.MiddleRight;
            this.xLabel14.SetBounds(2, 318, 84, 21);
            this.dtpArriveTime = new DateTimePicker();
            this.dtpArriveTime.Enabled = false;
            this.dtpArriveTime.SetBounds(88, 318, 136, 21);
            this.groupBox1.Controls.AddRange(new Control[] { xLabel14, dtpArriveTime });
            Pair(groupBox1, out label21, "结算方式：", out txtSettlementway, 1, 0);
            Pair(groupBox1, out label41, "付款方式：", out txtPayType, 1, 1);
            Pair(groupBox1, out label22, "运费：", out txtFreight, 1, 2);
            Pair(groupBox1, out label23, "包装费：", out txtBagging, 1, 3);
            Pair(groupBox1, out label26, "保价费：", out txtPremium, 1, 4);
            Pair(groupBox1, out label24, "货物价值：", out txtGoodsCost, 1, 5);
            Pair(groupBox1, out label25, "其他费用：", out txtOtherExpenses, 1, 6);
            Pair(groupBox1, out label10, "代收货款：", out txtReplCost, 1, 7);
            Pair(groupBox1, out label27, "备注1：", out txtRemarks1, 1, 8);
            Pair(groupBox1, out label28, "备注2：", out txtRemarks2, 1, 9);
            Pair(groupBox1, out label54, "实际支付：", out txtPayInFact, 1, 10);
            Pair(groupBox1, out label56, "回款核销：", out txtCustomerReviewFlag, 1, 11);
            Pair(groupBox1, out label31, "始发站：", out txtSendUnit, 1, 12);

            this.groupBox2 = Box("寄件信息", 470, 232);
            Pair(groupBox2, out label1, "寄件客户：", out txtClientName, 0, 0);
            Pair(groupBox2, out label40, "寄件人：", out txtClientPerson, 0, 1);
            Pair(groupBox2, out label44, "电话：", out txtClientTel, 0, 2);
            Pair(groupBox2, out label45, "手机：", out txtClientPhone, 0, 3);
            Pair(groupBox2, out label42, "城市：", out txtClientCity, 0, 4);
            Pair(groupBox2, out label43, "地址：", out txtClientAddress, 0, 5);
            Pair(groupBox2, out xLabel15, "始发区号：", out txtSEND_AREA_CODE, 0, 6);
            Pair(groupBox2, out label33, "接单员：", out txt_RECEIVER, 0, 7);
            Pair(groupBox2, out label57, "寄件人签字：", out txtREPLACEMENT_CODE, 0, 8);
            Pair(groupBox2, out label49, "录单单位：", out txtWriteUnit, 0, 9);
            Pair(groupBox2, out label51, "录单员：", out txtWriteCode, 0, 10);
            Pair(groupBox2, out label50, "录单时间：", out txtWriteTime, 0, 11);
            Pair(groupBox2, out label14, "操作单位：", out txtOperateUnit, 0, 12);

            this.groupBox3 = Box("收件信息", 707, 232);
            Pair(groupBox3, out label2, "收件人：", out txtName, 0, 0);
            Pair(groupBox3, out label59, "收件企业：", out txt_GETCLIENT_NAME, 0, 1);
            Pair(groupBox3, out label3, "电话：", out txttel, 0, 2);
            Pair(groupBox3, out label32, "手机：", out txtPhone, 0, 3);
            Pair(groupBox3, out label47, "城市：", out txtGetCity, 0, 4);
            Pair(groupBox3, out label4, "地址：", out txtAddress, 0, 5);
            Pair(groupBox3, out label46, "分拣码：", out txtGetCode, 0, 6);
            Pair(groupBox3, out label5, "备注：", out txtRemark, 0, 7);
            Pair(groupBox3, out xLabel10, "新地址：", out txtNewAddress, 0, 8);
            this.btnSaveNewAddress = new XButton();
            this.btnSaveNewAddress.Text = "保存新地址";
            this.btnSaveNewAddress.SetBounds(88, 243, 136, 23);
            this.btnSaveNewAddress.Click += new System.EventHandler(this.btnSaveNewAddress_Click);
            this.groupBox3.Controls.Add(btnSaveNewAddress);
            Pair(groupBox3, out label52, "签收人：", out txtSignPerson, 0, 10);
            Pair(groupBox3, out label53, "签收时间：", out txtSignTime, 0, 11);
            Pair(groupBox3, out label58, "签收备注：", out txtSignRemark, 0, 12);

            this.groupBox10 = Box("运单状态", 944, 232);
            Pair(groupBox10, out label7, "运单状态：", out txtOrderState, 0, 0);
            Pair(groupBox10, out label15, "最新流向：", out txtNewFlow, 0, 1);
            Pair(groupBox10, out label13, "当前操作人：", out txtOperateMan, 0, 2);
            Pair(groupBox10, out label12, "联系电话：", out txtOperatePhone, 0, 3);
            Pair(groupBox10, out label55, "本人签收：", out txtIsMyself, 0, 4);
            Pair(groupBox10, out label30, "取消签收：", out txtCancleSignReason, 0, 5);
            Pair(groupBox10, out label48, "拦截原因：", out txtInterceptReason, 0, 6);
            Pair(groupBox10, out label61, "承运商：", out txt_CarrierName, 0, 7);
            Pair(groupBox10, out label60, "发货单号：", out txt_SendCode, 0, 8);
            Pair(groupBox10, out label62, "发件扫描：", out txt_SendScaneTime, 0, 9);
            this.cbx_IsShare = new CheckBox();
            this.cbx_IsShare.Text = "共享";
            this.cbx_IsShare.Enabled = false;
            this.cbx_IsShare.SetBounds(88, 268, 60, 21);
            this.cbx_IsRelation = new CheckBox();
            this.cbx_IsRelation.Text = "已关联";
            this.cbx_IsRelation.Enabled = false;
            this.cbx_IsRelation.SetBounds(150, 268, 70, 21);
            this.IsDirect = new XCheckBox();
            this.IsDirect.Text = "直达";
            this.IsDirect.Enabled = false;
            this.IsDirect.SetBounds(88, 293, 60, 21);
            this.groupBox10.Controls.AddRange(new Control[] { cbx_IsShare, cbx_IsRelation, IsDirect });

            this.tabControl1 = new TabControl();
            this.tabControl1.SetBounds(5, 355, 1176, 360);
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabPage1 = Page("运单跟踪");
            this.tabPage2 = Page("回单跟踪");
            this.tabPage3 = Page("异常情况");
            this.tabPage4 = Page("投诉信息");
            this.tabPage6 = Page("修改轨迹");
            this.tabPage5 = Page("子单信息");
            this.tabPage7 = Page("称重记录");
            this.tabPage8 = Page("换货信息");
            this.tabPage9 = Page("客户登记");
            this.tabPage10 = Page("核销信息");
            this.tabPage11 = Page("收件照片");
            this.tabPage12 = Page("签收照片");
            this.tabPage14 = Page("异常照片");
            this.tabPage13 = Page("班车路由");

            Grid(tabPage1, out gcFlowInfo, out gvFlowInfo);
            Col(gvFlowInfo, out OPERATION_TIME, "OPERATION_TIME", "时间");
            Col(gvFlowInfo, out Event, "Event", "跟踪记录");
            Col(gvFlowInfo, out OPERATION_UNITNAME, "OPERATION_UNITNAME", "操作单位");
            Col(gvFlowInfo, out OPERATION_NAME, "OPERATION_NAME", "操作人");
            Col(gvFlowInfo, out Phone, "Phone", "电话");
            this.thirdPartyGoodsTrac1 = new GoodsTracking.ThirdPartyGoodsTrac();
            this.thirdPartyGoodsTrac1.Visible = false;
            this.tabPage1.Controls.Add(thirdPartyGoodsTrac1);

            Grid(tabPage2, out gcReceipt, out gvReceipt);
            Col(gvReceipt, out gridColumn13, "OPERATION_TIME", "时间");
            Col(gvReceipt, out gridColumn14, "Event", "跟踪记录");
            Col(gvReceipt, out gridColumn15, "OPERATION_UNITNAME", "操作单位");
            Col(gvReceipt, out gridColumn16, "OPERATION_NAME", "操作人");
            Col(gvReceipt, out gridColumn17, "Phone", "电话");

            Grid(tabPage3, out gc_AbnormalSearch, out gv_AbnormalSearch);
            Col(gv_AbnormalSearch, out gridColumn18, "WORKCODE", "运单号").ColumnEdit = this.repositoryItemHyperLinkEdit1 = new RepositoryItemHyperLinkEdit();
            Col(gv_AbnormalSearch, out gridColumn19, "CILIEN_NAME", "客户");
            Col(gv_AbnormalSearch, out gridColumn21, "ABNORMALCONTENT", "异常内容");
            Col(gv_AbnormalSearch, out gridColumn22, "WRITE_TIME", "登记时间");
            Col(gv_AbnormalSearch, out gridColumn23, "FEED_CONTENT", "跟进内容");
            Col(gv_AbnormalSearch, out gridColumn24, "FEED_NAME", "跟进人");
            Col(gv_AbnormalSearch, out gridColumn25, "FEED_UNIT", "跟进公司");
            Col(gv_AbnormalSearch, out gridColumn26, "FEED_TIME", "跟进时间");

            Grid(tabPage4, out gcComplaints, out gvComplaints);
            Col(gvComplaints, out complaintWRITE_TIME, "WRITE_TIME", "投诉时间");
            Col(gvComplaints, out COMPLAINT_TYPE, "COMPLAINT_TYPE", "投诉类型");
            Col(gvComplaints, out COMPLAINTS_UNIT, "COMPLAINTS_UNIT", "被投诉站点");
            Col(gvComplaints, out COMPLAINTS_CODE, "COMPLAINTS_CODE", "被投诉人");
            Col(gvComplaints, out COMPLAINT_PERSON, "COMPLAINT_PERSON", "投诉人");
            Col(gvComplaints, out CONTACTS, "CONTACTS", "联系方式");
            Col(gvComplaints, out DETAILS, "DETAILS", "投诉内容");
            Col(gvComplaints, out DISPOSE_DETAILS, "DISPOSE_DETAILS", "处理结果").OptionsColumn.AllowEdit = true;
            Col(gvComplaints, out DISPOSE_STATE, "DISPOSE_STATE", null);
            Col(gvComplaints, out MC_ID, "MC_ID", null);
            this.gvComplaints.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvComplaints_ShowingEditor);
            this.btnAddComplaints = Button(tabPage4, "添加投诉", this.btnAddComplaints_Click);
            this.btnSaveComplaints = Button(tabPage4, "保存处理结果", this.btnSaveComplaints_Click);

            Grid(tabPage6, out gcModifyRecord, out gvModifyRecord);
            Col(gvModifyRecord, out WORK_IDWorkCode, "WORKCODE", "运单号");
            Col(gvModifyRecord, out ITEMNAME, "ITEMNAME", "修改项");
            Col(gvModifyRecord, out OLD_VALUE, "OLD_VALUE", "原值");
            Col(gvModifyRecord, out NEW_VALUE, "NEW_VALUE", "新值");
            Col(gvModifyRecord, out WorkOPERATION_UNITNAME, "OPERATION_UNITNAME", "修改单位");
            Col(gvModifyRecord, out gridColumn20, "OPERATION_NAME", "修改人");
            Col(gvModifyRecord, out colOPERATION_TIME, "OPERATION_TIME", "修改时间");

            this.groupBox5 = new GroupBox();
            this.groupBox5.Text = "操作轨迹";
            this.groupBox5.Dock = DockStyle.Fill;
            this.groupBox4 = new GroupBox();
            this.groupBox4.Text = "子单";
            this.groupBox4.Dock = DockStyle.Left;
            this.groupBox4.Width = 460;
            this.tabPage5.Controls.AddRange(new Control[] { groupBox5, groupBox4 });
            Grid(groupBox4, out gc_WorkCodeSub, out gv_WorkCodeSub);
            Col(gv_WorkCodeSub, out gridColumn1, "SUB_CODE", "子单号");
            Col(gv_WorkCodeSub, out OperateNum, "operateNum", "操作次数");
            Col(gv_WorkCodeSub, out OperateTrace, "operateTrace", "操作轨迹");
            this.btnPrint = Button(groupBox4, "打印子单", this.btnPrint_Click);
            Grid(groupBox5, out gc_WorkCodeSubScan, out gv_WorkCodeSubScan);
            Col(gv_WorkCodeSubScan, out gridColumn2, "OPCODE", "单号");
            Col(gv_WorkCodeSubScan, out gridColumn3, "OPLINK", "操作环节");
            Col(gv_WorkCodeSubScan, out gridColumn4, "WRITECODE", "操作员");
            Col(gv_WorkCodeSubScan, out gridColumn5, "WRITEUNIT", "操作部门");
            Col(gv_WorkCodeSubScan, out gridColumn6, "WRITETIME", "操作时间");

            Grid(tabPage7, out gcWeightRecord, out gvWeightRecord);
            Col(gvWeightRecord, out WR_ID, "WR_ID", null);
            Col(gvWeightRecord, out ACT_WEIGHT, "ACT_WEIGHT", "实际重量");
            Col(gvWeightRecord, out ORIGINAL_WEIGHT, "ORIGINAL_WEIGHT", "原重量");
            Col(gvWeightRecord, out gridColumn7, "WRITE_UNIT", "称重公司");
            Col(gvWeightRecord, out gridColumn8, "WRITE_CODE", "称重员");
            Col(gvWeightRecord, out gridColumn9, "WRITE_TIME", "称重时间");
            Col(gvWeightRecord, out gridColumn10, "IS_UPDATE", "是否修改");

            Grid(tabPage8, out gcExchangeGoods, out gvExchangeGoods);
            Col(gvExchangeGoods, out WORKCODE, "WORKCODE", "运单号");
            Col(gvExchangeGoods, out EXWORKCODE, "EXWORKCODE", "换货单号");
            Col(gvExchangeGoods, out WRITECODE, "WRITECODE", "操作员");
            Col(gvExchangeGoods, out WRITEUNIT, "WRITEUNIT", "操作部门");
            Col(gvExchangeGoods, out WRITETIME, "WRITETIME", "操作时间");
            Col(gvExchangeGoods, out EX_ID, "EX_ID", null);

            this.gcSearchCustomerRegistration = new GridControl();
            this.gcSearchCustomerRegistration.Dock = DockStyle.Fill;
            this.lvSearchCustomerRegistration = new LayoutView();
            this.gcSearchCustomerRegistration.MainView = lvSearchCustomerRegistration;
            this.tabPage9.Controls.Add(gcSearchCustomerRegistration);
            this.repositoryItemMemoEdit2 = new RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2.Leave += new System.EventHandler(this.repositoryItemMemoEdit2_Leave);
            this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit2 = new RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit2_Click);
            Col(lvSearchCustomerRegistration, out gridColumn28, "CUSTOMERREGISTRATION", "登记内容").ColumnEdit = repositoryItemMemoEdit2;
            this.gridColumn28.OptionsColumn.AllowEdit = true;
            Col(lvSearchCustomerRegistration, out layoutViewColumn1, "WRITE_CODE", "登记人");
            Col(lvSearchCustomerRegistration, out layoutViewColumn2, "WRITE_TIME", "登记时间");
            Col(lvSearchCustomerRegistration, out gridColumn29, "PHOTOPATH", "头像").ColumnEdit = repositoryItemPictureEdit1;
            Col(lvSearchCustomerRegistration, out layoutViewColumn3, "APPSTATE", "通知APP").ColumnEdit = repositoryItemHyperLinkEdit2;
            Col(lvSearchCustomerRegistration, out layoutViewColumn4, "CR_ID", null);
            this.lvSearchCustomerRegistration.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.lvSearchCustomerRegistration_ShowingEditor);
            this.btnSaveCustomerRegistration = Button(tabPage9, "保存登记", this.btnSaveCustomerRegistration_Click);

            this.groupBox9 = Box("签单返回核销", 0, 0);
            this.groupBox8 = Box("客户回款核销", 0, 0);
            this.groupBox7 = Box("到付代收核销", 0, 0);
            this.groupBox9.Dock = DockStyle.Fill;
            this.groupBox8.Dock = DockStyle.Left;
            this.groupBox8.Width = 385;
            this.groupBox7.Dock = DockStyle.Left;
            this.groupBox7.Width = 385;
            this.tabPage10.Controls.AddRange(new Control[] { groupBox9, groupBox8, groupBox7 });
            Grid(groupBox7, out gcCollectionRiskMonitor, out gvCollectionRiskMonitor);
            Col(gvCollectionRiskMonitor, out gridColumn30, "WORK_CODE", "运单号");
            Col(gvCollectionRiskMonitor, out gridColumn31, "COLORCONFIRM", "确认状态");
            Col(gvCollectionRiskMonitor, out gridColumn32, "COLORCONFIRM_UNIT", "确认单位");
            Col(gvCollectionRiskMonitor, out gridColumn33, "COLORCONFIRM_CODE", "确认人");
            Grid(groupBox8, out gcCustomerReview, out gvCustomerReview);
            Col(gvCustomerReview, out gridColumn34, "WORK_CODE", "运单号");
            Col(gvCustomerReview, out gridColumn35, "CV_ID", "核销状态");
            Col(gvCustomerReview, out gridColumn36, "write_unit", "核销单位");
            Col(gvCustomerReview, out gridColumn37, "WRITE_CODE", "核销人");
            Grid(groupBox9, out gcSignRetrunReview, out gvSignRetrunReview);
            Col(gvSignRetrunReview, out gridColumn38, "WORK_CODE", "运单号");
            Col(gvSignRetrunReview, out gridColumn39, "SIGNRETURNSTATUS", "返单状态");
            Col(gvSignRetrunReview, out gridColumn40, "REVIEW_UNIT", "审核单位");
            Col(gvSignRetrunReview, out gridColumn41, "REVIEW_CODE", "审核人");

            this.pictureBox1 = Picture(tabPage11);
            this.button2 = Button(tabPage11, "查看收件照片", this.button2_Click);
            this.pictureBox2 = Picture(tabPage12);
            this.button1 = Button(tabPage12, "查看签收照片", this.button1_Click);
            this.pictureBox3 = Picture(tabPage14);
            this.btnabnormal = Button(tabPage14, "查看异常照片", this.btnabnormal_Click);

            Grid(tabPage13, out gcBusMonitor, out gvBusMonitor);
            this.panel1 = new Panel();
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 90;
            this.progressSteps1 = new DevComponents.DotNetBar.ProgressSteps();
            this.progressSteps1.Dock = DockStyle.Fill;
            this.textBox1 = new TextBox();
            this.textBox1.Visible = false;
            this.panel1.Controls.AddRange(new Control[] { progressSteps1, textBox1 });
            this.tabPage13.Controls.Add(panel1);
            Col(gvBusMonitor, out CarCode, "CarCode", "班车编号");
            Col(gvBusMonitor, out CarName, "CarName", "班车名称");
            Col(gvBusMonitor, out CarId, "CarId", "车牌号");
            Col(gvBusMonitor, out CarType, "CarType", "班车类型");
            Col(gvBusMonitor, out CarProperty, "CarProperty", "班车属性");
            Col(gvBusMonitor, out StartSite, "StartSite", "发车站点");
            Col(gvBusMonitor, out ArriveSite, "ArriveSite", "到车站点");
            Col(gvBusMonitor, out StartTime, "StartTime", "发车时间");
            Col(gvBusMonitor, out ShouldArriveTime, "ShouldArriveTime", "应到时间");
            Col(gvBusMonitor, out ArriveTime, "ArriveTime", "到车时间");
            Col(gvBusMonitor, out ArriveFlag, "ArriveFlag", "到车状态");
            Col(gvBusMonitor, out AgingTime, "AgingTime", "时效(小时)");
            Col(gvBusMonitor, out LateTime, "LateTime", "晚点(分钟)");
            Col(gvBusMonitor, out DriverName, "DriverName", "司机");
            Col(gvBusMonitor, out DriverPhone, "DriverPhone", "司机电话");
            Col(gvBusMonitor, out SEAL_CODE, "SEAL_CODE", "发车封签");
            Col(gvBusMonitor, out ARRIVE_SEALCODE, "ARRIVE_SEALCODE", "到车封签");
            Col(gvBusMonitor, out CarOutRemark, "CarOutRemark", "发车备注");
            Col(gvBusMonitor, out CarInRemark, "CarInRemark", "到车备注");
            Col(gvBusMonitor, out gridColumn45, "SOM_ID", "交接单").ColumnEdit = this.repositoryItemHyperLinkEdit3 = new RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit3.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit3_Click);

            this.tabControl1.TabPages.AddRange(new TabPage[] { tabPage1, tabPage2, tabPage3, tabPage4, tabPage6, tabPage5, tabPage7, tabPage8, tabPage9, tabPage10, tabPage11, tabPage12, tabPage14, tabPage13 });
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.ClientSize = new Size(1186, 720);
            this.Controls.AddRange(new Control[] { groupBox1, groupBox2, groupBox3, groupBox10, tabControl1 });
            this.Text = "运单详情";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_WorkCodeDetail_Load);
        }

        /// <summary>
        /// A box of fields, 350 high, at the top of the window.
        /// </summary>
        private static GroupBox Box(string text, int left, int width)
        {
            GroupBox box = new GroupBox();
            box.Text = text;
            box.SetBounds(left, 2, width, 350);
            return box;
        }

        /// <summary>
        /// Adds a caption and a read-only text box in a column (230 wide) and row (25 high) of a box.
        /// </summary>
        private static void Pair<TLabel>(Control box, out TLabel label, string caption, out XTextBox text, int column, int row) where TLabel : Label, new()
        {
            label = new TLabel();
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.SetBounds(2 + column * 230, 18 + row * 25, 84, 21);
            text = new XTextBox();
            text.ReadOnly = true;
            text.SetBounds(88 + column * 230, 18 + row * 25, 136, 21);
            box.Controls.Add(label);
            box.Controls.Add(text);
        }

        /// <summary>
        /// A tab page.
        /// </summary>
        private static TabPage Page(string text)
        {
            TabPage page = new TabPage();
            page.Text = text;
            return page;
        }

        /// <summary>
        /// A grid filling its parent, with its view.
        /// </summary>
        private static void Grid(Control parent, out GridControl grid, out GridView view)
        {
            grid = new GridControl();
            grid.Dock = DockStyle.Fill;
            view = new GridView();
            grid.MainView = view;
            parent.Controls.Add(grid);
        }

        /// <summary>
        /// Adds a read-only column of a field to a view; a column without caption is hidden.
        /// </summary>
        private static T Col<T>(ColumnView view, out T column, string field, string caption) where T : GridColumn, new()
        {
            column = new T();
            column.FieldName = field;
            column.Name = field;
            column.Caption = caption;
            column.OptionsColumn.AllowEdit = false;
            view.Columns.Add(column);
            column.Visible = caption != null;
            return column;
        }

        /// <summary>
        /// A button in the strip at the foot of a tab page or box.
        /// </summary>
        private static XButton Button(Control parent, string text, System.EventHandler click)
        {
            FlowLayoutPanel strip = parent.Controls.Count > 0 ? parent.Controls[parent.Controls.Count - 1] as FlowLayoutPanel : null;
            if (strip == null)
            {
                strip = new FlowLayoutPanel();
                strip.Dock = DockStyle.Bottom;
                strip.Height = 34;
                parent.Controls.Add(strip);
            }
            XButton button = new XButton();
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            strip.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// A picture box filling a tab page.
        /// </summary>
        private static PictureBox Picture(Control parent)
        {
            PictureBox picture = new PictureBox();
            picture.Dock = DockStyle.Fill;
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            parent.Controls.Add(picture);
            return picture;
        }
    }
}
