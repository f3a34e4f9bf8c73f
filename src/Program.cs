/*
 * Starts the Windows Forms client. It turns on visual styles, copies the user's identity, company,
 * permission string and key from appSettings into the shared current-user object, then runs
 * frm_Main on the STA thread.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Client.Pub;

namespace Client.Exp.ShareClass
{
    public static class Program
    {
        /// <summary>
        /// Fills the current user from the settings and runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before frm_Main is created, so the main window and anything it opens already
            // see the filled-in user.
            LoadUser();
            Application.Run(new frm_Main());
        }

        /// <summary>
        /// Reads the current user from appSettings.
        /// </summary>
        public static void LoadUser()
        {
            UserInfo user = GetUserInfo.GetCurUserInfo.UserInfo;
            // Convert.ToInt32 gives 0 for a missing key and throws FormatException for non-numeric
            // text; the same holds for CompanyID and NETTYPE.
            user.EmployeeCode = Convert.ToInt32(ConfigurationManager.AppSettings["EmployeeCode"]);
            user.EmployeeName = ConfigurationManager.AppSettings["EmployeeName"];
            user.CompanyID = Convert.ToInt32(ConfigurationManager.AppSettings["CompanyID"]);
            user.CompanyName = ConfigurationManager.AppSettings["CompanyName"];
            user.NETTYPE = Convert.ToInt32(ConfigurationManager.AppSettings["NETTYPE"]);
            user.PopedomString = ConfigurationManager.AppSettings["PopedomString"];
            GetUserInfo.GetCurUserInfo.DECKey = ConfigurationManager.AppSettings["DECKey"];
        }
    }
}
