using System.Windows.Forms;
using Client.Pub;

namespace Client.Pub.WinFormsUI.Docking
{
    /// <summary>
    /// A window of the program; it hands out the current user.
    /// </summary>
    public class DockContent : Form
    {
        public static UserInfo userinfo
        {
            get { return GetUserInfo.GetCurUserInfo.UserInfo; }
        }
    }

    /// <summary>
    /// The base of the program's screens.
    /// </summary>
    public class BaseForm : DockContent
    {
    }
}
