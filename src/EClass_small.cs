using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace Client.Exp.ShareClass{
    /// <summary>
    /// 串口称重读取类
    /// </summary>
    class EClass_small{

      SerialPort sp;
      SerialPort comm = new SerialPort();
      StringBuilder builderVlue = new StringBuilder();
      string indata = "";
      string strIndata = "";
      string portName;
      public string PortName
      {
          get { return portName; }
          set { portName = value; }
      }
      int baudRate;
      public int BaudRate
      {
          get { return baudRate; }
          set { baudRate = value; }
      }

      /// <summary>
      /// This works as a toggle: an open port is closed, and a closed port is configured and
      /// opened.
      /// </summary>
      public void OpenCom()
      {
          if (comm.IsOpen)
          {
              comm.Close();
          }
          else
          {
              //波特率
              if (BaudRate != 0)
                  comm.BaudRate = BaudRate;
              //奇偶检验
              comm.Parity = Parity.None;
              //数据停止位
              comm.StopBits = StopBits.One;
              //数据位
              comm.DataBits = 8;
              //握手协议
              comm.Handshake = Handshake.None;
              //串口名
              comm.PortName = PortName;
              // Removed first, so reopening the same port keeps one handler.
              comm.DataReceived -= new SerialDataReceivedEventHandler(comm_DataReceived);
              comm.DataReceived += new SerialDataReceivedEventHandler(comm_DataReceived);
              try
              {
                  //打开串口
                  comm.Open();
              }
              catch (Exception ex)
              {
                  // If opening fails, the port is swapped for a fresh, unconfigured one, so the
                  // next call runs the configure-and-open branch again.
                  comm = new SerialPort();
                  MessageBox.Show("打开串口失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
              }
          }
      }
      /// <summary>
      /// Closes the port; a closed port stays closed.
      /// </summary>
      public void CloseCom()
      {
          comm.Close();
      }
      // 中断处理函数
      private void comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
      { 
       sp = (SerialPort)sender;
       indata = sp.ReadExisting();
       // This spins until a chunk containing '=' arrives. The chunks read meanwhile are kept as
       // the start of the frame, unless the new chunk itself starts a frame with '='.
       while (indata.IndexOf("=") <0)
       {
           string chunk = sp.ReadExisting();
           indata = chunk.StartsWith("=") ? chunk : indata + chunk;
       }
       // Example: "01.2=" splits into "01.2" and "", and the two parts are joined as "" + "01.2".
       string[] values = indata.Split(new char[]{'='});
       if (values.Length == 1)
       {
           indata = values[0];
       }
       if (values.Length==2)
       {
           indata=values[1]+values[0];
       }
       strIndata = string.Empty;
           builderVlue.Length = 0;
           // The text is reversed character by character; for example, "01.2" becomes "2.10".
           for (int i = indata.Length - 1; i >= 0;i--)
           {
               strIndata += indata.Substring(i, 1);  
           }
           builderVlue.Append(strIndata);
    }
      //此方法返回 检测到的重量
      public string GetWeight()
      {
          // Returns "0" when nothing has been read yet or the reading starts with '.'.
          if (builderVlue == null)
          {
              return "";
          }
          else if (builderVlue.Length > 0 && builderVlue.ToString().IndexOf('.')!=0)
          {
              return builderVlue.ToString();
          }
          else
          {
              return "0";
          }
      }
   }
}
