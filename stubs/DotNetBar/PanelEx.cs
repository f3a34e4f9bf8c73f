// Stand-in for DotNetBar PanelEx: a panel that paints a colour-scheme gradient, border and text.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// The look of the colour scheme.
    /// </summary>
    public enum eDotNetBarStyle
    {
        StyleManagerControlled,
        Metro
    }

    /// <summary>
    /// A colour taken from the colour scheme.
    /// </summary>
    public enum eColorSchemePart
    {
        None,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    /// <summary>
    /// The border drawn around a panel.
    /// </summary>
    public enum eBorderType
    {
        None,
        SingleLine
    }

    /// <summary>
    /// A colour given either directly or as a part of the colour scheme.
    /// </summary>
    public class ColorEx
    {
        public Color Color { get; set; }

        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>
    /// The background, border and text colours of a panel.
    /// </summary>
    public class ItemStyle
    {
        public ItemStyle()
        {
            BackColor1 = new ColorEx();
            BackColor2 = new ColorEx();
            BorderColor = new ColorEx();
            ForeColor = new ColorEx();
        }

        public StringAlignment Alignment { get; set; }

        public ColorEx BackColor1 { get; private set; }

        public ColorEx BackColor2 { get; private set; }

        public eBorderType Border { get; set; }

        public ColorEx BorderColor { get; private set; }

        public ColorEx ForeColor { get; private set; }

        public int GradientAngle { get; set; }
    }

    /// <summary>
    /// A panel painted with a gradient from BackColor1 to BackColor2 and an optional border.
    /// </summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            Style = new ItemStyle();
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public ItemStyle Style { get; private set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public Color CanvasColor { get; set; }

        /// <summary>
        /// The fill used while the panel is disabled; Empty keeps the gradient.
        /// </summary>
        public Color DisabledBackColor { get; set; }

        /// <summary>
        /// Gives the colour of a style colour under the current scheme.
        /// </summary>
        private Color Resolve(ColorEx color, Color fallback)
        {
            bool metro = ColorSchemeStyle == eDotNetBarStyle.Metro;
            switch (color.ColorSchemePart)
            {
                case eColorSchemePart.PanelBackground:
                    return metro ? Color.White : Color.FromArgb(227, 239, 255);
                case eColorSchemePart.PanelBackground2:
                    return metro ? Color.White : Color.FromArgb(175, 210, 255);
                case eColorSchemePart.PanelBorder:
                    return metro ? Color.FromArgb(200, 200, 200) : Color.FromArgb(101, 147, 207);
                case eColorSchemePart.PanelText:
                    return metro ? Color.Black : Color.FromArgb(21, 66, 139);
            }
            return color.Color.IsEmpty ? fallback : color.Color;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            if (!Enabled && !DisabledBackColor.IsEmpty)
            {
                using (SolidBrush b = new SolidBrush(DisabledBackColor))
                {
                    e.Graphics.FillRectangle(b, r);
                }
            }
            else
            {
                Color c1 = Resolve(Style.BackColor1, BackColor);
                Color c2 = Resolve(Style.BackColor2, c1);
                using (LinearGradientBrush b = new LinearGradientBrush(r, c1, c2, Style.GradientAngle))
                {
                    e.Graphics.FillRectangle(b, r);
                }
            }
            if (Style.Border == eBorderType.SingleLine)
            {
                using (Pen p = new Pen(Resolve(Style.BorderColor, SystemColors.ControlDark)))
                {
                    e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text))
            {
                return;
            }
            using (StringFormat f = new StringFormat())
            using (SolidBrush b = new SolidBrush(Resolve(Style.ForeColor, ForeColor)))
            {
                f.Alignment = Style.Alignment;
                f.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(Text, Font, b, ClientRectangle, f);
            }
        }
    }
}
