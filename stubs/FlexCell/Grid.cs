// Stand-in for FlexCell.Grid: a cell table with merges and borders that loads templates, paints, previews and prints.
//
// Template file (.flx) of this stand-in: UTF-8 text, one command a line, lines starting with # are comments.
// Row 0 and column 0 are the headers, data cells are 1-based. Sizes are pixels (hundredths of an inch on paper).
//   size ROWS COLS        grid size, counting the header row and column
//   widths W1 W2 ...      widths of columns 1, 2, ...; the last value repeats for the remaining columns
//   heights H1 H2 ...     heights of rows 1, 2, ... in the same way
//   text R C TEXT         cell text, the rest of the line
//   merge R1 C1 R2 C2     joins the block into one cell
//   border R1 C1 R2 C2    thin lines round and inside the block
//   barcode R C           the cell shows its text as a Code 128 bar code
//   bold R C              bold text
//   align R1 C1 R2 C2 A   alignment of the block, an AlignmentEnum name
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FlexCell
{
    /// <summary>
    /// A grid of cells that paints itself and prints its pages.
    /// </summary>
    public class Grid : ScrollableControl
    {
        private const int DefaultWidth = 70;
        /// <summary>
        /// Row height when none is set: an A4 page inside its margins holds 47 such rows, a back-bill slip's block.
        /// </summary>
        private const int DefaultHeight = 23;
        private const int HeadWidth = 36;

        /// <summary>
        /// Code 128 bar and space widths, six per symbol value 0 to 106 (106 is the stop, whose last bar is added apart).
        /// </summary>
        private const string Code128 =
            "212222222122222221121223121322131222122213122312132212221213221312231212112232122132122231113222123122" +
            "123221223211221132221231213212223112312131311222321122321221312212322112322211212123212321232121111323" +
            "131123131321112313132113132311211313231113231311112133112331132131113123113321133121313121211331231131" +
            "213113213311213131311123311321331121312113312311332111314111221411431111111224111422121124121421141122" +
            "141221112214112412122114122411142112142211241211221114413111241112134111111242121142121241114212124112" +
            "124211411212421112421211212141214121412121111143111341131141114113114311411113411311113141114131311141" +
            "411131211412211214211232233111";

        private static readonly Graphics Measure = Graphics.FromImage(new Bitmap(1, 1));
        private static int jobs;
        private readonly List<List<CellData>> cells = new List<List<CellData>>();
        private readonly List<int> colWidths = new List<int>();
        private readonly List<int> rowHeights = new List<int>();
        private readonly List<int[]> merges = new List<int[]>();
        private bool autoRedraw = true;

        /// <summary>
        /// What one cell holds. Borders has bit 1 left, 2 top, 4 right, 8 bottom.
        /// </summary>
        internal class CellData
        {
            public string Text = "";
            public CellTypeEnum Type;
            public BarcodeTypeEnum Barcode;
            public bool Bold;
            public bool Wrap;
            public AlignmentEnum Align;
            public int Borders;
        }

        public Grid()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = Color.White;
            DefaultFont = new Font("SimSun", 9F);
            GridColor = Color.Silver;
            PageSetup = new PageSetup();
            Cols = 10;
            Rows = 10;
        }

        public new Font DefaultFont { get; set; }

        public Color GridColor { get; set; }

        public Image CheckedImage { get; set; }

        public Image UncheckedImage { get; set; }

        /// <summary>
        /// When true, bar codes fill the width of their cell.
        /// </summary>
        public bool StretchBarcode { get; set; }

        public PageSetup PageSetup { get; private set; }

        /// <summary>
        /// When false, changes are not painted until it is set back to true.
        /// </summary>
        public bool AutoRedraw
        {
            get { return autoRedraw; }
            set { autoRedraw = value; Changed(); }
        }

        /// <summary>
        /// Number of rows, counting the header row.
        /// </summary>
        public int Rows
        {
            get { return cells.Count; }
            set
            {
                while (cells.Count < value)
                {
                    cells.Add(NewRow());
                    rowHeights.Add(DefaultHeight);
                }
                if (cells.Count > value)
                {
                    cells.RemoveRange(value, cells.Count - value);
                    rowHeights.RemoveRange(value, rowHeights.Count - value);
                    merges.RemoveAll(m => m[2] >= value);
                }
                Changed();
            }
        }

        /// <summary>
        /// Number of columns, counting the header column.
        /// </summary>
        public int Cols
        {
            get { return colWidths.Count; }
            set
            {
                while (colWidths.Count < value)
                {
                    colWidths.Add(DefaultWidth);
                    cells.ForEach(r => r.Add(new CellData()));
                }
                if (colWidths.Count > value)
                {
                    colWidths.RemoveRange(value, colWidths.Count - value);
                    cells.ForEach(r => r.RemoveRange(value, r.Count - value));
                    merges.RemoveAll(m => m[3] >= value);
                }
                Changed();
            }
        }

        public Cell Cell(int row, int col)
        {
            return new Cell(this, row, col);
        }

        public Range Range(int row1, int col1, int row2, int col2)
        {
            return new Range(this, row1, col1, row2, col2);
        }

        public Row Row(int row)
        {
            return new Row(this, row);
        }

        /// <summary>
        /// Inserts empty rows before the given row; the rows below and their merges move down.
        /// </summary>
        public void InsertRow(int row, int count)
        {
            for (int i = 0; i < count; i++)
            {
                cells.Insert(row, NewRow());
                rowHeights.Insert(row, DefaultHeight);
            }
            foreach (int[] m in merges)
            {
                if (m[0] >= row)
                {
                    m[0] += count;
                }
                if (m[2] >= row)
                {
                    m[2] += count;
                }
            }
            Changed();
        }

        /// <summary>
        /// Loads a template file in the format described at the top of this file.
        /// </summary>
        public void OpenFile(string path)
        {
            Rows = 0;
            Cols = 0;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                string[] p = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length == 0 || p[0].StartsWith("#"))
                {
                    continue;
                }
                int[] n = p.Skip(1).Select(s => { int v; int.TryParse(s, out v); return v; }).ToArray();
                switch (p[0])
                {
                    case "size":
                        Cols = n[1];
                        Rows = n[0];
                        break;
                    case "widths":
                        for (int c = 1; c < Cols; c++)
                        {
                            colWidths[c] = n[Math.Min(c, n.Length) - 1];
                        }
                        break;
                    case "heights":
                        for (int r = 1; r < Rows; r++)
                        {
                            rowHeights[r] = n[Math.Min(r, n.Length) - 1];
                        }
                        break;
                    case "text":
                        string[] t = line.Split(new[] { ' ' }, 4);
                        Data(n[0], n[1]).Text = t.Length > 3 ? t[3] : "";
                        break;
                    case "merge":
                        AddMerge(n[0], n[1], n[2], n[3]);
                        break;
                    case "border":
                        Range(n[0], n[1], n[2], n[3]).set_Borders(EdgeEnum.Outside | EdgeEnum.Inside, LineStyleEnum.Thin);
                        break;
                    case "barcode":
                        Data(n[0], n[1]).Type = CellTypeEnum.Barcode;
                        break;
                    case "bold":
                        Data(n[0], n[1]).Bold = true;
                        break;
                    case "align":
                        Range(n[0], n[1], n[2], n[3]).Alignment = (AlignmentEnum)Enum.Parse(typeof(AlignmentEnum), p[5]);
                        break;
                }
            }
            Changed();
        }

        /// <summary>
        /// Shows the pages in a preview window. A plain window, since a print preview dialog needs an installed printer under Mono.
        /// </summary>
        public void PrintPreview()
        {
            List<Bitmap> pages = RenderPages(1);
            using (Form form = new Form { Text = "打印预览", Width = 900, Height = 700, AutoScroll = true, BackColor = Color.Gray })
            {
                int y = 10;
                foreach (Bitmap page in pages)
                {
                    form.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, y) });
                    y += page.Height + 10;
                }
                form.ShowDialog();
            }
            pages.ForEach(p => p.Dispose());
        }

        /// <summary>
        /// The printer stand-in: writes each page as a PNG into the folder of the appSetting PrinterOutput, under the program's folder when relative.
        /// </summary>
        public void Print()
        {
            string dir = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["PrinterOutput"] ?? "PrinterOutput");
            Directory.CreateDirectory(dir);
            string name = DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + (++jobs);
            List<Bitmap> pages = RenderPages(2);
            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].Save(Path.Combine(dir, name + "_" + (i + 1) + ".png"), ImageFormat.Png);
                pages[i].Dispose();
            }
        }

        internal CellData Data(int row, int col)
        {
            return cells[row][col];
        }

        internal void Changed()
        {
            if (!autoRedraw)
            {
                return;
            }
            int h = DefaultHeight;
            for (int r = 1; r < Rows; r++)
            {
                h += RowHeight(r);
            }
            AutoScrollMinSize = new Size(HeadWidth + colWidths.Skip(1).Sum(), h);
            Invalidate();
        }

        internal void AddMerge(int r1, int c1, int r2, int c2)
        {
            merges.RemoveAll(m => m[0] <= r2 && m[2] >= r1 && m[1] <= c2 && m[3] >= c1);
            if (r1 != r2 || c1 != c2)
            {
                merges.Add(new[] { r1, c1, r2, c2 });
            }
            Changed();
        }

        internal void DeleteRow(int row)
        {
            cells.RemoveAt(row);
            rowHeights.RemoveAt(row);
            merges.RemoveAll(m => m[0] == row && m[2] == row);
            foreach (int[] m in merges)
            {
                if (m[0] > row)
                {
                    m[0]--;
                }
                if (m[2] >= row)
                {
                    m[2]--;
                }
            }
            Changed();
        }

        internal void SetRowHeight(int row, int height)
        {
            rowHeights[row] = height;
            Changed();
        }

        /// <summary>
        /// Height of a row; a negative set height fits the row to the text of its cells.
        /// </summary>
        internal int RowHeight(int row)
        {
            int h = rowHeights[row];
            if (h >= 0)
            {
                return h;
            }
            h = DefaultHeight;
            for (int c = 1; c < Cols; c++)
            {
                int[] a = Area(row, c);
                CellData d = cells[row][c];
                if (a[0] == a[2] && a[1] == c && d.Text.Length > 0)
                {
                    int w = d.Wrap ? colWidths.Skip(a[1]).Take(a[3] - a[1] + 1).Sum() - 4 : int.MaxValue;
                    using (Font f = CellFont(d))
                    {
                        h = Math.Max(h, (int)Measure.MeasureString(d.Text, f, w).Height + 6);
                    }
                }
            }
            return h;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            float x = HeadWidth;
            for (int c = 1; c < Cols; c++)
            {
                DrawHead(g, c.ToString(), new RectangleF(x, 0, colWidths[c], DefaultHeight));
                x += colWidths[c];
            }
            float y = DefaultHeight;
            for (int r = 1; r < Rows; r++)
            {
                int h = RowHeight(r);
                DrawHead(g, r.ToString(), new RectangleF(0, y, HeadWidth, h));
                y += h;
            }
            g.TranslateTransform(HeadWidth, DefaultHeight);
            DrawCells(g, 1, Rows - 1, true);
        }

        private List<CellData> NewRow()
        {
            return Enumerable.Range(0, Cols).Select(i => new CellData()).ToList();
        }

        /// <summary>
        /// The merged block holding a cell, or the cell alone, as { row1, col1, row2, col2 }.
        /// </summary>
        private int[] Area(int row, int col)
        {
            foreach (int[] m in merges)
            {
                if (row >= m[0] && row <= m[2] && col >= m[1] && col <= m[3])
                {
                    return m;
                }
            }
            return new[] { row, col, row, col };
        }

        private Font CellFont(CellData d)
        {
            return new Font(DefaultFont, d.Bold ? FontStyle.Bold : FontStyle.Regular);
        }

        private void DrawHead(Graphics g, string text, RectangleF rc)
        {
            g.FillRectangle(SystemBrushes.Control, rc);
            g.DrawRectangle(SystemPens.ControlDark, rc.X, rc.Y, rc.Width, rc.Height);
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(text, Font, Brushes.Black, rc, sf);
            }
        }

        /// <summary>
        /// Draws rows top to bottom with the top-left of cell (top, 1) at the origin. Grid lines only on screen.
        /// </summary>
        private void DrawCells(Graphics g, int top, int bottom, bool screen)
        {
            float[] xs = new float[Cols + 1];
            for (int c = 1; c < Cols; c++)
            {
                xs[c + 1] = xs[c] + colWidths[c];
            }
            float[] ys = new float[Rows + 1];
            for (int r = 1; r < Rows; r++)
            {
                ys[r + 1] = ys[r] + RowHeight(r);
            }
            float y0 = top < Rows ? ys[top] : 0;
            using (Pen gridPen = new Pen(GridColor))
            using (Pen pen = new Pen(Color.Black))
            {
                for (int r = top; r <= bottom; r++)
                {
                    for (int c = 1; c < Cols; c++)
                    {
                        int[] a = Area(r, c);
                        if (c != a[1] || r != Math.Max(a[0], top))
                        {
                            continue;
                        }
                        RectangleF rc = RectangleF.FromLTRB(xs[a[1]], ys[a[0]] - y0, xs[a[3] + 1], ys[a[2] + 1] - y0);
                        if (screen)
                        {
                            g.DrawRectangle(gridPen, rc.X, rc.Y, rc.Width, rc.Height);
                        }
                        DrawContent(g, cells[a[0]][a[1]], rc);
                    }
                }
                for (int r = top; r <= bottom; r++)
                {
                    for (int c = 1; c < Cols; c++)
                    {
                        int b = cells[r][c].Borders;
                        if (b == 0)
                        {
                            continue;
                        }
                        int[] a = Area(r, c);
                        float l = xs[c], t = ys[r] - y0, rt = xs[c + 1], bt = ys[r + 1] - y0;
                        if ((b & 1) != 0 && c == a[1]) g.DrawLine(pen, l, t, l, bt);
                        if ((b & 2) != 0 && r == a[0]) g.DrawLine(pen, l, t, rt, t);
                        if ((b & 4) != 0 && c == a[3]) g.DrawLine(pen, rt, t, rt, bt);
                        if ((b & 8) != 0 && r == a[2]) g.DrawLine(pen, l, bt, rt, bt);
                    }
                }
            }
        }

        private void DrawContent(Graphics g, CellData d, RectangleF rc)
        {
            if (d.Text.Length == 0)
            {
                return;
            }
            using (Font f = CellFont(d))
            using (StringFormat sf = new StringFormat())
            {
                sf.LineAlignment = StringAlignment.Center;
                if (d.Type == CellTypeEnum.Barcode)
                {
                    sf.Alignment = StringAlignment.Center;
                    float textTop = rc.Bottom - f.GetHeight(g) - 1;
                    DrawBars(g, d.Text, RectangleF.FromLTRB(rc.X, rc.Y + 2, rc.Right, textTop));
                    g.DrawString(d.Text, f, Brushes.Black, RectangleF.FromLTRB(rc.X, textTop, rc.Right, rc.Bottom), sf);
                    return;
                }
                sf.Alignment = d.Align == AlignmentEnum.CenterCenter ? StringAlignment.Center
                    : d.Align == AlignmentEnum.GeneralRight ? StringAlignment.Far : StringAlignment.Near;
                if (!d.Wrap)
                {
                    sf.FormatFlags = StringFormatFlags.NoWrap;
                }
                Region clip = g.Clip;
                g.IntersectClip(rc);
                g.DrawString(d.Text, f, Brushes.Black, RectangleF.Inflate(rc, -2, 0), sf);
                g.Clip = clip;
            }
        }

        /// <summary>
        /// Draws text as Code 128, code set B, centred in the box with a quiet zone of ten modules each side.
        /// </summary>
        private void DrawBars(Graphics g, string text, RectangleF box)
        {
            List<int> codes = new List<int> { 104 };
            codes.AddRange(text.Select(ch => ch < 32 || ch > 127 ? 0 : ch - 32));
            int sum = 104;
            for (int i = 1; i < codes.Count; i++)
            {
                sum += i * codes[i];
            }
            codes.Add(sum % 103);
            codes.Add(106);
            string bars = string.Concat(codes.Select(v => Code128.Substring(v * 6, 6))) + "2";
            int modules = bars.Sum(ch => ch - '0');
            float m = box.Width / (modules + 20);
            if (!StretchBarcode)
            {
                m = Math.Min(m, 2f);
            }
            float x = box.X + (box.Width - m * modules) / 2;
            for (int i = 0; i < bars.Length; i++)
            {
                float w = (bars[i] - '0') * m;
                if (i % 2 == 0)
                {
                    g.FillRectangle(Brushes.Black, x, box.Y, w, box.Height);
                }
                x += w;
            }
        }

        /// <summary>
        /// Draws every page on a white bitmap of the paper size, zoom pixels to a hundredth of an inch.
        /// </summary>
        private List<Bitmap> RenderPages(int zoom)
        {
            List<Bitmap> pages = new List<Bitmap>();
            PaperSize paper = PageSetup.PaperSize;
            bool more = true;
            for (int page = 0; more; page++)
            {
                Bitmap bmp = new Bitmap(paper.Width * zoom, paper.Height * zoom);
                bmp.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.ScaleTransform(zoom, zoom);
                    more = DrawPage(g, page);
                }
                pages.Add(bmp);
            }
            return pages;
        }

        /// <summary>
        /// Draws one page in hundredths of an inch: the grid scaled to the width inside the margins,
        /// cut into pages by rows. Returns whether more pages follow.
        /// </summary>
        private bool DrawPage(Graphics g, int page)
        {
            float k = 100f / 2.54f;
            PageSetup p = PageSetup;
            RectangleF area = new RectangleF(p.LeftMargin * k, p.TopMargin * k,
                p.PaperSize.Width - (p.LeftMargin + p.RightMargin) * k, p.PaperSize.Height - (p.TopMargin + p.BottomMargin) * k);
            int width = colWidths.Skip(1).Sum();
            float scale = width > area.Width ? area.Width / width : 1f;
            List<int> starts = new List<int> { 1 };
            float y = 0;
            for (int r = 1; r < Rows; r++)
            {
                float h = RowHeight(r) * scale;
                if (y > 0 && y + h > area.Height)
                {
                    starts.Add(r);
                    y = 0;
                }
                y += h;
            }
            if (page >= starts.Count)
            {
                return false;
            }
            int top = starts[page];
            int bottom = page + 1 < starts.Count ? starts[page + 1] - 1 : Rows - 1;
            float height = 0;
            for (int r = top; r <= bottom; r++)
            {
                height += RowHeight(r) * scale;
            }
            GraphicsState state = g.Save();
            g.SetClip(new RectangleF(area.X, area.Y, area.Width, height + 1));
            g.TranslateTransform(area.X, area.Y);
            g.ScaleTransform(scale, scale);
            DrawCells(g, top, bottom, false);
            g.Restore(state);
            return page + 1 < starts.Count;
        }
    }
}
