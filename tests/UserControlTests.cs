/*
 * Drives the shared user controls of the express client through their own event handlers and
 * checks what each one gives back. The controls are placed either inside the main form's entry
 * forms or on bare forms built here. Tests that need server data call Server.Start first; the
 * others only load the user. Private handlers and fields are reached through the Own flags,
 * because the controls keep much of their state to themselves. The two scale tests run a Python
 * script whose port appears at /tmp/scale-tests, and they feed it frames through its standard
 * input, polling with WaitFor between writes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Client.Exp.ShareClass;
using Client.Exp.ShareClass.用户自定义控件;
using Common.DataContract.EXP;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Tests.Reflect;

namespace Tests
{
    public class UserControlTests
    {
        /// <summary>
        /// Instance members that are not public: used to invoke the controls' private event
        /// handlers and to read their private fields.
        /// </summary>
        private const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Walks a node tree depth-first, yielding each node before its children, so the whole
        /// company tree can be indexed by node Name. The nested iterators make this lazy, and
        /// ToDictionary below throws if two nodes share a Name.
        /// </summary>
        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in All(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        [Fact]
        public void CompanyTreeShowsUnitsInForceWithTheirOneChargeModelAndGivesTheCheckedOnes()
        {
            Server.Start();
            frm_Main main = new frm_Main();
            Form form = (Form)main.OpenEntry("公司选择控件");
            CompanyControls tree = form.Controls.OfType<CompanyControls>().Single();
            TreeView view = Find<TreeView>(tree, "tvCompany");

            // Only one root is expected, and every other unit hangs somewhere beneath it.
            Assert.Equal(new[] { "北京总部" }, view.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Dictionary<string, TreeNode> nodes = All(view.Nodes).ToDictionary(n => n.Name);
            // Node 7 must be absent, because the tree shows only units in force.
            Assert.False(nodes.ContainsKey("7"));
            // A unit with a charge model shows the model in brackets after its name and keeps the
            // model's name in Tag. A unit without one has plain text and an empty Tag, as node 4
            // shows.
            Assert.Equal("上海分公司 【标准派费】", nodes["2"].Text);
            Assert.Equal("标准派费", nodes["2"].Tag);
            Assert.Equal("浦东网点", nodes["5"].Text);
            Assert.Equal("深圳网点", nodes["4"].Text);
            Assert.Equal("", nodes["4"].Tag);
            Assert.Equal("昆明网点 【西南派费】", nodes["67470"].Text);

            // SetChecked takes a comma list of node names. GetSelectedCompany returns the checked
            // nodes in tree order, not in the order given, so "4,5" reads back as "5,4".
            tree.SetChecked("4,5");
            Assert.Equal("5,4", tree.GetSelectedCompany());
            // The select-all handler works from the selected node. With node 3 selected, it adds 3
            // and 6 to the checked 5 and 4, and the result again comes out in tree order.
            view.SelectedNode = nodes["3"];
            // Invoked through reflection because the handler is private; a null sender and empty
            // args are enough for it.
            typeof(CompanyControls).GetMethod("tspSelectedAll_Click", Own).Invoke(tree, new object[] { null, EventArgs.Empty });
            Assert.Equal("5,3,4,6", tree.GetSelectedCompany());
            form.Close();
            main.Dispose();
        }

        [Fact]
        public void ClientAndSiteListsTheServersEntriesAndGivesTheChosenOne()
        {
            Server.Start();
            Form form = new Form();
            // IfShowAll puts an "all" entry first, and choosing it gives a null ClientAndSiteInfo.
            // The second control, without that entry, starts on its first real entry.
            UCClientAndSite all = new UCClientAndSite { IfShowAll = true };
            UCClientAndSite first = new UCClientAndSite { Top = 30 };
            List<ClientAndSiteObj> raised = new List<ClientAndSiteObj>();
            // Every raised selection is collected, so the last one can be checked after the index
            // changes.
            all.SelectClientOrSiteClick += raised.Add;
            form.Controls.Add(all);
            form.Controls.Add(first);
            // The form is shown before any check, so both controls are created as they would be in
            // use.
            form.Show();

            // Sites are listed before clients, so index 4 is the first client, with ID 101.
            Assert.Equal(new[] { "全部", "深圳网点", "浦东网点", "天河网点", "华联商贸有限公司", "京华电子科技", "浦江服饰" },
                all.cboClentAndSite.Items.Cast<ClientAndSiteObj>().Select(c => c.Name));
            Assert.Null(all.ClientAndSiteInfo);
            all.cboClentAndSite.SelectedIndex = 4;
            Assert.Equal(101, all.ClientAndSiteInfo.ID);
            Assert.Equal("华联商贸有限公司", raised.Last().Name);
            Assert.Equal("深圳网点", first.ClientAndSiteInfo.Name);
            // Text that matches no item leaves nothing chosen, even though an entry was chosen
            // before.
            all.cboClentAndSite.Text = "杭州网点";
            Assert.Null(all.ClientAndSiteInfo);
            form.Close();
        }

        [Fact]
        public void AssessSetShowsTheObjectItIsHandedAndGivesBackTheTicks()
        {
            frm_Main main = new frm_Main();
            Form form = (Form)main.OpenEntry("仓储考核设置控件");
            UCAssessSet set = form.Controls.OfType<UCAssessSet>().Single();
            // The flags are strings: "1" ticks a box, and any other value, such as "2" here,
            // leaves it clear.
            set.CrmStorageExamineObject = new CrmStorageExamineObject { SeId = 7, SsId = 3, Dstate = "0", Hurl24 = "1", Successrate48 = "1", Trydeliveryrate72 = "2" };
            Assert.True(Find<CheckBox>(set, "cbHurl24").Checked);
            Assert.True(Find<CheckBox>(set, "cbSuccessRate48").Checked);
            Assert.False(Find<CheckBox>(set, "cbTryDeliveryRate72").Checked);

            // Reading back builds the object from the boxes: Dstate follows cbState, each rate
            // flag reads "1" or "0", and the ids come from the object set before. Successrate24
            // was never set, yet it reads "0" because its box was clear.
            Find<CheckBox>(set, "cbState").Checked = true;
            Find<CheckBox>(set, "cbHurl24").Checked = false;
            CrmStorageExamineObject read = set.CrmStorageExamineObject;
            Assert.Equal(new object[] { 7L, 3L, "1", "0", "0", "1", "0" },
                new object[] { read.SeId, read.SsId, read.Dstate, read.Hurl24, read.Successrate24, read.Successrate48, read.Trydeliveryrate72 });
            // An object without ids clears the kept ids too, so they read back as null rather than
            // carrying over from the earlier object.
            set.CrmStorageExamineObject = new CrmStorageExamineObject { Hurl24 = "1" };
            read = set.CrmStorageExamineObject;
            Assert.Equal(new object[] { null, null, "1" }, new object[] { read.SeId, read.SsId, read.Hurl24 });
            form.Close();
            main.Dispose();
        }

        [Fact]
        public void CompanySearchListsUnitsByCodeOrNameAndTakesTheChosenOne()
        {
            Program.LoadUser();
            frm_Main main = new frm_Main();
            Form form = (Form)main.OpenEntry("公司查询控件");
            CompanySelectControls picker = form.Controls.OfType<CompanySelectControls>().Single();
            TextBox box = Find<TextBox>(picker, "xTextBox1");
            DataGridView list = form.Controls.OfType<DataGridView>().Single();
            int scans = 0;
            // Counts ScanChanged raises. Only the two Enter presses below raise it; the grid click
            // does not.
            picker.ScanChanged += delegate { scans++; };

            // Focusing the box shows the list before anything is typed.
            box.Focus();
            Assert.True(list.Visible);
            // Typed text filters the list. The read-back skips the grid's new-row placeholder.
            box.Text = "GZ";
            Assert.Equal(new[] { "广州分公司", "天河网点" }, list.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Name"].Value));
            list.Focus();
            // A click on row index 1, the second unit listed, copies its code, name and id into
            // the picker and then hides the list.
            typeof(CompanySelectControls).GetMethod("dataGridView1_CellClick", Own).Invoke(picker, new object[] { list, new DataGridViewCellEventArgs(0, 1) });
            Assert.Equal(new[] { "GZ02", "天河网点", "6" }, new[] { picker.UnitCode, picker.UnitName, picker.UnitId });
            Assert.False(list.Visible);

            MethodInfo keyDown = typeof(CompanySelectControls).GetMethod("xTextBox1_KeyDown", Own);
            // Enter looks the typed text up; a match fills code, name and id. Text with no match
            // keeps the last code, puts the not-found text in the name and clears the id.
            box.Text = "SZ01";
            keyDown.Invoke(picker, new object[] { box, new KeyEventArgs(Keys.Enter) });
            Assert.Equal(new[] { "SZ01", "深圳网点", "4" }, new[] { picker.UnitCode, picker.UnitName, picker.UnitId });
            box.Text = "杭州网点";
            keyDown.Invoke(picker, new object[] { box, new KeyEventArgs(Keys.Enter) });
            Assert.Equal(new[] { "SZ01", "未找到站点", "" }, new[] { picker.UnitCode, picker.UnitName, picker.UnitId });
            Assert.Equal(2, scans);
            // Setting UnitCode directly changes only the code, and the name is left as it was.
            picker.UnitCode = "BJ01";
            Assert.Equal(new[] { "BJ01", "未找到站点" }, new[] { picker.UnitCode, picker.UnitName });
            form.Close();
            main.Dispose();
        }

        [Fact]
        public void ClientPickerFiltersTheStaffsCustomersAndTakesTheChosenOne()
        {
            Server.Start();
            frm_Main main = new frm_Main();
            Form form = (Form)main.OpenEntry("客户选择控件");
            UCClientControls picker = form.Controls.OfType<UCClientControls>().Single();
            // dgvClientInfo is a DevExpress GridView reached as a field. Its RowCount follows the
            // filter text, starting at four customers with no filter.
            GridView view = Field<GridView>(picker, "dgvClientInfo");
            Assert.Equal(4, view.RowCount);
            Find<TextBox>(picker, "txtClientInfo").Text = "北京";
            Assert.Equal(new object[] { "华联商贸有限公司" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "CLIENT_NAME")));
            // The double-click takes the focused row, which here is the only row left by the
            // filter.
            Call(picker, "GridClientInfoDoubleClick", null, EventArgs.Empty);
            Assert.Equal(new object[] { 101L, "华联商贸有限公司", "赵雷", "13800001201" }, new object[] { picker.ClientNum, picker.ClientName, picker.Contacts, picker.Mobile });
            // Setting ClientName alone finds that customer by name and fills ClientNum from it.
            picker.ClientName = "浦江服饰";
            Assert.Equal(new object[] { 201L, "浦江服饰" }, new object[] { picker.ClientNum, picker.ClientName });

            TextBox box = Find<TextBox>(picker, "txtClientInfo");
            // Text that filters to nothing, followed by Enter, clears the choice: the number
            // becomes 0 and the name empty.
            box.Text = "没有这家";
            Assert.Equal(0, view.RowCount);
            Call(picker, "txtClientInfo_KeyDown", box, new KeyEventArgs(Keys.Return));
            Assert.Equal(new object[] { 0L, "" }, new object[] { picker.ClientNum, picker.ClientName });
            form.Close();
            main.Dispose();
        }

        [Fact]
        public void ReceiverPickerFindsByNameOrMobileAndFillsTheReceiver()
        {
            frm_Main main = new frm_Main();
            Form form = (Form)main.OpenEntry("收件人信息控件");
            GetPersonInfoControl picker = form.Controls.OfType<GetPersonInfoControl>().Single();
            TextBox box = Find<TextBox>(picker, "txtGetPersonInfo");
            // Enter with digits finds the receiver whose numbers hold them. The match fills
            // WorkCodeInfoObj with name, area code, city, address, phone and mobile.
            box.Text = "5201";
            Call(picker, "txtGetPersonInfo_KeyDown", box, new KeyEventArgs(Keys.Return));
            MisWorkcodeinfoObject info = picker.WorkCodeInfoObj;
            Assert.Equal(new[] { "孙悦", "310115", "上海市上海市浦东新区", "世纪大道100号", "021-55005201", "13500005201" },
                new[] { info.GetPerson, info.SortAreaCode, info.GetCity, info.GetAddress, info.GetTel, info.GetPhone });
            Assert.Equal("孙悦", picker.Text);

            // A second 孙悦, found by the mobile, keeps its own address when its name also finds the first one.
            Field<System.Data.DataSet>(picker, "ds").Tables[0].Rows.Add(3L, "孙悦", "110108", "北京市北京市海淀区", "中关村大街1号", "010-66003301", "13900003301");
            // The same info object is checked again, so each lookup writes into the object already
            // handed out rather than into a new one.
            box.Text = "3301";
            Call(picker, "txtGetPersonInfo_KeyDown", box, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "孙悦", "110108", "北京市北京市海淀区", "中关村大街1号", "010-66003301", "13900003301" },
                new[] { info.GetPerson, info.SortAreaCode, info.GetCity, info.GetAddress, info.GetTel, info.GetPhone });
            form.Close();

            Form senders = new Form();
            // After Init(1) the control acts as the sender picker, and its lookup fills the Client
            // fields instead of the Get ones.
            GetPersonInfoControl sender = new GetPersonInfoControl { Top = 30 };
            // A text box ahead of the picker takes the first focus, as in the nested-panel test
            // below.
            senders.Controls.Add(new TextBox());
            senders.Controls.Add(sender);
            senders.Show();
            sender.Init(1);
            // Rows are added straight to the control's data set. The columns are id, name, area
            // code, city, address, phone and mobile, in the order the first lookup read them back.
            Field<System.Data.DataSet>(sender, "ds").Tables[0].Rows.Add(3L, "赵雷", "", "天津市天津市和平区", "南京路5号", "022-66003401", "13900003401");
            box = Find<TextBox>(sender, "txtGetPersonInfo");
            box.Text = "3401";
            Call(sender, "txtGetPersonInfo_KeyDown", box, new KeyEventArgs(Keys.Return));
            info = sender.WorkCodeInfoObj;
            Assert.Equal(new[] { "赵雷", "天津市天津市和平区", "南京路5号", "022-66003401", "13900003401" },
                new[] { info.ClientPerson, info.ClientCity, info.ClientAddress, info.ClientTel, info.ClientPhone });
            senders.Close();
            main.Dispose();
        }

        [Fact]
        public void PickersInNestedPanelsHangTheirListsBelowTheBox()
        {
            Server.Start();
            // Two nested panels hold the pickers, so each list's screen position has to add up
            // every parent's offset.
            Form form = new Form { ClientSize = new System.Drawing.Size(700, 500) };
            Panel outer = new Panel { Location = new System.Drawing.Point(30, 40), Size = new System.Drawing.Size(650, 420) };
            Panel inner = new Panel { Location = new System.Drawing.Point(10, 20), Size = new System.Drawing.Size(620, 380) };
            UCClientControls clients = new UCClientControls { Location = new System.Drawing.Point(5, 5) };
            CityControl cities = new CityControl { Location = new System.Drawing.Point(5, 60) };
            GetPersonInfoControl persons = new GetPersonInfoControl { Location = new System.Drawing.Point(5, 120) };
            inner.Controls.AddRange(new Control[] { clients, cities, persons });
            outer.Controls.Add(inner);
            // The pickers are entered only once their lists are made.
            form.Controls.Add(new TextBox { TabIndex = 0 });
            outer.TabIndex = 1;
            form.Controls.Add(outer);
            form.Show();
            // Init runs only after Show, so the lists are made on a form that is already shown.
            clients.Init(1001);
            cities.Init();
            persons.Init(0);
            // Each picker's list must start on screen at the picker's bottom-left corner. For
            // example, the client picker at (5,5), inside panels at (10,20) and (30,40), has its
            // list at client point (45, 65 plus its height).
            foreach (Tuple<Control, Control> pair in new[] { Tuple.Create<Control, Control>(clients, Field<Control>(clients, "gridClientInfo")),
                Tuple.Create<Control, Control>(cities, Field<Control>(cities, "gcCityInfo")), Tuple.Create<Control, Control>(persons, Field<Control>(persons, "gcGetPersonInfo")) })
            {
                Assert.Equal(pair.Item1.PointToScreen(new System.Drawing.Point(0, pair.Item1.Height)), pair.Item2.PointToScreen(System.Drawing.Point.Empty));
            }
            form.Close();
        }

        [Fact]
        public void CityPickerListsTheAreasInForceAndTakesTheChosenOne()
        {
            Server.Start();
            frm_Main main = new frm_Main();
            Form form = (Form)main.OpenEntry("省市区选择控件");
            CityControl picker = form.Controls.OfType<CityControl>().Single();
            GridView view = Field<GridView>(picker, "gvCityInfo");
            // Seven areas in force before any filter; "广州" leaves one, and Enter takes it into
            // both Text and CityStr.
            Assert.Equal(7, view.RowCount);
            TextBox box = Find<TextBox>(picker, "txtCityInfo");
            box.Text = "广州";
            Assert.Equal(1, view.RowCount);
            Call(picker, "txtCityInfo_KeyDown", box, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "广东省广州市天河区", "广东省广州市天河区" }, new[] { picker.Text, picker.CityStr });
            form.Close();
            main.Dispose();
        }

        [Fact]
        public void ScaleShowsTheWeightOfFramesWithEqualsOnly()
        {
            Program.LoadUser();
            // The script is found from the test output folder, three levels up, under stubs/scale.
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/scale/scale.py");
            string port = "/tmp/scale-tests";
            // Standard input is redirected so that lines written to it reach the script.
            Process scale = Process.Start(new ProcessStartInfo("python3", script + " " + port + " -") { RedirectStandardInput = true, UseShellExecute = false });
            try
            {
                // Waits until the script has made the port path, before the control opens it.
                WaitFor(() => File.Exists(port));
                frm_Main main = new frm_Main();
                Form form = (Form)main.OpenEntry("电子秤控件");
                EsaidControl control = form.Controls.OfType<EsaidControl>().Single();
                // The control's reader is pointed at the test port through reflection, before
                // ticking starts the reading.
                object reader = typeof(EsaidControl).GetField("eClass", Own).GetValue(control);
                reader.GetType().GetProperty("PortName").SetValue(reader, port);
                MaskedTextBox weight = Find<MaskedTextBox>(control, "myTextBox5");
                Find<CheckBox>(control, "myCheckBox2").Checked = true;
                // HavFlag is static and shared by every EsaidControl; ticking the box sets it to
                // 1.
                Assert.Equal(1, EsaidControl.HavFlag);

                // A frame starts with "=" and carries the weight digits in reverse order. "05.3"
                // reversed is "3.50", and "52.1000" reversed is "0001.25", which shows as 1.25.
                scale.StandardInput.WriteLine("=05.3");
                scale.StandardInput.Flush();
                WaitFor(() => weight.Text == "3.50");
                Assert.Equal(3.50m, EsaidControl.Hav);

                // A line without "=" is not a frame. After the wait, the shown weight has not
                // changed.
                scale.StandardInput.WriteLine("9.99");
                scale.StandardInput.Flush();
                // A condition that never holds makes WaitFor simply pump events for the full 1.5
                // s.
                WaitFor(() => false, 1500);
                Assert.Equal("3.50", weight.Text);

                scale.StandardInput.WriteLine("=52.1000");
                scale.StandardInput.Flush();
                WaitFor(() => weight.Text == "1.25");
                Assert.Equal(1.25m, EsaidControl.Hav);

                // A frame read in two pieces, the "=" in the second.
                scale.StandardInput.WriteLine("52.3");
                // The two pieces together give 3.25: "52.3" and "000" join to "52.3000", which
                // reads reversed as 3.25.
                scale.StandardInput.WriteLine("000=");
                scale.StandardInput.Flush();
                WaitFor(() => weight.Text == "3.25");
                Assert.Equal(3.25m, EsaidControl.Hav);

                // Closing the form resets the shown weight to "0" and the shared HavFlag to 0.
                form.Close();
                Assert.Equal("0", weight.Text);
                Assert.Equal(0, EsaidControl.HavFlag);
                main.Dispose();
            }
            finally
            {
                // The script ends its pseudo-terminal on TERM.
                Process.Start("kill", scale.Id.ToString()).WaitForExit();
                // Waits for the script to exit, so the next scale test, which uses the same path,
                // does not meet a running script.
                scale.WaitForExit();
            }
        }

        [Fact]
        public void ScaleOfKgFramesTellsAFailedOpeningAndReadsEachFrameOfARead()
        {
            Program.LoadUser();
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/scale/scale.py");
            string settings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Electronics.xml");
            // The scale settings file is kept here because the test overwrites it; finally writes
            // it back.
            string kept = File.ReadAllText(settings);
            string port = "/tmp/scale-tests";
            Process scale = Process.Start(new ProcessStartInfo("python3", script + " " + port + " -") { RedirectStandardInput = true, UseShellExecute = false });
            try
            {
                WaitFor(() => File.Exists(port));
                // No baud rate set, and the port not there at first.
                File.WriteAllText(settings, "<Electronics><BaudRate></BaudRate><ElectronicsType>0</ElectronicsType><Port>" + port + "-none</Port></Electronics>");
                frm_Main main = new frm_Main();
                Form form = (Form)main.OpenEntry("电子秤控件");
                EsaidControl control = form.Controls.OfType<EsaidControl>().Single();
                MaskedTextBox weight = Find<MaskedTextBox>(control, "myTextBox5");
                CheckBox box = Find<CheckBox>(control, "myCheckBox2");
                // Dialogs.Capture gathers the message texts shown while ticking; exactly one is
                // expected, the open-failure message.
                List<string> texts = Dialogs.Capture(() => box.Checked = true);
                Assert.StartsWith("打开串口失败！", texts.Single());

                // The private portName is set to the real path. Unticking closes the port, and
                // ticking again opens it on the new path.
                typeof(EsaidControl).GetField("portName", Own).SetValue(control, port);
                box.Checked = false;
                Assert.False(Field<System.IO.Ports.SerialPort>(control, "comm").IsOpen);
                box.Checked = true;
                Assert.True(Field<System.IO.Ports.SerialPort>(control, "comm").IsOpen);

                // One read with a whole frame and the start of the next.
                scale.StandardInput.WriteLine("1.25kg\\r\\n1.2");
                scale.StandardInput.Flush();
                WaitFor(() => weight.Text == "1.25");
                Assert.Equal("1.25", weight.Text);
                scale.StandardInput.WriteLine("6kg\\r\\n");
                scale.StandardInput.Flush();
                WaitFor(() => weight.Text == "1.26");
                Assert.Equal(1.26m, EsaidControl.Hav);

                form.Close();
                // Closing the form also closes the serial port.
                Assert.False(Field<System.IO.Ports.SerialPort>(control, "comm").IsOpen);
                main.Dispose();
            }
            finally
            {
                // The original settings text goes back before the script is stopped.
                File.WriteAllText(settings, kept);
                Process.Start("kill", scale.Id.ToString()).WaitForExit();
                scale.WaitForExit();
            }
        }

        /// <summary>
        /// Lets the forms run until the condition holds or the time is up.
        /// </summary>
        private static void WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            // Polls every 20 ms and pumps the message loop, so serial events and UI updates run on
            // this thread. It returns when the condition holds or when the limit passes, without
            // failing, so each caller asserts afterwards.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
