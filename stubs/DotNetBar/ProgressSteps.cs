// Stand-in for DotNetBar ProgressSteps: a strip of steps drawn left to right, reached steps highlighted.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Where the text of a step sits.
    /// </summary>
    public enum eButtonTextAlignment
    {
        Left,
        Right
    }

    /// <summary>
    /// One step of a ProgressSteps strip; Value 100 marks it reached.
    /// </summary>
    public class StepItem
    {
        public string Name { get; set; }

        /// <summary>
        /// The text, in DotNetBar markup (&lt;br/&gt; breaks lines, other tags are dropped).
        /// </summary>
        public string Text { get; set; }

        public int Value { get; set; }

        public bool HotTracking { get; set; }

        public Size MinimumSize { get; set; }

        /// <summary>
        /// The diameter in pixels of the round mark before the text.
        /// </summary>
        public float SymbolSize { get; set; }

        public eButtonTextAlignment TextAlignment { get; set; }
    }

    /// <summary>
    /// Draws its steps as arrows; reached steps are filled, the last reached one strongest.
    /// </summary>
    public class ProgressSteps : Control
    {
        public ProgressSteps()
        {
            Items = new List<StepItem>();
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public List<StepItem> Items { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int current = Items.FindLastIndex(delegate (StepItem s) { return s.Value >= 100; });
            int x = 0;
            int h = ClientSize.Height - 1;
            int tip = Math.Min(12, h / 2);
            for (int i = 0; i < Items.Count; i++)
            {
                StepItem item = Items[i];
                string text = Regex.Replace(Regex.Replace(item.Text ?? "", "<br\\s*/?>", "\n"), "<[^>]+>", "");
                int symbol = (int)item.SymbolSize;
                Size size = TextRenderer.MeasureText(text, Font);
                int w = Math.Max(item.MinimumSize.Width, size.Width + symbol + 2 * tip + 12);
                Point[] shape =
                {
                    new Point(x, 0), new Point(x + w - tip, 0), new Point(x + w, h / 2),
                    new Point(x + w - tip, h), new Point(x, h), new Point(x + (i == 0 ? 0 : tip), h / 2)
                };
                Color fill = i == current ? Color.FromArgb(255, 200, 110) : item.Value >= 100 ? Color.FromArgb(190, 225, 160) : Color.FromArgb(235, 235, 235);
                using (SolidBrush b = new SolidBrush(fill))
                {
                    g.FillPolygon(b, shape);
                }
                g.DrawPolygon(SystemPens.ControlDark, shape);
                int sx = x + (i == 0 ? 4 : tip + 2);
                Rectangle mark = new Rectangle(sx, (h - symbol) / 2, symbol, symbol);
                g.FillEllipse(item.Value >= 100 ? Brushes.SeaGreen : Brushes.White, mark);
                g.DrawEllipse(SystemPens.ControlDarkDark, mark);
                Rectangle textRect = new Rectangle(sx + symbol + 4, 0, x + w - tip - sx - symbol - 4, h);
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | (item.TextAlignment == eButtonTextAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(g, text, Font, textRect, ForeColor, flags);
                x += w - tip + 2;
            }
        }
    }
}
