/*
 * Declares the controls and state fields of a WinForms form that derives from BaseForm, and
 * overrides its disposal. Most controls are caption Labels paired with XTextBox value boxes inside
 * group boxes. A TabControl's pages host DevExpress grids, one of them a card-style LayoutView,
 * beside a few buttons, check boxes, picture boxes and a date picker. Class-wide state sits in the
 * second region: a company object, a code string, an ID-rule helper, a phone table, a long ID and
 * a logic-cache object. Disposal frees the components container first, then lets the base form
 * release its window and child controls.
 */
using System.Data;
using System.Windows.Forms;
using Common.DataSet.Exp;
using Common.CommonTools.Pub;
using Client.Pub.Tools;
using Client.Pub.WinFormsUI.Controls;
using Client.Pub.WinFormsUI.Docking;
using Common.DataSet.Pub;
using GoodsTracking;
using Client.Exp.ShareClass.CacheTable;
namespace Client.Exp.ShareClass
{
    public partial class frm_WorkCodeDetail : BaseForm
    {
        #region 控件

        /// <summary>
        /// Group boxes only frame related controls and hold no data themselves. A control inside a
        /// group box is positioned relative to that box, so moving the box moves everything in it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// XTextBox is the custom text box of the shared WinFormsUI library. Each one holds a
        /// single text value and is declared next to the Label that captions it; the label's number
        /// gives no link to its box beyond that ordering.
        /// </summary>
        private Client.Pub.WinFormsUI.Controls.XTextBox txtRemark;
        private System.Windows.Forms.Label label5;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtAddress;
        private System.Windows.Forms.Label label4;
        private Client.Pub.WinFormsUI.Controls.XTextBox txttel;
        private System.Windows.Forms.Label label3;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtName;
        private System.Windows.Forms.Label label2;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtClientName;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtNewFlow;
        private System.Windows.Forms.Label label15;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtOperateUnit;
        private System.Windows.Forms.Label label14;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtOperatePhone;
        private System.Windows.Forms.Label label12;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtOperateMan;
        private System.Windows.Forms.Label label13;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtOrderState;
        private System.Windows.Forms.Label label7;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSubCount;
        private System.Windows.Forms.Label label11;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtReplCost;
        private System.Windows.Forms.Label label10;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtWeight;
        private System.Windows.Forms.Label label9;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSubCode;
        private System.Windows.Forms.Label label8;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtOrderCode;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The TabControl splits the form into pages. The numbers in the page field names need not
        /// match the order on screen, because WinForms shows tabs in the order of the TabPages
        /// collection, not in field order.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// A DevExpress GridControl is only a host. The view declared with it holds the columns,
        /// sorting, filtering and focus, so focused rows and cell values are read from the view,
        /// not from the control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcFlowInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFlowInfo;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private DevExpress.XtraGrid.GridControl gcComplaints;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaints;
        private System.Windows.Forms.TabPage tabPage6;
        private DevExpress.XtraGrid.GridControl gcModifyRecord;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModifyRecord;
        /// <summary>
        /// These GridColumn fields are named like data fields, but a column shows data only when
        /// its FieldName matches a column of the bound data source. Renaming a field here changes
        /// neither the binding nor the caption.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn OPERATION_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn Event;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATION_UNITNAME;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATION_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn Phone;
        /// <summary>
        /// Some similar columns carry prefixes such as complaint or Work because every field name
        /// must be unique within the class, even when two grids show data columns with the same
        /// name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn complaintWRITE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn COMPLAINT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn COMPLAINTS_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn COMPLAINTS_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn COMPLAINT_PERSON;
        private DevExpress.XtraGrid.Columns.GridColumn CONTACTS;
        private DevExpress.XtraGrid.Columns.GridColumn DETAILS;
        private DevExpress.XtraGrid.Columns.GridColumn WORK_IDWorkCode;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn OLD_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn NEW_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn WorkOPERATION_UNITNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colOPERATION_TIME;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtWorkCodeType;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraGrid.GridControl gc_WorkCodeSubScan;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_WorkCodeSubScan;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraGrid.GridControl gc_WorkCodeSub;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_WorkCodeSub;
        /// <summary>
        /// The generically numbered columns give no clue to their grid or data. Check which view's
        /// Columns collection holds one and what its FieldName is before changing or reusing it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtVolume;
        private System.Windows.Forms.Label label19;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtMoneytype;
        private System.Windows.Forms.Label label18;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtGoodsName;
        private System.Windows.Forms.Label label17;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtGoodsType;
        private System.Windows.Forms.Label label16;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtReceiptNumber;
        private System.Windows.Forms.Label label29;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtRemarks2;
        private System.Windows.Forms.Label label28;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtRemarks1;
        private System.Windows.Forms.Label label27;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtOtherExpenses;
        private System.Windows.Forms.Label label25;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtPremium;
        private System.Windows.Forms.Label label26;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtGoodsCost;
        private System.Windows.Forms.Label label24;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtBagging;
        private System.Windows.Forms.Label label23;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtFreight;
        private System.Windows.Forms.Label label22;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSettlementway;
        private System.Windows.Forms.Label label21;
        private Client.Pub.WinFormsUI.Controls.XTextBox txt_workcode;
        private System.Windows.Forms.Label labWorkCode;
        private System.Windows.Forms.TabPage tabPage7;
        private DevExpress.XtraGrid.GridControl gcWeightRecord;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWeightRecord;
        private DevExpress.XtraGrid.Columns.GridColumn WR_ID;
        private DevExpress.XtraGrid.Columns.GridColumn ACT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn ORIGINAL_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSendUnit;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtPhone;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private Client.Pub.WinFormsUI.Controls.XTextBox txt_RECEIVER;
        private GoodsTracking.ThirdPartyGoodsTrac thirdPartyGoodsTrac1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtClientPhone;
        private System.Windows.Forms.Label label45;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtClientTel;
        private System.Windows.Forms.Label label44;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtClientAddress;
        private System.Windows.Forms.Label label43;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtClientCity;
        private System.Windows.Forms.Label label42;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtPayType;
        private System.Windows.Forms.Label label41;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtClientPerson;
        private System.Windows.Forms.Label label40;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtGetCity;
        private System.Windows.Forms.Label label47;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtGetCode;
        private System.Windows.Forms.Label label46;
        private DevExpress.XtraGrid.GridControl gcReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtReceiptCode;
        private System.Windows.Forms.Label labWorkTypeName;
        /// <summary>
        /// XButton is the library's custom button. A button acts only through the handler attached
        /// to its Click event, so a name such as btnSaveComplaints carries no behaviour by itself.
        /// </summary>
        private Client.Pub.WinFormsUI.Controls.XButton btnAddComplaints;
        private Client.Pub.WinFormsUI.Controls.XButton btnSaveComplaints;
        private DevExpress.XtraGrid.Columns.GridColumn DISPOSE_DETAILS;
        private DevExpress.XtraGrid.Columns.GridColumn MC_ID;
        private DevExpress.XtraGrid.Columns.GridColumn DISPOSE_STATE;
        private DevExpress.XtraGrid.GridControl gc_AbnormalSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_AbnormalSearch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        /// <summary>
        /// A RepositoryItemHyperLinkEdit is an in-place editor that a column uses only when it is
        /// set as that column's ColumnEdit. It draws cell text as a link and raises OpenLink when
        /// the link is clicked. One repository item can serve several columns, so changing its
        /// settings affects all of them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtWriteCode;
        private System.Windows.Forms.Label label51;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtWriteTime;
        private System.Windows.Forms.Label label50;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtWriteUnit;
        private System.Windows.Forms.Label label49;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSignTime;
        private System.Windows.Forms.Label label53;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSignPerson;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TabPage tabPage8;
        private DevExpress.XtraGrid.GridControl gcExchangeGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExchangeGoods;
        private DevExpress.XtraGrid.Columns.GridColumn WORKCODE;
        private DevExpress.XtraGrid.Columns.GridColumn EXWORKCODE;
        private DevExpress.XtraGrid.Columns.GridColumn WRITECODE;
        private DevExpress.XtraGrid.Columns.GridColumn WRITEUNIT;
        private DevExpress.XtraGrid.Columns.GridColumn WRITETIME;
        private DevExpress.XtraGrid.Columns.GridColumn EX_ID;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtInterceptReason;
        private System.Windows.Forms.Label label48;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtCancleSignReason;
        private System.Windows.Forms.Label label30;
        private Client.Pub.WinFormsUI.Controls.XButton btnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn OperateNum;
        private DevExpress.XtraGrid.Columns.GridColumn OperateTrace;
        private System.Windows.Forms.TabPage tabPage9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private Client.Pub.WinFormsUI.Controls.XButton btnSaveCustomerRegistration;
        private DevExpress.XtraGrid.GridControl gcSearchCustomerRegistration;
        /// <summary>
        /// A LayoutView shows each data row as a card instead of a table line. The LayoutViewColumn
        /// fields carry the bound values, and the LayoutViewField fields below place those values
        /// on the card.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutView lvSearchCustomerRegistration;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumn29;
        /// <summary>
        /// A MemoEdit shows long text across several lines within a cell, and a PictureEdit draws
        /// an image value instead of text. Like the other repository items, each affects only the
        /// columns whose ColumnEdit points at it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private Client.Pub.WinFormsUI.Controls.XButton btnSaveNewAddress;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtNewAddress;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel10;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtPayInFact;
        private System.Windows.Forms.Label label54;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtIsMyself;
        private System.Windows.Forms.Label label55;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtCustomerReviewFlag;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.GroupBox groupBox9;
        private DevExpress.XtraGrid.GridControl gcSignRetrunReview;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSignRetrunReview;
        private System.Windows.Forms.GroupBox groupBox8;
        private DevExpress.XtraGrid.GridControl gcCustomerReview;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomerReview;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevExpress.XtraGrid.GridControl gcCollectionRiskMonitor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCollectionRiskMonitor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        /// <summary>
        /// A PictureBox shows an assigned Image. Its SizeMode decides whether a large image is
        /// clipped, stretched or scaled to fit the box.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        /// <summary>
        /// Each LayoutViewField places one LayoutViewColumn on the card template, which is a
        /// LayoutViewCard. Every card of the view copies that template, so one change to the
        /// template alters all cards at once.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn3;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumn28;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumn29;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField Item1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtREPLACEMENT_CODE;
        private System.Windows.Forms.Label label57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        /// <summary>
        /// A RepositoryItemTextEdit is a single-line in-place editor. A column that points at it
        /// gets that item's mask and format settings instead of the view's default editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.TabPage tabPage13;
        /// <summary>
        /// ProgressSteps comes from the DevComponents DotNetBar library, unlike the other grid and
        /// editor types here, which come from DevExpress. Its assembly must therefore be referenced
        /// along with the DevExpress ones.
        /// </summary>
        private DevComponents.DotNetBar.ProgressSteps progressSteps1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gcBusMonitor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBusMonitor;
        private DevExpress.XtraGrid.Columns.GridColumn CarCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn StartSite;
        private DevExpress.XtraGrid.Columns.GridColumn ArriveSite;
        private DevExpress.XtraGrid.Columns.GridColumn CarId;
        private DevExpress.XtraGrid.Columns.GridColumn CarName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn CarType;
        private DevExpress.XtraGrid.Columns.GridColumn CarProperty;
        private DevExpress.XtraGrid.Columns.GridColumn StartTime;
        private DevExpress.XtraGrid.Columns.GridColumn ShouldArriveTime;
        private DevExpress.XtraGrid.Columns.GridColumn ArriveTime;
        private DevExpress.XtraGrid.Columns.GridColumn ArriveFlag;
        private DevExpress.XtraGrid.Columns.GridColumn AgingTime;
        private DevExpress.XtraGrid.Columns.GridColumn LateTime;
        private DevExpress.XtraGrid.Columns.GridColumn DriverName;
        private DevExpress.XtraGrid.Columns.GridColumn DriverPhone;
        private DevExpress.XtraGrid.Columns.GridColumn CarOutRemark;
        private DevExpress.XtraGrid.Columns.GridColumn CarInRemark;
        private DevExpress.XtraGrid.Columns.GridColumn SEAL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn ARRIVE_SEALCODE;
        /// <summary>
        /// textBox1 is a plain WinForms TextBox, not an XTextBox, so nothing that XTextBox adds
        /// over the standard control is available on it.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSignRemark;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TabPage tabPage14;
        /// <summary>
        /// btnabnormal, button1 and button2 are standard WinForms Buttons rather than XButtons, so
        /// they lack whatever the custom class adds.
        /// </summary>
        private System.Windows.Forms.Button btnabnormal;
        private System.Windows.Forms.PictureBox pictureBox3;
        private Client.Pub.WinFormsUI.Controls.XCheckBox IsDirect;
        /// <summary>
        /// dtpArriveTime is the only public field among the controls, so code outside this class
        /// can read or set its Value directly. Narrowing its access would break any such caller.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtpArriveTime;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel14;
        private Client.Pub.WinFormsUI.Controls.XLabel xLabel15;
        private Client.Pub.WinFormsUI.Controls.XTextBox txtSEND_AREA_CODE;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox12;
        private Client.Pub.WinFormsUI.Controls.XTextBox txt_GETCLIENT_NAME;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private Client.Pub.WinFormsUI.Controls.XTextBox txt_SendCode;
        private System.Windows.Forms.Label label61;
        private Client.Pub.WinFormsUI.Controls.XTextBox txt_CarrierName;
        private Client.Pub.WinFormsUI.Controls.XTextBox txt_SendScaneTime;
        private System.Windows.Forms.Label label62;
        /// <summary>
        /// cbx_IsShare and cbx_IsRelation are standard CheckBoxes with independent Checked states,
        /// so both can be ticked at once.
        /// </summary>
        private System.Windows.Forms.CheckBox cbx_IsShare;
        private System.Windows.Forms.CheckBox cbx_IsRelation;

        #endregion

        #region 字段

        /// <summary>
        /// 运单公司信息
        /// </summary>
        private CompanyXML _company = null;

        /// <summary>
        /// 运单号
        /// </summary>
        private string _workCode;
        /// <summary>
        /// ID规则处理
        /// </summary>
        Client.Pub.IDReplace _idr;
        /// <summary>
        /// dtPhone starts as null and stays null until it is assigned, so a reader must test for
        /// null before touching its Rows. A null field and an empty table are separate states.
        /// </summary>
        private DataTable dtPhone = null;//电话不是带+86的

        /// <summary>
        /// WORK_ID
        /// </summary>
        private long _workID;

        /// <summary>
        /// The type is written with its full namespace, although that namespace is imported above;
        /// both forms name the same type. The field starts as null, so it can be used only after it
        /// is assigned.
        /// </summary>
        private Client.Exp.ShareClass.CacheTable.Set_SystemLogicXml _setSystemLogicXml = null;
        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when Dispose is called from code, not from the finalizer, and
            // only then may other managed objects such as the components container be touched. The
            // null test covers a form that has no container to dispose.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component that was added to it, in a
                // single call.
                components.Dispose();
            }
            // base.Dispose runs on both the code path and the finalizer path, so the Form can
            // release its window handle and child controls. Skipping it would leave those
            // resources held.
            base.Dispose(disposing);
        }

    }
}
