/*
 * Tests the waybill entry form, each one opened through Open, which calls Server.Start and shows
 * either a blank form or a form editing a stored waybill. Saved objects are read back with
 * Store.Of, contacts the form remembers are counted in local SQLite files through Count, and the
 * messages shown are gathered with Dialogs.Capture. Some tests change shared state, such as
 * appSettings through TestSettings, stored objects or the print folder, and put it back at their
 * end so the tests that follow start from the same data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppServer;
using Client.Exp.ShareClass;
using Client.Pub.WinFormsUI.Docking;
using Common.DataContract.EXP;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Tests.Reflect;

namespace Tests
{
    public class WorkCodeAddTests
    {
        /// <summary>
        /// The count a query gives on a local database, its ? taking the values in turn.
        /// </summary>
        private static long Count(string db, string sql, params object[] values)
        {
            // The file lies under LocalDb in the application's start folder. Enlist=False keeps
            // the connection out of any ambient transaction.
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Application.StartupPath + "\\LocalDb\\" + db + ";Enlist=False"))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                foreach (object value in values)
                {
                    // The parameters are positional: each value binds to the next ? in turn.
                    command.Parameters.Add(new SQLiteParameter { Value = value });
                }
                connection.Open();
                // count(*) comes back as a long, so the cast holds only for count queries.
                return (long)command.ExecuteScalar();
            }
        }

        private static frm_WorkCodeAdd Open(string code)
        {
            Server.Start();
            // A null code opens a blank entry form; a code opens that stored waybill for editing.
            frm_WorkCodeAdd form = code == null ? new frm_WorkCodeAdd() : new frm_WorkCodeAdd(code);
            form.Show();
            return form;
        }

        [Fact]
        public void SavingTwoWaybillsStoresThemAndRemembersTheContactsOnce()
        {
            // The receiver name is made unique to this run from the clock's ticks, so the receiver
            // count starts at zero even after earlier runs.
            string receiver = "收件人" + DateTime.Now.Ticks % 100000000;
            frm_WorkCodeAdd form = Open(null);
            TextBox code = Find<TextBox>(form, "txtWorkCode");
            TextBox address = Find<TextBox>(form, "txtGetAddress");
            PersonInfoControl1 picker = Find<PersonInfoControl1>(form, "GetpersonInfoControl11");
            Button save = Find<Button>(form, "btnSave");
            // Both waybills, and the refused third one, need the sender typed again.
            Action sender = delegate
            {
                Find<ComboBox>(form, "ClientpersonInfoControl11").Text = "寄件人甲";
                Find<TextBox>(form, "txtClientPhone").Text = "13900000001";
            };
            // Picks the receiver as a user would, by typing the name and pressing Enter in the
            // combo box. OnKeyDown is protected, so it is invoked through reflection.
            Action pickReceiver = delegate
            {
                picker.Text = receiver;
                typeof(ComboBox).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker, new object[] { new KeyEventArgs(Keys.Return) });
            };
            code.Text = "100000000101";
            ClientControl1 client = Find<ClientControl1>(form, "clientControl11");
            // The customer list offers the walk-in entry first, then the staff member's one
            // customer.
            Assert.Equal(new[] { "零散客户", "华联商贸有限公司" }, client.Items.Cast<string>());
            client.Text = "华联商贸有限公司";
            sender();
            picker.Text = receiver;
            Find<TextBox>(form, "txtGetPhone").Text = "13600000009";
            address.Text = "广东省深圳市南山区科技园路9号";
            // Leaving the address splits it: the province, city and district go to GetCity with
            // area code 440305, and the street stays in GetAddress.
            Call(form, "txtGetAddress_Leave", address, EventArgs.Empty);
            Find<TextBox>(form, "txtGoodName").Text = "样品";
            Find<TextBox>(form, "txtGoodWeight").Text = "2.5";
            Find<TextBox>(form, "txtFreight").Text = "20";
            Find<TextBox>(form, "txtOtherCost").Text = "3";
            // Leaving the freight box totals freight and other cost: 20 + 3 = 23.
            Call(form, "txtFreight_Leave", null, EventArgs.Empty);
            Assert.Equal("23", Find<TextBox>(form, "txtTotalFee").Text);
            Find<ComboBox>(form, "cboSETTLEMENTWAY").SelectedValue = "2";
            // A successful save shows exactly one message, which asks whether to keep the sender
            // for the next waybill.
            Assert.Equal(new[] { "保存成功！是否保留寄件人信息，继续录入下一票" }, Dialogs.Capture(save.PerformClick));

            MisWorkcodeinfoObject info = Store.Of<MisWorkcodeinfoObject>().Single(i => i.Workcode == "100000000101");
            Assert.Equal(new object[] { receiver, "广东省深圳市南山区", "科技园路9号", "440305", "寄件人甲", "样品", 2.5m, 20m, 3m, "2", "华联商贸有限公司", 101L },
                new object[] { info.GetPerson, info.GetCity, info.GetAddress, info.SortAreaCode, info.ClientPerson, info.GoodsName, info.GoodsWeight, info.Freight, info.OtherCost, info.Settlementway, info.CilienName, info.ClientNum });
            // With settlement way "2", the freight is recorded as a cash-paid charge of 20 in the
            // verification sheet.
            Assert.Equal(20m, Store.Of<NetVerificationsheetObject>().Single(n => n.Workcode == "100000000101" && n.CostType == "现付运费").GetMoney);
            // A new waybill starts in state 0, the state in which it can still be edited.
            Assert.Equal(0, Store.Of<MisWorkStateObject>().Single(s => s.Workcode == "100000000101").CurrentWorkstate);
            frm_WorkCodeDetail detail = new frm_WorkCodeDetail("100000000101");
            detail.Show();
            // The detail form's flow grid must list the entry event under the user's unit.
            Assert.Contains("【北京总部】已录单", ((DataTable)Field<GridControl>(detail, "gcFlowInfo").DataSource).Rows.Cast<DataRow>().Select(r => r["Event"]));
            detail.Close();
            // Saving stores the receiver once in the local receiver database.
            Assert.Equal(1L, Count("GetPersonInfo.db", "select count(*) from GetPersonInfoData where GET_PERSON=?", receiver));

            // The second waybill takes the receiver from the picker, which now offers it.
            Assert.Contains(receiver, picker.Items.Cast<string>());
            code.Text = "100000000102";
            sender();
            pickReceiver();
            // Picking the remembered receiver fills the street part of the address, and the save
            // also takes the city and phone from that entry.
            Assert.Equal("科技园路9号", address.Text);
            Assert.Equal(new[] { "保存成功！是否保留寄件人信息，继续录入下一票" }, Dialogs.Capture(save.PerformClick));
            MisWorkcodeinfoObject second = Store.Of<MisWorkcodeinfoObject>().Single(i => i.Workcode == "100000000102");
            Assert.Equal(new[] { receiver, "广东省深圳市南山区", "科技园路9号", "13600000009" }, new[] { second.GetPerson, second.GetCity, second.GetAddress, second.GetPhone });
            // There is still one row for the receiver and one for the sender with that phone, so a
            // contact already stored is not added again.
            Assert.Equal(1L, Count("GetPersonInfo.db", "select count(*) from GetPersonInfoData where GET_PERSON=?", receiver));
            Assert.Equal(1L, Count("ClientPersonInfo.db", "select count(*) from ClientInfoData where CLIENT_PERSON=? and CLIENT_PHONE=?", "寄件人甲", "13900000001"));

            // A new entry of a stored code is refused by the server.
            code.Text = "100000000101";
            sender();
            pickReceiver();
            Assert.Equal(new[] { "当前运单号在系统中已存在！" }, Dialogs.Capture(save.PerformClick));
            form.Close();
        }

        [Fact]
        public void BlankWeightAndCountTakeTheirDefaultsAndACityThatCleansToNothingLeavesTheAddress()
        {
            frm_WorkCodeAdd form = Open(null);
            Find<TextBox>(form, "txtWorkCode").Text = "100000000103";
            // Blank count and weight are saved as 1 and 0, and the billable weight as 0 as well.
            Find<TextBox>(form, "txtGoodNum").Text = "";
            Find<TextBox>(form, "txtGoodWeight").Text = "";
            // A city of only the country name cleans to nothing, so the typed address is kept
            // whole.
            Find<CityControl1>(form, "GetcityControl11").Text = "中国";
            Find<TextBox>(form, "txtGetAddress").Text = "科技园路9号";
            // GetSaveData is private and is called directly to read the built waybill without
            // saving it.
            MisWorkCode bill = (MisWorkCode)Call(form, "GetSaveData");
            Assert.Equal(1, bill.WorkCodeInfo.GoodsNum);
            Assert.Equal(0m, bill.WorkCodeInfo.GoodsWeight);
            Assert.Equal(0m, bill.WorkCodeInfo.GoodsBillableWeight);
            Assert.Equal("科技园路9号", bill.WorkCodeInfo.GetAddress);
            form.Close();
        }

        [Fact]
        public void ChecksRefuseAWrongCodeAndAMissingReceiver()
        {
            frm_WorkCodeAdd form = Open(null);
            TextBox code = Find<TextBox>(form, "txtWorkCode");
            Button save = Find<Button>(form, "btnSave");
            // A code starting with 3, and an 11-digit code, are both refused on leaving the box,
            // and the save that follows then reports no code at all.
            foreach (string wrong in new[] { "300000000104", "10000000104" })
            {
                code.Text = wrong;
                Assert.Equal(new[] { "输入的运单号格式不对" }, Dialogs.Capture(() => Call(form, "txtWorkCode_Leave", code, EventArgs.Empty)));
                Assert.Equal(new[] { "请输入运单号！" }, Dialogs.Capture(save.PerformClick));
            }
            // A hyphen in the code is refused at save. "DS" followed by 11 digits passes the
            // format check.
            code.Text = "1000-0000104";
            Assert.Equal(new[] { "输入的运单号格式不对" }, Dialogs.Capture(save.PerformClick));
            code.Text = "DS00000000104";
            // A replacement cost that is not a number stops the save with the zero-or-too-large
            // message.
            Find<TextBox>(form, "txtReplCost").Text = "abc";
            Assert.Equal(new[] { "不能为零 或  值太大" }, Dialogs.Capture(save.PerformClick));
            Find<TextBox>(form, "txtReplCost").Text = "100";
            Find<ComboBox>(form, "ClientpersonInfoControl11").Text = "寄件人乙";
            Find<TextBox>(form, "txtGetAddress").Text = "上海市浦东新区世纪大道1号";
            Assert.Empty(Dialogs.Capture(() => Call(form, "txtWorkCode_Leave", code, EventArgs.Empty)));
            // With code, cost, sender and address set, the missing receiver is the field that gets
            // refused.
            Assert.Equal(new[] { "收件人  不能为空" }, Dialogs.Capture(save.PerformClick));
            // None of the refused attempts stored a waybill.
            Assert.DoesNotContain(Store.Of<MisWorkcodeObject>(), w => w.Workcode.EndsWith("104"));
            form.Close();
        }

        [Fact]
        public void SupplementEditChangesTheStoredWaybill()
        {
            frm_WorkCodeAdd form = Open("100000000001");
            Assert.Equal("孙悦", Find<ComboBox>(form, "GetpersonInfoControl11").Text);
            // Settlement way and goods type show their names, while the save writes back their
            // codes "1" and "0".
            Assert.Equal(new[] { "月结", "文件" }, new[] { Find<ComboBox>(form, "cboSETTLEMENTWAY").Text, Find<ComboBox>(form, "cboGOODS_TYPE").Text });
            Assert.Equal("3.5", Find<TextBox>(form, "txtGoodWeight").Text);
            Find<TextBox>(form, "txtGoodWeight").Text = "4.2";
            Find<TextBox>(form, "txtGetTel").Text = "021-55005299";
            Assert.Equal(new[] { "修改成功！" }, Dialogs.Capture(Find<Button>(form, "btnSave").PerformClick));
            MisWorkcodeinfoObject info = Store.Of<MisWorkcodeinfoObject>().Single(i => i.Workcode == "100000000001");
            Assert.Equal(new object[] { 4.2m, "021-55005299", "世纪大道100号", 1001, "1", "0" }, new object[] { info.GoodsWeight, info.GetTel, info.GetAddress, info.UpdateCode, info.Settlementway, info.GoodsType });
            // The edit leaves two live sub-codes and a single waybill row, so editing adds no
            // rows.
            Assert.Equal(2, Store.Of<MisWorkorderSubObject>().Count(s => s.Workcode == "100000000001" && s.Dstate == "0"));
            Assert.Single(Store.Of<MisWorkcodeObject>(), w => w.Workcode == "100000000001");

            // A waybill past the opened state is loaded but may not be saved again.
            Store.Of<MisWorkStateObject>().Single(s => s.Workcode == "100000000002").CurrentWorkstate = 1;
            form = Open("100000000002");
            Assert.Equal(new[] { "当前运单不可编辑！" }, Dialogs.Capture(Find<Button>(form, "btnSave").PerformClick));
            // The state goes back to 0 so that other tests find this waybill editable.
            Store.Of<MisWorkStateObject>().Single(s => s.Workcode == "100000000002").CurrentWorkstate = 0;
            form.Close();
        }

        /// <summary>
        /// Fills what a new waybill needs: its code, sender, receiver and an address whose city is found.
        /// </summary>
        private static void Fill(frm_WorkCodeAdd form, string code, string who)
        {
            Find<TextBox>(form, "txtWorkCode").Text = code;
            Find<ComboBox>(form, "ClientpersonInfoControl11").Text = "寄件人" + who;
            Find<ComboBox>(form, "GetpersonInfoControl11").Text = "收件人" + who;
            TextBox address = Find<TextBox>(form, "txtGetAddress");
            address.Text = "广东省深圳市南山区科技园路9号";
            // Leaving the address runs the city lookup that the save needs.
            Call(form, "txtGetAddress_Leave", address, EventArgs.Empty);
        }

        [Fact]
        public void AFieldMadeRequiredThroughTheLinkIsThenRequired()
        {
            frm_WorkCodeAdd form = Open(null);
            // Dialogs.While runs the link's handler and works the settings form it opens: the
            // goods-name row is focused, made required and saved. The last argument says when that
            // form is ready, namely when its rows are loaded and no StateBar is open.
            Dialogs.While<frm_WorkCodeSet>(() => Call(form, "linklabWorkCodeSet_LinkClicked", null, null), set =>
            {
                GridView view = Field<GridView>(set, "gvWorkCodeSet");
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "LABLENAME") == "货物名称");
                Field<Button>(set, "btnNeed").PerformClick();
                Field<Button>(set, "btnSave").PerformClick();
            }, set => Field<GridView>(set, "gvWorkCodeSet").RowCount > 0 && !Application.OpenForms.OfType<StateBar>().Any());
            Fill(form, "100000000106", "丁");
            // The newly required field now stops the save.
            Assert.Equal(new[] { "货物名称  不能为空" }, Dialogs.Capture(Find<Button>(form, "btnSave").PerformClick));
            // NeedShow goes back to 0 so later tests are not asked for a goods name.
            Store.Of<SetWorkcodesetObject>().Single(s => s.Lablename == "货物名称").NeedShow = 0;
            form.Close();
        }

        [Fact]
        public void LabelsPrintedAfterASaveCarryTheSavedWaybill()
        {
            // A fresh folder for each run, so exactly one label image is there to read.
            string dir = Path.Combine(Path.GetTempPath(), "labels-" + Guid.NewGuid().ToString("N"));
            TestSettings.Set("PrinterOutput", dir);
            frm_WorkCodeAdd form = Open(null);
            Fill(form, "100000000105", "丙");
            // One sub-code is given, so one label is printed.
            form.subCodeInfo = new List<MisWorkorderSubObject> { new MisWorkorderSubObject { SubCode = "100000000105-1" } };
            Find<CheckBox>(form, "cboPrint").Checked = true;
            Dialogs.Capture(Find<Button>(form, "btnSave").PerformClick);
            form.Close();
            byte[] printed = File.ReadAllBytes(Directory.GetFiles(dir, "*.png").Single());
            // Deleting the folder leaves the label printed below as the only file there, and that
            // print creates the folder again.
            Directory.Delete(dir, true);
            // Printing straight from frm_SubCodePrint with the values the save should pass must
            // give the same bytes as the label printed after the save.
            new frm_SubCodePrint { WorkCode = "100000000105", SubCode = "100000000105-1", WriteUnit = "北京总部", SplitUnit = "440305", GetPerson = "收件人丙", GoodsNum = 1 }.PrintCode();
            Assert.Equal(File.ReadAllBytes(Directory.GetFiles(dir, "*.png").Single()), printed);
            // The setting goes back to the folder name "PrinterOutput".
            TestSettings.Set("PrinterOutput", "PrinterOutput");
        }

        [Fact]
        public void StationWithNetType1AndShortBalanceCannotSave()
        {
            // NETTYPE 1 together with company 7 makes the balance check that runs on opening fail.
            TestSettings.Set("NETTYPE", "1");
            TestSettings.Set("CompanyID", "7");
            try
            {
                Server.Start();
                frm_WorkCodeAdd form = new frm_WorkCodeAdd();
                // The check runs on Show: it shows one message and disables the save button.
                Assert.Equal(new[] { "当前站点账户余额不足，请充值后再操作！" }, Dialogs.Capture(form.Show));
                Assert.False(Find<Button>(form, "btnSave").Enabled);
                form.Close();
            }
            finally
            {
                TestSettings.Set("NETTYPE", "0");
                TestSettings.Set("CompanyID", "1");
                // The user is loaded again so that later tests see company 1's settings.
                Client.Exp.ShareClass.Program.LoadUser();
            }
        }
    }
}
