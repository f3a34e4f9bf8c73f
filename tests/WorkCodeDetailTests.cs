/*
 * Drives the waybill detail form against the test server. Each test opens frm_WorkCodeDetail for a
 * waybill code, reaches its private controls and handlers through the Reflect helpers, and checks
 * the text boxes and the DataTable behind each tab's grid. Dialogs.Capture collects the messages a
 * call shows, and Dialogs.While runs a call while a callback drives the modal child form it opens.
 * Several tests close a form and open the same waybill again, so they check what was stored rather
 * than only what the open form holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Client.Exp.ShareClass;
using Client.Pub;
using Client.Pub.WinFormsUI.Docking;
using Client.Pub.WinFormsUI.Controls.CompanySelect;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Xunit;
using static Tests.Reflect;

namespace Tests
{
    public class WorkCodeDetailTests
    {
        /// <summary>
        /// The server is started before the form is built, and the waybill is loaded during Show:
        /// an unknown code disposes the form inside Show, as the unknown-waybill test checks. The
        /// caller gets the shown form and must close it.
        /// </summary>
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
            TabControl tabs = Field<TabControl>(form, "tabControl1");
            tabs.SelectedIndex = 0;
            tabs.SelectedIndex = index;
            // The cast assumes the grid is bound to a DataTable. The table is read after the tab
            // switch, so it holds whatever that tab loaded when it was selected.
            return (DataTable)Field<GridControl>(form, grid).DataSource;
        }

        private static string[] Column(DataTable table, string column)
        {
            // DBNull.ToString gives an empty string, which is why the expected arrays use "" for
            // values a row does not have.
            return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        private static string Text(frm_WorkCodeDetail form, string box)
        {
            // Reads the Text of any control by field name, so text boxes, labels and combo boxes
            // all work the same way.
            return Field<Control>(form, box).Text;
        }

        [Fact]
        public void StoredWaybillShowsItsDataStateFlowAndEachTabsRowsWithNames()
        {
            frm_WorkCodeDetail form = Open("100000000001");
            // Each expected value pairs with the box name at the same position, so reordering one
            // array without the other breaks the check.
            Assert.Equal(new[] { "100000000001", "孙悦", "零散客户", "13500005201", "受理", "北京总部" },
                new[] { "txt_workcode", "txtName", "txtClientName", "txtPhone", "txtOrderState", "txtSendUnit" }.Select(b => Text(form, b)));
            // The flow grid is read without switching tabs, and its events must include the
            // entry-recorded event for the head office unit.
            Assert.Contains("【北京总部】已录单", Column((DataTable)Field<GridControl>(form, "gcFlowInfo").DataSource, "Event"));

            DataTable abnormal = Tab(form, 2, "gc_AbnormalSearch");
            // The second abnormal record comes from the receiving side's system and has no
            // feedback person or unit, so both of those columns read as empty for it.
            Assert.Equal(new[] { "外包装破损，内件完好", "收件方系统：收件人电话无人接听" }, Column(abnormal, "ABNORMALCONTENT"));
            Assert.Equal(new[] { "陈晨", "" }, Column(abnormal, "FEED_NAME"));
            Assert.Equal(new[] { "上海分公司", "" }, Column(abnormal, "FEED_UNIT"));

            DataTable complaints = Tab(form, 3, "gcComplaints");
            Assert.Equal(new[] { "派送延误一天 陈晨 上海分公司" }, complaints.Rows.Cast<DataRow>().Select(r => r["DETAILS"] + " " + r["COMPLAINTS_CODE"] + " " + r["COMPLAINTS_UNIT"]));

            DataTable traces = Tab(form, 4, "gcModifyRecord");
            // Row 1 of the modification record shows old and new names. Row 0 is only checked not
            // to show the stored code "1" as its old value.
            Assert.Equal(new[] { "李丽", "张明" }, new[] { traces.Rows[1]["OLD_VALUE"], traces.Rows[1]["NEW_VALUE"] });
            Assert.NotEqual("1", traces.Rows[0]["OLD_VALUE"]);

            DataTable subs = Tab(form, 5, "gc_WorkCodeSub");
            // Single fails if sub-code -1 is missing or appears twice. The count of 2 matches the
            // two comma-joined scan steps in the trace.
            Assert.Equal("2 收件扫描(北京总部)，到件扫描(上海分公司)",
                subs.Rows.Cast<DataRow>().Where(r => r["SUB_CODE"].ToString() == "100000000001-1").Select(r => r["operateNum"] + " " + r["operateTrace"]).Single());

            DataTable weights = Tab(form, 6, "gcWeightRecord");
            Assert.Equal(new[] { "是 张明", "否 陈晨" }, weights.Rows.Cast<DataRow>().Select(r => r["IS_UPDATE"] + " " + r["WRITE_CODE"]));

            DataTable exchanges = Tab(form, 7, "gcExchangeGoods");
            Assert.Equal(new[] { "100000000002 李丽 北京总部" }, exchanges.Rows.Cast<DataRow>().Select(r => r["EXWORKCODE"] + " " + r["WRITECODE"] + " " + r["WRITEUNIT"]));

            DataTable registrations = Tab(form, 8, "gcSearchCustomerRegistration");
            Assert.Equal(new[] { "", "客户来电要求周末派送" }, Column(registrations, "CUSTOMERREGISTRATION"));
            Assert.Equal(new[] { "张明", "李丽" }, Column(registrations, "WRITE_CODE"));
            // The register grid also hosts a DataGridView of cards. In the first card, the avatar
            // column's formatted value must be an Image.
            Assert.Equal("发送到APP", registrations.Rows[1]["APPSTATE"]);
            DataGridView cards = Field<GridControl>(form, "gcSearchCustomerRegistration").Controls.OfType<DataGridView>().Single();
            Assert.IsAssignableFrom<Image>(cards.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == "头像").FormattedValue);

            Tab(form, 13, "gcBusMonitor");
            // Row 1 is focused so that the link clicked below acts on that leg of the vehicle
            // monitor.
            Field<GridView>(form, "gvBusMonitor").FocusedRowHandle = 1;
            List<string> listed = null;
            // The timer ticks on the UI thread while the link handler runs. It waits until a
            // visible frm_SendScanList exists and no StateBar form is open, reads the waybill
            // column, and closes the list.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                frm_SendScanList list = Application.OpenForms.OfType<frm_SendScanList>().FirstOrDefault(f => f.Visible);
                if (list != null && !Application.OpenForms.OfType<StateBar>().Any())
                {
                    timer.Stop();
                    GridView rows = Field<GridView>(list, "gvSomList");
                    listed = Enumerable.Range(0, rows.RowCount).Select(i => rows.GetRowCellValue(i, "WORKCODE").ToString()).ToList();
                    list.Close();
                }
            };
            timer.Start();
            Call(form, "repositoryItemHyperLinkEdit3_Click", null, EventArgs.Empty);
            // If the list never appeared, listed stays null and the assertion below fails.
            timer.Dispose();
            Assert.Equal(new[] { "100000000001" }, listed);
            form.Close();

            form = Open("200000000003");
            Assert.Equal(new[] { "签收", "200000000103", "顺达物流", "SD20261209001", "2026-12-09 18:00:00" },
                new[] { "txtOrderState", "txtReceiptCode", "txt_CarrierName", "txt_SendCode", "txt_SendScaneTime" }.Select(b => Text(form, b)));
            // This signed waybill was handed to another carrier, so the carrier name, send code
            // and time boxes are filled, and both the share and relation boxes are checked.
            Assert.True(Field<CheckBox>(form, "cbx_IsShare").Checked && Field<CheckBox>(form, "cbx_IsRelation").Checked);
            Assert.Equal(new[] { "【天河网点】已录单", "货物已到【北京总部】" }, Column((DataTable)Field<GridControl>(form, "gcReceipt").DataSource, "Event"));
            DataTable legs = Tab(form, 13, "gcBusMonitor");
            // CarType and CarProperty together give an empty string for this leg, leaving only the
            // leading space before the line name.
            Assert.Equal(new[] { " 穗京干线" }, legs.Rows.Cast<DataRow>().Select(r => r["CarType"] + r["CarProperty"].ToString() + " " + r["CarName"]));
            form.Close();
        }

        [Fact]
        public void CipherPhonesAreShownDecryptedOnlyToAUserWithRight261()
        {
            frm_WorkCodeDetail form = Open("9000000000006");
            // The stored numbers are cipher text. Without right 261 the boxes show them exactly as
            // stored.
            Assert.Equal(new[] { "1iaHoUit0vlhPqjvqcAdiw==", "xu2QN3PhHxWzwKh8hjex7Q==" }, new[] { Text(form, "txtPhone"), Text(form, "txttel") });
            form.Close();
            // PopedomString is a comma-separated list of rights on the shared user info, so
            // appending ",261" grants the right to forms built after this.
            DockContent.userinfo.PopedomString += ",261";
            form = new frm_WorkCodeDetail("9000000000006");
            form.Show();
            Program.LoadUser();
            Assert.Equal(new[] { "13100009701", "010-62007701" }, new[] { Text(form, "txtPhone"), Text(form, "txttel") });
            form.Close();
        }

        [Fact]
        public void UnknownWaybillClosesTheScreenWithoutAMessage()
        {
            Server.Start();
            frm_WorkCodeDetail form = new frm_WorkCodeDetail("999999999999");
            // An empty capture proves that no message box appeared while Show ran and disposed the
            // form.
            Assert.Empty(Dialogs.Capture(() => form.Show()));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void WaybillHandedToAnotherCarrierShowsThatCarriersTracking()
        {
            frm_WorkCodeDetail form = Open("800000000004");
            string[] events = Column((DataTable)Field<GridControl>(form, "gcFlowInfo").DataSource, "Event");
            // The flow of waybill 800000000004 includes the other carrier's own tracking events,
            // up to the signature.
            Assert.Contains("【昆明市】快件已到达昆明转运中心", events);
            Assert.Contains("【昆明市】快件已签收，签收人：马林", events);
            form.Close();

            form = Open("100000000002");
            // Waybill 100000000002 must not show those events, so external tracking is tied to the
            // waybill it belongs to.
            Assert.DoesNotContain("【昆明市】快件已签收，签收人：马林", Column((DataTable)Field<GridControl>(form, "gcFlowInfo").DataSource, "Event"));
            form.Close();
        }

        [Fact]
        public void ComplaintRegisteredThroughTheDialogIsStoredAndShownAndAnEmptyFieldIsRefused()
        {
            frm_WorkCodeDetail form = Open("100000000002");
            // The complaints tab starts empty, so the single row after saving is the new
            // complaint.
            Assert.Empty(Tab(form, 3, "gcComplaints").Rows);
            List<string> refused = null;
            List<string> saved = null;
            Dialogs.While<frm_ComplaintsRegister>(() => Call(form, "btnAddComplaints_Click", null, EventArgs.Empty), register =>
            {
                CompanySelect unit = Field<CompanySelect>(register, "comUnit");
                unit.SelectedValue = 2;
                // The after-select handler is invoked right after the unit is set, before the
                // complaint name is chosen.
                Call(register, "comUnit_AfterSelect", null, EventArgs.Empty);
                Field<ComboBox>(register, "cboComplaintsName").SelectedValue = "2001";
                Field<TextBox>(register, "txtContacts").Text = "13500005201";
                Field<TextBox>(register, "txtDetails").Text = "快件外包装破损";
                // The first save has no complainant and must be refused with exactly one message.
                // Once the complainant is filled in, the second save reports success.
                refused = Dialogs.Capture(() => Call(register, "btnSave_Click", null, EventArgs.Empty));
                Field<TextBox>(register, "txtComplaintsPerson").Text = "孙悦";
                saved = Dialogs.Capture(() => Call(register, "btnSave_Click", null, EventArgs.Empty));
            });

            Assert.Equal(new[] { "请输入投诉人！" }, refused);
            Assert.Equal(new[] { "保存成功！" }, saved);
            DataTable complaints = (DataTable)Field<GridControl>(form, "gcComplaints").DataSource;
            // Besides the details and the complainant, the new row holds the registering person
            // and unit.
            Assert.Equal(new[] { "快件外包装破损 陈晨 上海分公司 孙悦" },
                complaints.Rows.Cast<DataRow>().Select(r => r["DETAILS"] + " " + r["COMPLAINTS_CODE"] + " " + r["COMPLAINTS_UNIT"] + " " + r["COMPLAINT_PERSON"]));

            GridView view = Field<GridView>(form, "gvComplaints");
            // Saving the handling while DISPOSE_DETAILS is empty is refused as a grid error. Once
            // row 0 has details, the save succeeds and DISPOSE_STATE becomes 1.
            Assert.Equal(new[] { "表格中存在错误，请修改！" }, Dialogs.Capture(() => Call(form, "btnSaveComplaints_Click", null, EventArgs.Empty)));
            view.SetRowCellValue(0, "DISPOSE_DETAILS", "已补发");
            Assert.Equal(new[] { "处理成功！" }, Dialogs.Capture(() => Call(form, "btnSaveComplaints_Click", null, EventArgs.Empty)));
            Assert.Equal(new[] { "1 已补发" }, ((DataTable)Field<GridControl>(form, "gcComplaints").DataSource).Rows.Cast<DataRow>().Select(r => r["DISPOSE_STATE"] + " " + r["DISPOSE_DETAILS"]));
            form.Close();
        }

        [Fact]
        public void CustomerRegistrationIsSavedThenSentAndANewAddressIsSaved()
        {
            frm_WorkCodeDetail form = Open("100000000002");
            Tab(form, 8, "gcSearchCustomerRegistration");
            LayoutView registrations = Field<LayoutView>(form, "lvSearchCustomerRegistration");
            registrations.SetRowCellValue(0, "CUSTOMERREGISTRATION", "客户要求改为下午派送");
            // Editing row 0 and saving leaves row 0 empty and adds the text as a second row, which
            // the next two assertions show.
            Call(form, "btnSaveCustomerRegistration_Click", null, EventArgs.Empty);
            DataTable rows = (DataTable)Field<GridControl>(form, "gcSearchCustomerRegistration").DataSource;
            Assert.Equal(new[] { "", "客户要求改为下午派送" }, Column(rows, "CUSTOMERREGISTRATION"));
            Assert.Equal("发送到APP", rows.Rows[1]["APPSTATE"]);

            // Row 1 is focused so that the send link acts on the registration just saved. The send
            // button of frm_Remark is found by its caption.
            registrations.FocusedRowHandle = 1;
            Dialogs.While<frm_Remark>(() => Call(form, "repositoryItemHyperLinkEdit2_Click", null, EventArgs.Empty), remark =>
            {
                remark.Remark = "请下午派送";
                remark.Controls.OfType<Button>().First(b => b.Text == "发送").PerformClick();
            });
            rows = (DataTable)Field<GridControl>(form, "gcSearchCustomerRegistration").DataSource;
            // After sending, APPSTATE changes from the send-to-app text to a pending-notice text,
            // and the remark is stored as SENDCONTENT.
            Assert.Equal("待通知 请下午派送", rows.Rows[1]["APPSTATE"] + " " + rows.Rows[1]["SENDCONTENT"]);

            TextBox address = Field<TextBox>(form, "txtNewAddress");
            // A space-only address is refused as empty, and the trailing space of the saved
            // address is gone after reopening, so the address is trimmed.
            address.Text = " ";
            Assert.Equal(new[] { "请输入新地址！" }, Dialogs.Capture(() => Call(form, "btnSaveNewAddress_Click", null, EventArgs.Empty)));
            address.Text = "人民路8号 ";
            Assert.Equal(new[] { "保存成功！" }, Dialogs.Capture(() => Call(form, "btnSaveNewAddress_Click", null, EventArgs.Empty)));
            form.Close();
            form = Open("100000000002");
            Assert.Equal("人民路8号", Text(form, "txtNewAddress"));
            form.Close();
        }

        [Fact]
        public void PhotoOfAWaybillComesBackAsAnImageAndNoneWithoutPhoto()
        {
            Assert.NotNull(Photo("100000000001", "button2_Click", "pictureBox1"));
            Assert.NotNull(Photo("100000000001", "btnabnormal_Click", "pictureBox3"));
            Assert.NotNull(Photo("200000000003", "button1_Click", "pictureBox2"));
            // Waybill 100000000002 has no photo, so the picture box image stays null.
            Assert.Null(Photo("100000000002", "button2_Click", "pictureBox1"));
        }

        /// <summary>
        /// The picture one photo button of a newly opened detail shows (a SOAP call leaves the
        /// settings read from the file, so each call comes after Open).
        /// </summary>
        private static Image Photo(string workCode, string button, string box)
        {
            frm_WorkCodeDetail form = Open(workCode);
            Call(form, button, null, EventArgs.Empty);
            Image image = Field<PictureBox>(form, box).Image;
            form.Close();
            return image;
        }

        [Fact]
        public void PrintPrintsTheLabelOfTheSelectedSubOrder()
        {
            // Each run uses a fresh folder, so the single-PNG lookups below see only this test's
            // pages.
            string output = Path.Combine(Path.GetTempPath(), "detail-print-" + Guid.NewGuid().ToString("N"));
            TestSettings.Set("PrinterOutput", output);
            frm_WorkCodeDetail form = Open("100000000001");
            Tab(form, 5, "gc_WorkCodeSub");
            GridView subs = Field<GridView>(form, "gv_WorkCodeSub");
            subs.FocusedRowHandle = 1;
            Call(form, "btnPrint_Click", null, EventArgs.Empty);
            // The page is the one the label of the selected row's sub-code prints.
            string expected = Path.Combine(output, "expected");
            // The expected folder sits inside output, but Directory.GetFiles without a search
            // option does not descend into it, so each lookup finds exactly one page.
            TestSettings.Set("PrinterOutput", expected);
            // Prints the label directly, using the selected row's sub-code together with the split
            // unit, person and piece count the form shows. The byte comparison then proves that
            // btnPrint printed that same label.
            new frm_SubCodePrint { WorkCode = "100000000001", SubCode = (string)subs.GetRowCellValue(1, "SUB_CODE"), SplitUnit = Text(form, "txtGetCode"), GetPerson = "孙悦", GoodsNum = int.Parse(Text(form, "txtSubCount")) }.PrintCode();
            form.Close();
            Assert.Equal(File.ReadAllBytes(Directory.GetFiles(expected, "*.png").Single()), File.ReadAllBytes(Directory.GetFiles(output, "*.png").Single()));
            // Puts the printer output setting back so that later tests print to their usual place.
            TestSettings.Set("PrinterOutput", "PrinterOutput");
        }
    }
}
