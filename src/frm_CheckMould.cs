using System;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Docking;
using Client.Pub.WinFormsUI.Controls;
namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 功能描述	: 模板类型选择
    /// </summary>
    public partial class frm_CheckMould : BaseForm
    {

        public frm_CheckMould()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 1是子单打印模板；2是无子单模板；0是未选择（关闭窗口）
        /// </summary>
        public int MouldType = 0;
        private void frm_CheckMould_Load(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Closing the window without this button leaves MouldType at its initial 0, which no
        /// template choice gives.
        /// </summary>
        private void txtPrint_Click(object sender, EventArgs e)
        {
            if (rboMould1.Checked)
            {
                MouldType = 1;
            }
            else if (rboMould2.Checked)
            {
                MouldType = 2;
            }
            else
            {
                MouldType = 3;
            }
            // The caller reads MouldType after this dialog closes.
            this.Close();

        }
    }

}
