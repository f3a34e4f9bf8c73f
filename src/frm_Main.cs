using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Client.Pub;
using Client.TMS.ShareUI.CommonControls;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// The main window: lists every screen and control by its title and opens the chosen one.
    /// </summary>
    public class frm_Main : Form
    {
        private ListBox lstEntries = new ListBox();
        private TextBox txtWorkCode = new TextBox();
        private Dictionary<string, Func<string, Control>> entries = new Dictionary<string, Func<string, Control>>();

        public frm_Main()
        {
            UserInfo user = GetUserInfo.GetCurUserInfo.UserInfo;
            Text = "快件业务 - " + user.CompanyName + " " + user.EmployeeName + "(" + user.EmployeeCode + ")";
            Size = new Size(420, 560);
            Label lblCode = new Label { Text = "运单号：", Location = new Point(10, 14), AutoSize = true };
            txtWorkCode.Location = new Point(80, 10);
            txtWorkCode.Width = 300;
            lstEntries.Location = new Point(10, 44);
            lstEntries.Size = new Size(370, 460);
            lstEntries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lstEntries.DoubleClick += delegate { OpenEntry(lstEntries.SelectedItem as string); };
            lstEntries.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) OpenEntry(lstEntries.SelectedItem as string); };
            Controls.AddRange(new Control[] { lblCode, txtWorkCode, lstEntries });

            entries.Add("城市区域选择", code => CityAreaPicker());
            entries.Add("线路测试", code => new CacheTable.frmTestRoute());
            entries.Add("承运商查询", code => new frm_CarriersSearch());
            entries.Add("承运商选择控件", code => new CarrierUserControl());
            lstEntries.Items.AddRange(new List<string>(entries.Keys).ToArray());
        }

        /// <summary>
        /// Creates the screen or control of the entry with the waybill code of the text box and shows it.
        /// </summary>
        public Control OpenEntry(string title)
        {
            if (title == null || !entries.ContainsKey(title))
            {
                return null;
            }
            Control control = entries[title](txtWorkCode.Text.Trim());
            Form form = control as Form;
            if (form == null)
            {
                form = new Form { Text = title, ClientSize = new Size(Math.Max(control.Width, 300), Math.Max(control.Height, 120)) };
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
            }
            if (!form.IsDisposed)
            {
                form.Show(this);
            }
            return form;
        }

        /// <summary>
        /// The city/area picker over the city cache table, in a form of its own.
        /// </summary>
        private Control CityAreaPicker()
        {
            Form form = new Form { Text = "城市区域选择", ClientSize = new Size(420, 320) };
            txtGetCityArea picker = new txtGetCityArea { Location = new Point(20, 20), Width = 360 };
            form.Controls.Add(picker);
            picker.HostForm = form;
            picker.SouceList = new CityAreaXML().GetCityArea().Set_CityArea;
            picker.Init_();
            // Mono paints a row with the font of its row template only.
            foreach (Control grid in form.Controls)
            {
                if (grid is DataGridView)
                {
                    ((DataGridView)grid).RowTemplate.DefaultCellStyle.Font = form.Font;
                }
            }
            return form;
        }
    }
}
