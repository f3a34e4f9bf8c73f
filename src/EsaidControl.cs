/*
 * Shows a weight read from a serial scale and keeps it in static state that other code reads
 * through Hav and HavFlag. With ElectronicsType 0 the control reads its own SerialPort and
 * collects frames in txtTemp; any other value reads through EClass_small. Checking the box opens
 * the port and starts a 50 ms timer. Each tick takes a reading and updates the display only once
 * the last three non-"0" readings agree. Unchecking the box, or the parent form closing, closes
 * the port, stops the timer and resets both the display and the static state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 功能描述    : 电子秤称重控件
    /// </summary>
    public partial class EsaidControl : UserControl
    {
        /// <summary>
        /// Reads Electronics.xml in the constructor, where GetNode(name)[0] holds each setting.
        /// </summary>
        XmlManager xmlM;
        //串口类
        EClass_small eClass;
        /// <summary>
        /// Holds the bytes of the latest DataReceived read and is replaced on every event.
        /// </summary>
        byte[] buf;
        /// <summary>
        /// Static, so every instance and every reader of Hav shares one value. It is set by a
        /// stable reading, by checking the box, or by TextChanged, and reset to 0 on uncheck.
        /// </summary>
        private static decimal _Hav = 0.00m; //称重
        private static int _HavFlag = 0;     //称重选中状态(1：选中，0：未选中)
        //电子经销称使用dataGridview的模板
        DataTable XMLTable = null;
        //电子称打开类型(0:windows内部 1:232盒子)
        int ElectronicsType = 0;
        System.Data.DataTable systemLogicTable = null;
        bool isWeight = false;
        bool _BoxChecked = false;
        /// <summary>
        /// Write-only; assigning a different value raises CheckedChanged, which opens or closes the
        /// port.
        /// </summary>
        public bool BoxChecked
        {
            set
            {
                myCheckBox2.Checked = value;
            }
        }

        /// <summary>
        /// Settings come from Electronics.xml. An empty BaudRate leaves eClass.BaudRate at 0 and
        /// baudrate empty, so the port keeps its default rate, and a non-numeric value makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public EsaidControl()
        {
            if (!this.DesignMode)
            {
                this.Load += new EventHandler(control_Load);
                InitializeComponent();
                eClass = new EClass_small();
                xmlM = new XmlManager(Application.StartupPath + "\\Electronics.xml");
                if (xmlM.GetNode("BaudRate")[0].ToString() != "")
                {
                    eClass.BaudRate = Convert.ToInt32(xmlM.GetNode("BaudRate")[0]);
                    baudrate = xmlM.GetNode("BaudRate")[0].ToString();
                }
                else
                {
                    eClass.BaudRate = 0;
                }

                // An empty ElectronicsType selects the built-in SerialPort path; a non-numeric
                // value makes Convert.ToInt32 throw.
                if (xmlM.GetNode("ElectronicsType")[0].ToString() != "")
                {
                    ElectronicsType = Convert.ToInt32(xmlM.GetNode("ElectronicsType")[0]);
                }
                else
                {
                    ElectronicsType = 0;
                }
                // Both paths use the same Port setting.
                eClass.PortName = portName = xmlM.GetNode("Port")[0].ToString();
            }
        }

        /// <summary>
        /// 控件加载事件
        /// </summary>
        private void control_Load(Object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // The form is looked up at Load because the control has a parent by then;
                // unchecking on Closing closes the port and stops the timer.
                Form form1 = this.FindForm();
                if (form1 != null)
                {
                    form1.Closing += new CancelEventHandler(this.form_Closing);
                }
                //判断电子秤打开类型
                if (ElectronicsType == 0)
                {
                    // DataReceived is wired only for the built-in port; OpenCom rewires it when it
                    // replaces comm.
                    if (!this.DesignMode)
                    {
                        //初始化提交,接收数据方法
                        comm.DataReceived += new SerialDataReceivedEventHandler(comm_DataReceived);
                    }
                }
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        private void form_Closing(Object sender, CancelEventArgs e)
        {
            myCheckBox2.Checked = false;
        }

        SerialPort comm = new SerialPort();
        StringBuilder builder = new StringBuilder();
        /// <summary>
        /// Adds byteCount on each event, so the total counts bytes.
        /// </summary>
        long received_count = 0; //接收次数
        string portName = "";
        string baudrate = "";

        //三次比较
        string[] lastReadings = new string[3];
        /// <summary>
        /// nextReading is the next slot of lastReadings to write and cycles 0, 1, 2, so
        /// lastReadings holds the last three non-"0" readings.
        /// </summary>
        int nextReading = 0;
     
        /// <summary>
        /// Latest reading from whichever source ElectronicsType selects.
        /// </summary>
        string weight = "";
       
        //循环获得重量
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (myCheckBox2.Checked)
            {
                //判断电子秤打开类型
                if (ElectronicsType == 0)
                {
                    weight = GetWeight();
                }
                else
                {
                    weight = eClass.GetWeight();
                }
                // A "0" reading neither fills a slot nor advances nextReading, so it can't break a
                // run of equal readings.
                if (weight !="0")
                {
                    lastReadings[nextReading] = weight;
                    // Nothing is shown until three non-"0" readings have arrived.
                    if (lastReadings[0] != null && lastReadings[1] != null && lastReadings[2] != null)
                    {
                        // With slots "12.50", "12.50", "12.50" the display becomes 12.50; with
                        // "12.50", "12.55", "12.50" it stays unchanged.
                        if ((lastReadings[0] == lastReadings[1] && lastReadings[1] == lastReadings[2])&&lastReadings[1]!=string.Empty)
                        {
                            // This local string hides the byte[] field of the same name.
                            string buf = weight;

                            if (buf.Length > 0)
                            {
                                try
                                {
                                    _Hav = Convert.ToDecimal(buf);
                                    myTextBox5.Text = _Hav.ToString();
                                }
                                catch
                                {
                                    // If the text isn't a decimal, the raw text is shown and _Hav
                                    // keeps its previous value.
                                    myTextBox5.Text = buf;
                                }
                            }                          
                        }
                    }
                    if (nextReading == 2)
                        nextReading = 0;
                    else
                        nextReading++;
                }                
            }
        }


        //启动计时器
        public void InitCom()
        {
            //判断电子秤打开类型
            if (ElectronicsType == 0)
            {
                OpenCom();
            }
            else
            {
                eClass.OpenCom();
            }
            // The timer starts even when opening failed; ticks then keep reading the last
            // curWeight.
            timer1.Enabled = true;
        }
        //关闭计时器
        public void CloseCom()
        {
            //判断电子秤打开类型
            if (ElectronicsType == 0)
            {
                comm.Close();
            }
            else
            {
                eClass.CloseCom();
            }
            timer1.Enabled = false;
        }

        /// <summary>
        /// 电子称称重按钮选中事件
        /// </summary>
        private void myCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (myCheckBox2.Checked)
            {
                // HavFlag is set before the port opens. _Hav then takes whatever the display
                // holds, which is "0" after a previous uncheck.
                _HavFlag = 1;
                InitCom();
                _Hav = Convert.ToDecimal(myTextBox5.Text);
            }
            else
            {
                CloseCom();
                // Resetting the display also raises TextChanged.
                myTextBox5.Text = "0";
                _Hav = 0;
                _HavFlag = 0;
            }
        }
        
        /// <summary>
        /// Last complete frame. It is written by the posted delegate and read by GetWeight from
        /// timer ticks, both on the UI thread.
        /// </summary>
        string curWeight = "";
        int byteCount = 0;
        //接收数据方法
        private void comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived runs on a worker thread. The bytes are read here, and the text handling
            // is posted to the UI thread through BeginInvoke, so closing the port on the UI thread
            // never waits for a thread that waits for the UI thread.
            byteCount = comm.BytesToRead;
            // The buffer is sized to BytesToRead at this moment, so bytes arriving later wait for
            // the next event.
            buf = new byte[byteCount];
            received_count += byteCount;
            comm.Read(buf, 0, byteCount);
            string text = Encoding.ASCII.GetString(buf);
            this.BeginInvoke((EventHandler)(delegate
            {
                // builder holds only this chunk; txtTemp is what accumulates text across events.
                builder.Remove(0, builder.Length);
                builder.Append(text);
                txtTemp.AppendText(builder.ToString());
                // A frame counts as complete once the buffered text holds both "\r\n" and "kg".
                // curWeight then takes the last complete frame, and the text after it stays
                // buffered as the start of the next one.
                if (txtTemp.Text.IndexOf("\r\n") != -1 && txtTemp.Text.IndexOf("kg") != -1)
                {
                    string[] frames = txtTemp.Text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    // For text "  12.50kg\r\n12.5", Split gives ["  12.50kg", "12.5"], so
                    // curWeight becomes "  12.50kg" and txtTemp keeps "12.5".
                    curWeight = frames[frames.Length - 2];
                    txtTemp.Text = frames[frames.Length - 1];
                }
            }));
        }

        /// <summary>
        /// Receive buffer placed at y=55, below the control's fixed 44-pixel height.
        /// </summary>
        private TextBox txtTemp;
      
       

        /// <summary>
        /// 获取重量
        /// </summary>
        public string GetWeight()
        {
            if (curWeight.Length > 0)
            {
                // "  12.50kg" becomes "12.50"; any "wn" and line breaks are removed as well.
                return curWeight.Trim().Replace("kg", "").Replace("wn", "").Replace("\r\n", "");
            }
            else
            {
                // Before the first complete frame, the result is "0", which the timer skips.
                return "0";
            }
        }

        //打开串口



        public void OpenCom()
        {

            // If the port is already open, the call closes it and does not reopen it.
            if (comm.IsOpen)
            {
                comm.Close();
            }
            else
            {
                comm.PortName = portName;
                // With no BaudRate in Electronics.xml the port keeps its default rate.
                if (baudrate != "")
                    comm.BaudRate = int.Parse(baudrate);
                comm.NewLine = "\r\n";
                comm.RtsEnable = true;//允许请求发送 
                try
                {
                    comm.Open();
                }
                catch (Exception ex)
                {
                    // After a failure, a fresh SerialPort replaces comm and DataReceived is
                    // rewired to it. It gets its name and rate on the next OpenCom.
                    comm = new SerialPort();
                    comm.DataReceived += new SerialDataReceivedEventHandler(comm_DataReceived);
                    MessageBox.Show("打开串口失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }



       

        public static decimal Hav
        {
            get { return _Hav; }
            set { _Hav = value; }
        }
        public static int HavFlag
        {
            get { return _HavFlag; }
            set { _HavFlag = value; }
        }

        /// <summary>
        /// Parses the display into _Hav only when isWeight is true; text that isn't a decimal sets
        /// _Hav to 0.
        /// </summary>
        private void myTextBox5_TextChanged(object sender, EventArgs e)
        {
            if (isWeight)
            {
                try
                {
                    _Hav = Convert.ToDecimal(myTextBox5.Text.Trim());
                }
                catch
                {
                    _Hav = 0;
                }


            }
        }
    }
}
