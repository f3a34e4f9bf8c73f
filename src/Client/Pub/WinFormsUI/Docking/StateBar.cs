using System.Drawing;
using System.Windows.Forms;

namespace Client.Pub.WinFormsUI.Docking
{
    /// <summary>
    /// A small borderless window that says what the program is busy with.
    /// </summary>
    public class StateBar : Form
    {
        private readonly Label _label = new Label();

        public StateBar()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(280, 60);
            BackColor = Color.SteelBlue;
            Padding = new Padding(2);
            _label.Dock = DockStyle.Fill;
            _label.TextAlign = ContentAlignment.MiddleCenter;
            _label.BackColor = Color.White;
            Controls.Add(_label);
        }

        /// <summary>
        /// Shows the window on top of the others with the given text.
        /// </summary>
        public void Show(string text)
        {
            Show(text, true);
        }

        /// <summary>
        /// Shows the window with the given text, on top of the others when topMost is set.
        /// </summary>
        public void Show(string text, bool topMost)
        {
            _label.Text = text;
            TopMost = topMost;
            Show();
            Refresh();
            Application.DoEvents();
        }
    }
}
