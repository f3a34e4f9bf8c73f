/*
 * Drives the carrier search form and the carrier picker control through their real controls
 * against the test server, and reads the results from grid data sources and captured dialogs. The
 * search test steps through a state filter, a state plus name filter, an empty result and a
 * double-click pick. The picker test types into its box and clicks a listed row, then repeats with
 * the service address broken so the carrier load fails.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Client.Exp.ShareClass;
using Common.DataContract.Exp;
using Xunit;
using static Tests.Reflect;

namespace Tests
{
    public class CarrierTests
    {
        [Fact]
        public void SearchFiltersByStateAndNameAndReturnsTheChosenCarrier()
        {
            Server.Start();
            frm_CarriersSearch form = new frm_CarriersSearch();
            form.Show();
            DataGridView grid = Find<DataGridView>(form, "dgvTra_CarrierInfo");
            ComboBox state = Find<ComboBox>(form, "cmbState");
            TextBox name = Find<TextBox>(form, "txtCarriersName");
            Button search = Find<Button>(form, "btnSearch");

            // State index 1 narrows the result to a single carrier, whose state text the next
            // assertion checks.
            state.SelectedIndex = 1;
            search.PerformClick();
            Assert.Equal(new[] { "顺风城配" }, ((List<D_Set_CarrierInfoObject>)grid.DataSource).Select(c => c.CarriersName));
            Assert.Equal("作废", ((List<D_Set_CarrierInfoObject>)grid.DataSource)[0].StateStr);

            // Changing the state and adding a partial name together gives two carriers, in the
            // order the assertion lists them.
            state.SelectedIndex = 2;
            name.Text = "顺";
            search.PerformClick();
            Assert.Equal(new[] { "顺达物流", "顺风城配" }, ((List<D_Set_CarrierInfoObject>)grid.DataSource).Select(c => c.CarriersName));

            name.Text = "没有这家";
            // A name that matches nothing shows one message and leaves an empty list bound rather
            // than the previous rows.
            Assert.Equal(new[] { "未找到要查询的数据！" }, Dialogs.Capture(search.PerformClick));
            Assert.Empty((List<D_Set_CarrierInfoObject>)grid.DataSource);

            name.Text = "顺达";
            search.PerformClick();
            // The double-click handler is private, so it is invoked by reflection with a row
            // already selected; the assertions expect the chosen carrier and its ID as a string.
            grid.Rows[0].Selected = true;
            typeof(frm_CarriersSearch).GetMethod("dgvTra_CarrierInfo_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, 0) });
            Assert.Equal("顺达物流", form.returnObj.CarriersName);
            Assert.Equal("1", form.CarriersIDForPrice);
        }

        [Fact]
        public void PickerListsCarriersInForceAndFiltersAsTyped()
        {
            Server.Start();
            Form form = new Form();
            CarrierUserControl picker = new CarrierUserControl();
            form.Controls.Add(picker);
            form.Show();
            TextBox box = Find<TextBox>(picker, "txt_CarrierNameShow");
            // Only the picker was added to the form, so the single grid found there is the
            // drop-down list that the picker places on its parent.
            DataGridView list = form.Controls.OfType<DataGridView>().Single();
            box.Focus();
            box.Text = "快递";
            Assert.Equal(new[] { "圆通快递" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CarriersName"].Value));
            box.Text = "顺";
            Assert.Equal(new[] { "顺达物流" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CarriersName"].Value));
            list.Rows[0].Cells[0].Selected = true;
            typeof(CarrierUserControl).GetMethod("dataGridView1_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(picker, new object[] { list, new DataGridViewCellEventArgs(0, 0) });
            Assert.Equal("CY001", picker.CARRIERSCODE);
            Assert.Equal(1L, picker.ID);
            form.Close();

            // With the carriers not read, typing and Enter find none.
            Client.Pub.ServiceProxyFactoryLib.SPF.ServiceUrl += "missing/";
            form = new Form();
            picker = new CarrierUserControl();
            form.Controls.Add(picker);
            List<string> texts = Dialogs.Capture(form.Show);
            Server.Start();
            Assert.StartsWith("获取承运商信息失败！", texts.Single());
            box = Find<TextBox>(picker, "txt_CarrierNameShow");
            box.Focus();
            box.Text = "顺";
            // The private KeyDown handler is called with Return; with no carriers loaded nothing
            // is picked, so CARRIERSCODE stays null.
            Call(picker, "txt_CarrierNameShow_KeyDown", box, new KeyEventArgs(Keys.Return));
            Assert.Null(picker.CARRIERSCODE);
            form.Close();
        }
    }
}
