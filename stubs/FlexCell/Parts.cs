// Stand-in for FlexCell: the cell, range and row handles, the page setup and the enums the print screens use.
using System;
using System.Drawing.Printing;

namespace FlexCell
{
    /// <summary>
    /// Cell edges. Values combine, so Outside | Inside means every line of a range.
    /// </summary>
    [Flags]
    public enum EdgeEnum
    {
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        Outside = 15,
        Inside = 16,
        EdgeLeft = 1,
        EdgeTop = 2,
        EdgeRight = 4,
        EdgeBottom = 8
    }

    /// <summary>
    /// Border line styles.
    /// </summary>
    public enum LineStyleEnum
    {
        None,
        Thin
    }

    /// <summary>
    /// What a cell shows: its text, or its text as a bar code.
    /// </summary>
    public enum CellTypeEnum
    {
        TextBox,
        Barcode
    }

    /// <summary>
    /// Bar code kinds. Both are drawn as Code 128 with code set B.
    /// </summary>
    public enum BarcodeTypeEnum
    {
        Code128,
        Code128C
    }

    /// <summary>
    /// Text alignment in a cell. The General values put text on the left.
    /// </summary>
    public enum AlignmentEnum
    {
        GeneralVerticalCenter,
        GeneralRight,
        LeftCenter,
        CenterCenter
    }

    /// <summary>
    /// Paper and margins used when the grid prints. Margins are in centimetres.
    /// </summary>
    public class PageSetup
    {
        /// <summary>
        /// Paper size in hundredths of an inch. A4 by default.
        /// </summary>
        public PaperSize PaperSize = new PaperSize("A4", 827, 1169);

        public float LeftMargin = 1f;
        public float RightMargin = 1f;
        public float TopMargin = 1f;
        public float BottomMargin = 1f;
    }

    /// <summary>
    /// A handle on one cell of a grid.
    /// </summary>
    public class Cell
    {
        private readonly Grid grid;
        private readonly int row;
        private readonly int col;

        internal Cell(Grid grid, int row, int col)
        {
            this.grid = grid;
            this.row = row;
            this.col = col;
        }

        private Grid.CellData Data
        {
            get { return grid.Data(row, col); }
        }

        public string Text
        {
            get { return Data.Text; }
            set { Data.Text = value ?? ""; grid.Changed(); }
        }

        public CellTypeEnum CellType
        {
            get { return Data.Type; }
            set { Data.Type = value; grid.Changed(); }
        }

        public BarcodeTypeEnum BarcodeType
        {
            get { return Data.Barcode; }
            set { Data.Barcode = value; grid.Changed(); }
        }

        public bool FontBold
        {
            get { return Data.Bold; }
            set { Data.Bold = value; grid.Changed(); }
        }

        /// <summary>
        /// Sets the border of the given edges of this cell.
        /// </summary>
        public void set_Border(EdgeEnum edge, LineStyleEnum style)
        {
            grid.Range(row, col, row, col).set_Borders(edge, style);
        }
    }

    /// <summary>
    /// A handle on a block of cells, from (row1, col1) to (row2, col2).
    /// </summary>
    public class Range
    {
        private readonly Grid grid;
        private readonly int r1;
        private readonly int c1;
        private readonly int r2;
        private readonly int c2;

        internal Range(Grid grid, int r1, int c1, int r2, int c2)
        {
            this.grid = grid;
            this.r1 = Math.Min(r1, r2);
            this.c1 = Math.Min(c1, c2);
            this.r2 = Math.Max(r1, r2);
            this.c2 = Math.Max(c1, c2);
        }

        public bool WrapText
        {
            get { return grid.Data(r1, c1).Wrap; }
            set { Each(d => d.Wrap = value); }
        }

        public AlignmentEnum Alignment
        {
            get { return grid.Data(r1, c1).Align; }
            set { Each(d => d.Align = value); }
        }

        /// <summary>
        /// Joins the block into one cell that shows the text of its top-left cell.
        /// </summary>
        public void Merge()
        {
            grid.AddMerge(r1, c1, r2, c2);
        }

        /// <summary>
        /// Sets the border of the given edges: the outer ones and, with Inside, the lines between cells.
        /// </summary>
        public void set_Borders(EdgeEnum edge, LineStyleEnum style)
        {
            for (int r = r1; r <= r2; r++)
            {
                for (int c = c1; c <= c2; c++)
                {
                    int bits = 0;
                    if ((edge & EdgeEnum.Left) != 0 && c == c1) bits |= 1;
                    if ((edge & EdgeEnum.Top) != 0 && r == r1) bits |= 2;
                    if ((edge & EdgeEnum.Right) != 0 && c == c2 || (edge & EdgeEnum.Inside) != 0 && c < c2) bits |= 4;
                    if ((edge & EdgeEnum.Bottom) != 0 && r == r2 || (edge & EdgeEnum.Inside) != 0 && r < r2) bits |= 8;
                    Grid.CellData d = grid.Data(r, c);
                    d.Borders = style == LineStyleEnum.None ? d.Borders & ~bits : d.Borders | bits;
                }
            }
            grid.Changed();
        }

        private void Each(Action<Grid.CellData> set)
        {
            for (int r = r1; r <= r2; r++)
            {
                for (int c = c1; c <= c2; c++)
                {
                    set(grid.Data(r, c));
                }
            }
            grid.Changed();
        }
    }

    /// <summary>
    /// A handle on one row of a grid.
    /// </summary>
    public class Row
    {
        private readonly Grid grid;
        private readonly int row;

        internal Row(Grid grid, int row)
        {
            this.grid = grid;
            this.row = row;
        }

        /// <summary>
        /// Row height in pixels. A negative height fits the row to its text.
        /// </summary>
        public int Height
        {
            get { return grid.RowHeight(row); }
            set { grid.SetRowHeight(row, value); }
        }

        /// <summary>
        /// Removes the row; the rows below move up.
        /// </summary>
        public void Delete()
        {
            grid.DeleteRow(row);
        }
    }
}
