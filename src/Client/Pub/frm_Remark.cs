using System.Drawing;
using System.Windows.Forms;

namespace Client.Pub
{
    /// <summary>
    /// Shows a text to edit before it is sent: 发送 sets isSend to 1 and closes, 取消 closes
    /// leaving it 0.
    /// </summary>
    public class frm_Remark : Form
    {
        private TextBox txtRemark = new TextBox();

        /// <summary>
        /// 1 when the user chose to send the text.
        /// </summary>
        public int isSend = 0;

        public frm_Remark()
        {
            Text = "发送内容";
            ClientSize = new Size(360, 200);
            StartPosition = FormStartPosition.CenterParent;
            txtRemark.Multiline = true;
            txtRemark.SetBounds(10, 10, 340, 140);
            Button btnSend = new Button();
            btnSend.Text = "发送";
            btnSend.SetBounds(190, 160, 75, 28);
            btnSend.Click += delegate
            {
                isSend = 1;
                Close();
            };
            Button btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.SetBounds(275, 160, 75, 28);
            btnCancel.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { txtRemark, btnSend, btnCancel });
        }

        /// <summary>
        /// The text.
        /// </summary>
        public string Remark
        {
            get { return txtRemark.Text; }
            set { txtRemark.Text = value; }
        }
    }
}
