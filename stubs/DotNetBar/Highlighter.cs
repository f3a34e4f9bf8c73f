// Stand-in for DotNetBar Validator.Highlighter: draws a coloured frame around the focused control.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    /// <summary>
    /// The colour of the focus frame.
    /// </summary>
    public enum eHighlightColor
    {
        Blue,
        Orange
    }

    /// <summary>
    /// Frames the focused control on its parent while it has focus.
    /// </summary>
    public class Highlighter : Component
    {
        private readonly HashSet<Control> _controls = new HashSet<Control>();
        private Control _focused;

        public Control ContainerControl { get; set; }

        public eHighlightColor FocusHighlightColor { get; set; }

        /// <summary>
        /// Turns the focus frame on or off for a control.
        /// </summary>
        public void SetHighlightOnFocus(Control control, bool highlight)
        {
            if (highlight && _controls.Add(control))
            {
                control.Enter += Control_Enter;
                control.Leave += Control_Leave;
            }
            else if (!highlight && _controls.Remove(control))
            {
                control.Enter -= Control_Enter;
                control.Leave -= Control_Leave;
            }
        }

        private void Control_Enter(object sender, System.EventArgs e)
        {
            _focused = (Control)sender;
            if (_focused.Parent != null)
            {
                _focused.Parent.Paint -= Parent_Paint;
                _focused.Parent.Paint += Parent_Paint;
                _focused.Parent.Invalidate(Rectangle.Inflate(_focused.Bounds, 3, 3));
            }
        }

        private void Control_Leave(object sender, System.EventArgs e)
        {
            Control control = (Control)sender;
            _focused = null;
            if (control.Parent != null)
            {
                control.Parent.Invalidate(Rectangle.Inflate(control.Bounds, 3, 3));
            }
        }

        private void Parent_Paint(object sender, PaintEventArgs e)
        {
            if (_focused == null || _focused.Parent != sender)
            {
                return;
            }
            Color color = FocusHighlightColor == eHighlightColor.Orange ? Color.Orange : Color.DodgerBlue;
            using (Pen pen = new Pen(color, 2))
            {
                e.Graphics.DrawRectangle(pen, Rectangle.Inflate(_focused.Bounds, 2, 2));
            }
        }
    }
}
