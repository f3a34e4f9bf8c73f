using System;
using System.Linq;
using System.Data.SQLite;
using System.Reflection;
using System.Windows.Forms;
using AppServer;
using Client.Exp.ShareClass;
using Client.Exp.ShareClass.SqliteHelper;
using Common.DataContract.EXP;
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
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Application.StartupPath + "\\LocalDb\\" + db + ";Enlist=False"))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                foreach (object value in values)
                {
                    command.Parameters.Add(new SQLiteParameter { Value = value });
                }
                connection.Open();
                return (long)command.ExecuteScalar();
            }
        }

        private static frm_WorkCodeAdd Open(string code)
        {
            Server.Start();
            frm_WorkCodeAdd form = code == null ? new frm_WorkCodeAdd() : new frm_WorkCodeAdd(code);
            form.Show();
            return form;
        }

        [Fact]
        public void SavingTwoWaybillsStoresThemAndRemembersTheContactsOnce()
        {
            string receiver = "收件人" + DateTime.Now.Ticks % 100000000;
            frm_WorkCodeAdd form = Open(null);
            TextBox code = Find<TextBox>(form, "txtWorkCode");
            TextBox address = Find<TextBox>(form, "txtGetAddress");
            PersonInfoControl1 picker = Find<PersonInfoControl1>(form, "GetpersonInfoControl11");
            Button save = Find<Button>(form, "btnSave");
            Action sender = delegate
            {
                Find<ComboBox>(form, "ClientpersonInfoControl11").Text = "寄件人甲";
                Find<TextBox>(form, "txtClientPhone").Text = "13900000001";
            };
            Action pickReceiver = delegate
            {
                picker.Text = receiver;
                typeof(ComboBox).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker, new object[] { new KeyEventArgs(Keys.Return) });
            };
            code.Text = "100000000101";
            ClientControl1 client = Find<ClientControl1>(form, "clientControl11");
            Assert.Equal(new[] { "零散客户", "华联商贸有限公司" }, client.Items.Cast<string>());
            client.Text = "华联商贸有限公司";
            sender();
            picker.Text = receiver;
            Find<TextBox>(form, "txtGetPhone").Text = "13600000009";
            address.Text = "广东省深圳市南山区科技园路9号";
            Call(form, "txtGetAddress_Leave", address, EventArgs.Empty);
            Find<TextBox>(form, "txtGoodName").Text = "样品";
            Find<TextBox>(form, "txtGoodWeight").Text = "2.5";
            Find<TextBox>(form, "txtFreight").Text = "20";
            Find<TextBox>(form, "txtOtherCost").Text = "3";
            Call(form, "txtFreight_Leave", null, EventArgs.Empty);
            Assert.Equal("23", Find<TextBox>(form, "txtTotalFee").Text);
            Find<ComboBox>(form, "cboSETTLEMENTWAY").SelectedValue = "1";
            Assert.Equal(new[] { "保存成功！是否保留寄件人信息，继续录入下一票" }, Dialogs.Capture(save.PerformClick));

            MisWorkcodeinfoObject info = Store.Of<MisWorkcodeinfoObject>().Single(i => i.Workcode == "100000000101");
            Assert.Equal(new object[] { receiver, "广东省深圳市南山区", "科技园路9号", "440305", "寄件人甲", "样品", 2.5m, 20m, 3m, "1", "华联商贸有限公司", 101L },
                new object[] { info.GetPerson, info.GetCity, info.GetAddress, info.SortAreaCode, info.ClientPerson, info.GoodsName, info.GoodsWeight, info.Freight, info.OtherCost, info.Settlementway, info.CilienName, info.ClientNum });
            Assert.Equal(0, Store.Of<MisWorkStateObject>().Single(s => s.Workcode == "100000000101").CurrentWorkstate);
            Assert.Equal("张明", Store.Of<MisOperationstatusObject>().Single(o => o.Workcode == "100000000101").OperationName);
            Assert.Equal(1L, Count("GetPersonInfo.db", "select count(*) from GetPersonInfoData where GET_PERSON=?", receiver));

            // The second waybill takes the receiver from the picker, which now offers it.
            Assert.Contains(receiver, picker.Items.Cast<string>());
            code.Text = "100000000102";
            sender();
            pickReceiver();
            Assert.Equal("科技园路9号", address.Text);
            Assert.Equal(new[] { "保存成功！是否保留寄件人信息，继续录入下一票" }, Dialogs.Capture(save.PerformClick));
            MisWorkcodeinfoObject second = Store.Of<MisWorkcodeinfoObject>().Single(i => i.Workcode == "100000000102");
            Assert.Equal(new[] { receiver, "广东省深圳市南山区", "科技园路9号", "13600000009" }, new[] { second.GetPerson, second.GetCity, second.GetAddress, second.GetPhone });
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
        public void BlankWeightAndCountTakeTheirDefaults()
        {
            frm_WorkCodeAdd form = Open(null);
            Find<TextBox>(form, "txtWorkCode").Text = "100000000103";
            Find<TextBox>(form, "txtGoodNum").Text = "";
            Find<TextBox>(form, "txtGoodWeight").Text = "";
            MisWorkCode bill = (MisWorkCode)Call(form, "GetSaveData");
            Assert.Equal(1, bill.WorkCodeInfo.GoodsNum);
            Assert.Equal(0m, bill.WorkCodeInfo.GoodsWeight);
            Assert.Equal(0m, bill.WorkCodeInfo.GoodsBillableWeight);
            form.Close();
        }

        [Fact]
        public void ChecksRefuseAWrongCodeAndAMissingReceiver()
        {
            frm_WorkCodeAdd form = Open(null);
            TextBox code = Find<TextBox>(form, "txtWorkCode");
            Button save = Find<Button>(form, "btnSave");
            foreach (string wrong in new[] { "300000000104", "10000000104" })
            {
                code.Text = wrong;
                Assert.Equal(new[] { "输入的运单号格式不对" }, Dialogs.Capture(() => Call(form, "txtWorkCode_Leave", code, EventArgs.Empty)));
                Assert.Equal(new[] { "请输入运单号！" }, Dialogs.Capture(save.PerformClick));
            }
            code.Text = "1000-0000104";
            Assert.Equal(new[] { "输入的运单号格式不对" }, Dialogs.Capture(save.PerformClick));
            code.Text = "DS00000000104";
            Find<TextBox>(form, "txtReplCost").Text = "100";
            Find<ComboBox>(form, "ClientpersonInfoControl11").Text = "寄件人乙";
            Find<TextBox>(form, "txtGetAddress").Text = "上海市浦东新区世纪大道1号";
            Assert.Empty(Dialogs.Capture(() => Call(form, "txtWorkCode_Leave", code, EventArgs.Empty)));
            Assert.Equal(new[] { "收件人  不能为空" }, Dialogs.Capture(save.PerformClick));
            Assert.DoesNotContain(Store.Of<MisWorkcodeObject>(), w => w.Workcode.EndsWith("104"));
            form.Close();
        }

        [Fact]
        public void SupplementEditChangesTheStoredWaybill()
        {
            frm_WorkCodeAdd form = Open("100000000001");
            Assert.Equal("孙悦", Find<ComboBox>(form, "GetpersonInfoControl11").Text);
            Assert.Equal("3.5", Find<TextBox>(form, "txtGoodWeight").Text);
            Find<TextBox>(form, "txtGoodWeight").Text = "4.2";
            Find<TextBox>(form, "txtGetTel").Text = "021-55005299";
            Assert.Equal(new[] { "修改成功！" }, Dialogs.Capture(Find<Button>(form, "btnSave").PerformClick));
            MisWorkcodeinfoObject info = Store.Of<MisWorkcodeinfoObject>().Single(i => i.Workcode == "100000000001");
            Assert.Equal(new object[] { 4.2m, "021-55005299", "世纪大道100号", 1001 }, new object[] { info.GoodsWeight, info.GetTel, info.GetAddress, info.UpdateCode });
            Assert.Equal(2, Store.Of<MisWorkorderSubObject>().Count(s => s.Workcode == "100000000001" && s.Dstate == "0"));
            Assert.Single(Store.Of<MisWorkcodeObject>(), w => w.Workcode == "100000000001");

            // A waybill past the opened state is loaded but may not be saved again.
            Store.Of<MisWorkStateObject>().Single(s => s.Workcode == "100000000002").CurrentWorkstate = 1;
            form = Open("100000000002");
            Assert.Equal(new[] { "当前运单不可编辑！" }, Dialogs.Capture(Find<Button>(form, "btnSave").PerformClick));
            Store.Of<MisWorkStateObject>().Single(s => s.Workcode == "100000000002").CurrentWorkstate = 0;
            form.Close();
        }

        [Fact]
        public void StationWithNetType1AndShortBalanceCannotSave()
        {
            TestSettings.Set("NETTYPE", "1");
            TestSettings.Set("CompanyID", "7");
            try
            {
                Server.Start();
                frm_WorkCodeAdd form = new frm_WorkCodeAdd();
                Assert.Equal(new[] { "当前站点账户余额不足，请充值后再操作！" }, Dialogs.Capture(form.Show));
                Assert.False(Find<Button>(form, "btnSave").Enabled);
                form.Close();
            }
            finally
            {
                TestSettings.Set("NETTYPE", "0");
                TestSettings.Set("CompanyID", "1");
                Client.Exp.ShareClass.Program.LoadUser();
            }
        }
    }
}
