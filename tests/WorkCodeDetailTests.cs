using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Client.Exp.ShareClass;
using Client.Pub;
using Client.Pub.WinFormsUI.Controls.CompanySelect;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Xunit;

namespace Tests
{
    public class WorkCodeDetailTests
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Invoke(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        private static frm_WorkCodeDetail Open(string workCode)
        {
            Server.Start();
            frm_WorkCodeDetail form = new frm_WorkCodeDetail(workCode);
            form.Show();
            return form;
        }

        /// <summary>
        /// Selects a tab (through the first one, so that it is selected anew) and gives the rows of its grid.
        /// </summary>
        private static DataTable Tab(frm_WorkCodeDetail form, int index, string grid)
        {
            TabControl tabs = (TabControl)Field(form, "tabControl1");
            tabs.SelectedIndex = 0;
            tabs.SelectedIndex = index;
            return (DataTable)((GridControl)Field(form, grid)).DataSource;
        }

        private static string[] Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        private static string Text(frm_WorkCodeDetail form, string box)
        {
            return ((Control)Field(form, box)).Text;
        }

        [Fact]
        public void StoredWaybillShowsItsDataStateFlowAndEachTabsRowsWithNames()
        {
            frm_WorkCodeDetail form = Open("100000000001");
            Assert.Equal(new[] { "100000000001", "孙悦", "零散客户", "13500005201", "受理" },
                new[] { "txt_workcode", "txtName", "txtClientName", "txtPhone", "txtOrderState" }.Select(b => Text(form, b)));
            Assert.Contains("【北京总部】已录单", Column((DataTable)((GridControl)Field(form, "gcFlowInfo")).DataSource, "Event"));

            DataTable abnormal = Tab(form, 2, "gc_AbnormalSearch");
            Assert.Equal(new[] { "外包装破损，内件完好", "收件方系统：收件人电话无人接听" }, Column(abnormal, "ABNORMALCONTENT"));
            Assert.Equal(new[] { "陈晨", "" }, Column(abnormal, "FEED_NAME"));
            Assert.Equal(new[] { "上海分公司", "" }, Column(abnormal, "FEED_UNIT"));

            DataTable complaints = Tab(form, 3, "gcComplaints");
            Assert.Equal(new[] { "派送延误一天 陈晨 上海分公司" }, complaints.Rows.Cast<DataRow>().Select(r => r["DETAILS"] + " " + r["COMPLAINTS_CODE"] + " " + r["COMPLAINTS_UNIT"]));

            DataTable traces = Tab(form, 4, "gcModifyRecord");
            Assert.Equal(new[] { "李丽", "张明" }, new[] { traces.Rows[1]["OLD_VALUE"], traces.Rows[1]["NEW_VALUE"] });
            Assert.NotEqual("1", traces.Rows[0]["OLD_VALUE"]);

            DataTable subs = Tab(form, 5, "gc_WorkCodeSub");
            Assert.Equal("2 收件扫描(北京总部)，到件扫描(上海分公司)",
                subs.Rows.Cast<DataRow>().Where(r => r["SUB_CODE"].ToString() == "100000000001-1").Select(r => r["operateNum"] + " " + r["operateTrace"]).Single());

            DataTable weights = Tab(form, 6, "gcWeightRecord");
            Assert.Equal(new[] { "是 张明", "否 陈晨" }, weights.Rows.Cast<DataRow>().Select(r => r["IS_UPDATE"] + " " + r["WRITE_CODE"]));

            DataTable exchanges = Tab(form, 7, "gcExchangeGoods");
            Assert.Equal(new[] { "100000000002 李丽 北京总部" }, exchanges.Rows.Cast<DataRow>().Select(r => r["EXWORKCODE"] + " " + r["WRITECODE"] + " " + r["WRITEUNIT"]));

            DataTable registrations = Tab(form, 8, "gcSearchCustomerRegistration");
            Assert.Equal(new[] { "", "客户来电要求周末派送" }, Column(registrations, "CUSTOMERREGISTRATION"));
            Assert.Equal(new[] { "张明", "李丽" }, Column(registrations, "WRITE_CODE"));
            Assert.Equal("发送到APP", registrations.Rows[1]["APPSTATE"]);
            form.Close();
        }

        [Fact]
        public void UnknownWaybillClosesTheScreenWithoutAMessage()
        {
            Server.Start();
            frm_WorkCodeDetail form = new frm_WorkCodeDetail("999999999999");
            Assert.Empty(Dialogs.Capture(() => form.Show()));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void WaybillHandedToAnotherCarrierShowsThatCarriersTracking()
        {
            frm_WorkCodeDetail form = Open("800000000004");
            string[] events = Column((DataTable)((GridControl)Field(form, "gcFlowInfo")).DataSource, "Event");
            Assert.Contains("【昆明市】快件已到达昆明转运中心", events);
            Assert.Contains("【昆明市】快件已签收，签收人：马林", events);
            form.Close();

            form = Open("100000000002");
            Assert.DoesNotContain("【昆明市】快件已签收，签收人：马林", Column((DataTable)((GridControl)Field(form, "gcFlowInfo")).DataSource, "Event"));
            form.Close();
        }

        [Fact]
        public void ComplaintRegisteredThroughTheDialogIsStoredAndShownAndAnEmptyFieldIsRefused()
        {
            frm_WorkCodeDetail form = Open("100000000002");
            Assert.Empty(Tab(form, 3, "gcComplaints").Rows);
            List<string> refused = null;
            List<string> saved = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                frm_ComplaintsRegister register = Application.OpenForms.OfType<frm_ComplaintsRegister>().FirstOrDefault(f => f.Visible);
                if (register == null)
                {
                    return;
                }
                timer.Stop();
                CompanySelect unit = (CompanySelect)Field(register, "comUnit");
                unit.SelectedValue = 2;
                Invoke(register, "comUnit_AfterSelect");
                ((ComboBox)Field(register, "cboComplaintsName")).SelectedValue = "2001";
                ((TextBox)Field(register, "txtContacts")).Text = "13500005201";
                ((TextBox)Field(register, "txtDetails")).Text = "快件外包装破损";
                refused = Dialogs.Capture(() => Invoke(register, "btnSave_Click"));
                ((TextBox)Field(register, "txtComplaintsPerson")).Text = "孙悦";
                saved = Dialogs.Capture(() => Invoke(register, "btnSave_Click"));
            };
            timer.Start();
            Invoke(form, "btnAddComplaints_Click");
            timer.Dispose();

            Assert.Equal(new[] { "请输入投诉人！" }, refused);
            Assert.Equal(new[] { "保存成功！" }, saved);
            DataTable complaints = (DataTable)((GridControl)Field(form, "gcComplaints")).DataSource;
            Assert.Equal(new[] { "快件外包装破损 陈晨 上海分公司 孙悦" },
                complaints.Rows.Cast<DataRow>().Select(r => r["DETAILS"] + " " + r["COMPLAINTS_CODE"] + " " + r["COMPLAINTS_UNIT"] + " " + r["COMPLAINT_PERSON"]));

            GridView view = (GridView)Field(form, "gvComplaints");
            Assert.Equal(new[] { "表格中存在错误，请修改！" }, Dialogs.Capture(() => Invoke(form, "btnSaveComplaints_Click")));
            view.SetRowCellValue(0, "DISPOSE_DETAILS", "已补发");
            Assert.Equal(new[] { "处理成功！" }, Dialogs.Capture(() => Invoke(form, "btnSaveComplaints_Click")));
            Assert.Equal(new[] { "1 已补发" }, ((DataTable)((GridControl)Field(form, "gcComplaints")).DataSource).Rows.Cast<DataRow>().Select(r => r["DISPOSE_STATE"] + " " + r["DISPOSE_DETAILS"]));
            form.Close();
        }

        [Fact]
        public void CustomerRegistrationIsSavedThenSentAndANewAddressIsSaved()
        {
            frm_WorkCodeDetail form = Open("100000000002");
            Tab(form, 8, "gcSearchCustomerRegistration");
            LayoutView registrations = (LayoutView)Field(form, "lvSearchCustomerRegistration");
            registrations.SetRowCellValue(0, "CUSTOMERREGISTRATION", "客户要求改为下午派送");
            Invoke(form, "btnSaveCustomerRegistration_Click");
            DataTable rows = (DataTable)((GridControl)Field(form, "gcSearchCustomerRegistration")).DataSource;
            Assert.Equal(new[] { "", "客户要求改为下午派送" }, Column(rows, "CUSTOMERREGISTRATION"));
            Assert.Equal("发送到APP", rows.Rows[1]["APPSTATE"]);

            registrations.FocusedRowHandle = 1;
            Timer send = new Timer { Interval = 50 };
            send.Tick += delegate
            {
                frm_Remark remark = Application.OpenForms.OfType<frm_Remark>().FirstOrDefault(f => f.Visible);
                if (remark != null)
                {
                    send.Stop();
                    remark.Remark = "请下午派送";
                    remark.Controls.OfType<Button>().First(b => b.Text == "发送").PerformClick();
                }
            };
            send.Start();
            Invoke(form, "repositoryItemHyperLinkEdit2_Click");
            send.Dispose();
            rows = (DataTable)((GridControl)Field(form, "gcSearchCustomerRegistration")).DataSource;
            Assert.Equal("待通知 请下午派送", rows.Rows[1]["APPSTATE"] + " " + rows.Rows[1]["SENDCONTENT"]);

            TextBox address = (TextBox)Field(form, "txtNewAddress");
            address.Text = " ";
            Assert.Equal(new[] { "请输入新地址！" }, Dialogs.Capture(() => Invoke(form, "btnSaveNewAddress_Click")));
            address.Text = "人民路8号 ";
            Assert.Equal(new[] { "保存成功！" }, Dialogs.Capture(() => Invoke(form, "btnSaveNewAddress_Click")));
            form.Close();
            form = Open("100000000002");
            Assert.Equal("人民路8号", Text(form, "txtNewAddress"));
            form.Close();
        }

        [Fact]
        public void PhotoOfAWaybillComesBackAsAnImageAndNoneWithoutPhoto()
        {
            frm_WorkCodeDetail form = Open("100000000001");
            Invoke(form, "button2_Click");
            Assert.NotNull(((PictureBox)Field(form, "pictureBox1")).Image);
            form.Close();

            form = Open("100000000002");
            Invoke(form, "button2_Click");
            Assert.Null(((PictureBox)Field(form, "pictureBox1")).Image);
            form.Close();
        }

        [Fact]
        public void PrintPrintsTheLabelOfTheSelectedSubOrder()
        {
            string output = Path.Combine(Path.GetTempPath(), "detail-print-" + Guid.NewGuid().ToString("N"));
            TestSettings.Set("PrinterOutput", output);
            frm_WorkCodeDetail form = Open("100000000001");
            Tab(form, 5, "gc_WorkCodeSub");
            GridView subs = (GridView)Field(form, "gv_WorkCodeSub");
            subs.FocusedRowHandle = 1;
            Invoke(form, "btnPrint_Click");
            form.Close();
            Assert.Single(Directory.GetFiles(output, "*.png"));
            TestSettings.Set("PrinterOutput", "PrinterOutput");
        }
    }
}
