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
        /// <summary>
        /// Frames the focused input box of the screen.
        /// </summary>
        protected DevComponents.DotNetBar.Validator.Highlighter highlighter1;

        public BaseForm()
        {
            highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            highlighter1.ContainerControl = this;
        }
    }
}
