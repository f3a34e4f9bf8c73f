/*
 * Checks two start-up pieces of the client against the loaded user's settings. The first is the
 * operating-mode switch, read from an appSetting. The second is the city-area picker, opened
 * through the main form's entry list, whose grid filters on the letters typed and hides once a
 * single area fills the box.
 */
using System.Linq;
using System.Windows.Forms;
using Client.Exp.ShareClass;
using Client.TMS.ShareUI.CommonControls;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void OnlyZeroSelectsExpressMode()
        {
            TestSettings.Set("OperatingMode", "0");
            Assert.True(NoteOperatingMode.IsExpressDelivery());
            TestSettings.Set("OperatingMode", "1");
            Assert.False(NoteOperatingMode.IsExpressDelivery());
            // Mode goes back to 0 so that tests run after this one see express mode again.
            TestSettings.Set("OperatingMode", "0");
        }

        [Fact]
        public void CityPickerFiltersByWhatIsTypedAndFillsTheChoice()
        {
            Program.LoadUser();
            frm_Main main = new frm_Main();
            Form form = (Form)main.OpenEntry("城市区域选择");
            txtGetCityArea picker = form.Controls.OfType<txtGetCityArea>().Single();
            DataGridView grid = form.Controls.OfType<DataGridView>().Single();

            picker.Text = "bj";
            Assert.Equal(2, grid.Rows.Count);
            Assert.True(grid.Visible);

            picker.Text = "szns";
            Assert.Equal("广东省深圳市南山区", picker.Text);
            Assert.Equal("440305", picker.getCode);
            Assert.Equal(6, picker.cityAreaID);
            Assert.False(grid.Visible);
            form.Close();
            main.Close();
        }
    }
}
