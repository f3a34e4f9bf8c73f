using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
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
            entries.Add("承运商选择控件", code => HostedPicker("承运商选择控件", new CarrierUserControl(), c => { }));
            entries.Add("运单详情", code => new frm_WorkCodeDetail(code));
            entries.Add("发件扫描清单", code => SendList(code, 0, user));
            entries.Add("转第三方发件清单", code => SendList(code, 1, user));
            entries.Add("发车扫描", code => new frm_MoveCarsScans());
            entries.Add("发车扫描(旧)", code => new frm_MoveCarsScans备份());
            entries.Add("到车扫描", code => new frm_ArriveCarsScans());
            entries.Add("车辆条码打印", code => new frm_CarsBarcodePrint());
            entries.Add("公司选择控件", code => CompanyTree(user.CompanyID));
            entries.Add("客户与网点控件", code => new UCClientAndSite());
            entries.Add("仓储考核设置控件", code => new UCAssessSet());
            entries.Add("公司查询控件", code => HostedPicker("公司查询控件", new 用户自定义控件.CompanySelectControls(), c => { }));
            entries.Add("电子秤控件", code => ScaleControl());
            entries.Add("运单录入", code => new frm_WorkCodeAdd());
            entries.Add("运单补录", code => new frm_WorkCodeAdd(code));
            entries.Add("客户选择控件", code => HostedPicker("客户选择控件", new UCClientControls(), c => c.Init(user.EmployeeCode)));
            entries.Add("收件人信息控件", code => HostedPicker("收件人信息控件", new GetPersonInfoControl(), c => c.Init(0)));
            entries.Add("省市区选择控件", code => HostedPicker("省市区选择控件", new CityControl(), c => c.Init()));
            entries.Add("数据采集器", code => new ScanData(0));
            entries.Add("单号段设置", code =>
            {
                frm_WorkCodeSet form = new frm_WorkCodeSet();
                // The screen sets OK once saved; shown without ShowDialog, it is closed here.
                form.Controls["btnSave"].Click += delegate { if (form.DialogResult == DialogResult.OK) form.Close(); };
                return form;
            });
            entries.Add("费用明细-应收账单", code => new frm_CostDetails(0, user.CompanyID));
            entries.Add("费用明细-应付账单", code => new frm_CostDetails(1, user.CompanyID));
            entries.Add("费用明细-实收账单", code => new frm_CostDetails(2, user.CompanyID));
            entries.Add("费用明细-实付账单", code => new frm_CostDetails(3, user.CompanyID));
            entries.Add("费用明细-应付代收到付", code => new frm_CostDetails(4, user.CompanyID));
            entries.Add("费用明细-应收代收到付", code => new frm_CostDetails(5, user.CompanyID));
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
        /// The send list of the dispatch ids of the box, of the kind (0 station, 1 third party): one
        /// numeric id by the numeric constructor, whose id the summary slip prints. The header a
        /// dispatch screen hands the list: its unit and time (the prints read them).
        /// </summary>
        private static Control SendList(string code, int isTplflag, UserInfo user)
        {
            long somId;
            frm_SendScanList form = long.TryParse(code, out somId) ? new frm_SendScanList(somId, isTplflag) : new frm_SendScanList(code, isTplflag);
            form.WriteUnit = user.CompanyName;
            form.txtWriteTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return form;
        }

        /// <summary>
        /// A picker control at the top of a form of its own, initialised once the form is shown
        /// (its drop-down list is placed from the screen positions of the control and the form).
        /// </summary>
        private Control HostedPicker<T>(string title, T picker, Action<T> init) where T : Control
        {
            Form form = new Form { Text = title, ClientSize = new Size(540, 300) };
            picker.Location = new Point(20, 20);
            form.Controls.Add(picker);
            form.Shown += delegate { init(picker); };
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

        /// <summary>
        /// The unit tree, filled with the units and their charge models once it has read the units.
        /// </summary>
        private Control CompanyTree(int unitID)
        {
            CompanyControls tree = new CompanyControls();
            tree.Load += delegate { tree.RefreshCompany(unitID, "", 0); };
            return tree;
        }

        /// <summary>
        /// The scale control. Mono fails to set the modem lines of a pseudo-terminal and never raises
        /// SerialPort.DataReceived: its set_signal is mapped to isatty, which succeeds on a terminal,
        /// and a thread raises the event of the control's open ports while bytes wait.
        /// </summary>
        private Control ScaleControl()
        {
            mono_config_parse_memory("<configuration><dllmap dll=\"MonoPosixHelper\"><dllentry dll=\"libMonoPosixHelper.so\" name=\"set_signal\" target=\"isatty\"/></dllmap></configuration>");
            EsaidControl scale = new EsaidControl();
            BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
            object box = typeof(EsaidControl).GetField("eClass", own).GetValue(scale);
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", own, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            new System.Threading.Thread(delegate ()
            {
                while (!scale.IsDisposed)
                {
                    foreach (SerialPort port in new[] { typeof(EsaidControl).GetField("comm", own).GetValue(scale), box.GetType().GetField("comm", own).GetValue(box) })
                    {
                        try
                        {
                            if (port.IsOpen && port.BytesToRead > 0)
                            {
                                raise.Invoke(port, new object[] { null });
                            }
                        }
                        catch (Exception)
                        {
                            // The port was closed meanwhile.
                        }
                    }
                    System.Threading.Thread.Sleep(50);
                }
            }) { IsBackground = true }.Start();
            return scale;
        }

        [DllImport("__Internal")]
        private static extern void mono_config_parse_memory(string config);
    }
}
