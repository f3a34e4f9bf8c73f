// Stand-in for DevExpress XtraGrid GridControl: a control that hosts a DataGridView showing the rows of its main view, and exports them to .xls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of its main view in a DataGridView. The data source can be a DataTable,
    /// a DataSet with DataMember, a DataView or a list of objects.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView();
        readonly Label footer = new Label();
        readonly BaseEdit editor = new BaseEdit();
        object dataSource;
        string dataMember;
        BaseView mainView;
        IBindingList bound;
        bool quiet;
        bool pending;

        /// <summary>Makes an empty grid.</summary>
        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            footer.Dock = DockStyle.Bottom;
            footer.Visible = false;
            Controls.Add(grid);
            Controls.Add(footer);
            grid.CurrentCellChanged += GridCurrentCellChanged;
            grid.SelectionChanged += (s, e) => { if (!quiet && View != null) View.SelectFromGrid(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)); };
            grid.CellValueChanged += GridCellValueChanged;
            grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            grid.CellBeginEdit += GridCellBeginEdit;
            grid.EditingControlShowing += (s, e) => { View.ActiveEditor = editor; View.RaiseShownEditor(); };
            // The editor is left once the grid has ended the edit, as a handler may refill the grid.
            grid.CellEndEdit += (s, e) => { View.ActiveEditor = null; RepositoryItem item = Col(e.ColumnIndex).ColumnEdit; if (item != null) BeginInvoke((Action)item.RaiseLeave); };
            grid.CellFormatting += GridCellFormatting;
            grid.CellParsing += GridCellParsing;
            grid.DataError += (s, e) => { e.ThrowException = false; };
            grid.ColumnHeaderMouseClick += GridColumnHeaderMouseClick;
            grid.ColumnWidthChanged += (s, e) => { if (!quiet) Col(e.Column.Index).Width = e.Column.Width; };
            grid.CellClick += (s, e) => ItemClick(e, false);
            grid.CellDoubleClick += (s, e) => ItemClick(e, true);
            grid.Click += (s, e) => { OnClick(e); if (mainView != null) mainView.RaiseClick(e, false); };
            grid.DoubleClick += (s, e) => { OnDoubleClick(e); if (mainView != null) mainView.RaiseClick(e, true); };
            grid.KeyDown += GridKeyDown;
            grid.Paint += GridPaint;
        }

        /// <summary>The rows shown: a DataTable, DataSet, DataView or list of objects.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }

        /// <summary>The table of a DataSet source; empty takes the first table.</summary>
        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value;
                Bind();
            }
        }

        /// <summary>The view that shows the rows.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
                Bind();
            }
        }

        /// <summary>The views of the grid.</summary>
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        /// <summary>The editors the columns use.</summary>
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        /// <summary>Whether a record navigator is shown; the DataGridView has none.</summary>
        public bool UseEmbeddedNavigator { get; set; }

        ColumnView View => mainView as ColumnView;

        /// <summary>The rows of the data source, in their current order.</summary>
        internal IList List
        {
            get
            {
                object s = dataSource;
                DataSet set = s as DataSet;
                if (set != null)
                {
                    s = string.IsNullOrEmpty(dataMember) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[dataMember];
                }
                IListSource source = s as IListSource;
                return source != null ? source.GetList() : s as IList;
            }
        }

        /// <summary>Reloads the rows from the data source.</summary>
        public void RefreshDataSource() => Fill();

        /// <summary>Writes the visible columns and all rows to an .xls file.</summary>
        public void ExportToXls(string filePath) => ExportToXls(filePath, new XlsExportOptions());

        /// <summary>
        /// Writes a header row of the visible column captions, then one row per data row. In
        /// value mode numbers stay numbers; in text mode every cell is its display text.
        /// </summary>
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            sheet.DisplayGridlines = options.ShowGridLines;
            ColumnView v = View;
            List<GridColumn> cols = v == null ? new List<GridColumn>() : v.VisibleColumns;
            IRow head = sheet.CreateRow(0);
            for (int c = 0; c < cols.Count; c++)
            {
                head.CreateCell(c).SetCellValue(cols[c].GetCaption());
                sheet.SetColumnWidth(c, Math.Min(cols[c].Width * 40, 255 * 256));
            }
            for (int r = 0; v != null && r < v.RowCount; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < cols.Count; c++)
                {
                    object o = v.GetRowCellValue(r, cols[c]);
                    if (o == null || o is DBNull)
                    {
                        continue;
                    }
                    TypeCode t = Convert.GetTypeCode(o);
                    if (options.TextExportMode == TextExportMode.Value && t >= TypeCode.SByte && t <= TypeCode.Decimal)
                    {
                        row.CreateCell(c).SetCellValue(Convert.ToDouble(o));
                    }
                    else
                    {
                        row.CreateCell(c).SetCellValue(Convert.ToString(Display(cols[c], o)));
                    }
                }
            }
            using (FileStream fs = File.Create(filePath))
            {
                book.Write(fs);
            }
        }

        /// <summary>Starts designer initialisation.</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ends designer initialisation.</summary>
        public void EndInit()
        {
        }

        /// <summary>Shows the rows once the window exists.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Fill();
        }

        /// <summary>Gives the shortcut menu to the inner grid.</summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            grid.ContextMenuStrip = ContextMenuStrip;
        }

        void Bind()
        {
            if (bound != null)
            {
                bound.ListChanged -= ListChanged;
            }
            bound = List as IBindingList;
            if (bound != null)
            {
                bound.ListChanged += ListChanged;
            }
            if (View != null && dataSource != null)
            {
                View.DataBound();
            }
            Fill();
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (quiet)
            {
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex < grid.Rows.Count)
            {
                RefreshRow(e.NewIndex);
            }
            else
            {
                LayoutChanged();
            }
        }

        /// <summary>Schedules a reload after the rows or columns change.</summary>
        internal void LayoutChanged()
        {
            if (IsHandleCreated && !pending)
            {
                pending = true;
                BeginInvoke(new MethodInvoker(Fill));
            }
        }

        /// <summary>Rebuilds the columns and rows of the inner grid from the view.</summary>
        internal void Fill()
        {
            pending = false;
            ColumnView v = View;
            GridView gv = v as GridView;
            quiet = true;
            grid.Rows.Clear();
            grid.Columns.Clear();
            if (v != null)
            {
                grid.MultiSelect = v.OptionsSelection.MultiSelect;
                grid.SelectionMode = v.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                if (gv != null)
                {
                    grid.AutoSizeColumnsMode = gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    grid.AutoSizeRowsMode = gv.OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
                    grid.DefaultCellStyle.WrapMode = gv.OptionsView.RowAutoHeight ? DataGridViewTriState.True : DataGridViewTriState.False;
                    grid.RowHeadersWidth = gv.IndicatorWidth > 0 ? gv.IndicatorWidth : 40;
                }
                DataView dv = List as DataView;
                foreach (GridColumn c in v.VisibleColumns)
                {
                    // Only check and picture editors get their own column kind here; combo,
                    // look-up, button, memo and link items all show and edit as plain text cells.
                    // DevExpress instead shows each column's repository editor, such as its
                    // drop-down or buttons, in the cells.
                    DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : c.ColumnEdit is RepositoryItemPictureEdit ? (DataGridViewColumn)new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.GetCaption();
                    dc.Width = Math.Max(c.Width, 5);
                    dc.FillWeight = dc.Width;
                    dc.Tag = c;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    grid.Columns.Add(dc);
                    if (dv != null && !string.IsNullOrEmpty(dv.Sort) && dv.Sort.StartsWith("[" + c.FieldName + "]"))
                    {
                        dc.HeaderCell.SortGlyphDirection = dv.Sort.EndsWith(" DESC") ? SortOrder.Descending : SortOrder.Ascending;
                    }
                }
                if (grid.Columns.Count > 0 && v.RowCount > 0)
                {
                    grid.Rows.Add(v.RowCount);
                    for (int i = 0; i < v.RowCount; i++)
                    {
                        ShowRow(i);
                    }
                }
                // The new item row: a blank row at the bottom whose first value adds a row.
                if (gv != null && gv.OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom && bound != null && grid.Columns.Count > 0)
                {
                    // Only the Bottom position gives a new item row in this stub. A Top setting
                    // shows none, unlike DevExpress, which places that row above the data rows.
                    grid.Rows[grid.Rows.Add()].HeaderCell.Value = "*";
                }
                SetCurrent(v.FocusedRowHandle);
                grid.ClearSelection();
                foreach (int h in v.GetSelectedRows().Where(h => h < grid.Rows.Count))
                {
                    foreach (DataGridViewCell cell in grid.Rows[h].Cells)
                    {
                        cell.Selected = true;
                    }
                }
            }
            quiet = false;
            ShowFooter();
            v?.CheckFocus();
        }

        /// <summary>Shows the current values of one row and its footer sums.</summary>
        internal void RefreshRow(int rowHandle)
        {
            bool was = quiet;
            quiet = true;
            ShowRow(rowHandle);
            quiet = was;
            ShowFooter();
        }

        void ShowRow(int h)
        {
            ColumnView v = View;
            if (v == null || h < 0 || h >= grid.Rows.Count)
            {
                return;
            }
            DataGridViewRow row = grid.Rows[h];
            foreach (DataGridViewCell cell in row.Cells)
            {
                object value = v.GetRowCellValue(h, Col(cell.ColumnIndex));
                // A picture column shows its bytes as the image, and nothing where there are none.
                cell.Value = !(cell is DataGridViewImageCell) ? value : value is byte[] ? new ImageConverter().ConvertFrom(value) : null;
            }
            row.HeaderCell.Value = (v as GridView)?.IndicatorText(h);
        }

        void ShowFooter()
        {
            GridView gv = mainView as GridView;
            footer.Visible = gv != null && gv.OptionsView.ShowFooter;
            if (!footer.Visible)
            {
                return;
            }
            // The sums of all columns are joined into one text line in a label under the grid.
            // DevExpress instead shows each summary in a footer cell under its own column.
            footer.Text = string.Join("    ", gv.VisibleColumns.SelectMany(c => c.Summary.Select(s => c.GetCaption() + ": " + s.Compute(gv, c.FieldName))));
        }

        /// <summary>Moves the current cell of the inner grid to a row.</summary>
        internal void SetCurrent(int h)
        {
            if (h < 0 || h >= grid.Rows.Count || grid.Columns.Count == 0 || (grid.CurrentCell != null && grid.CurrentCell.RowIndex == h))
            {
                return;
            }
            bool was = quiet;
            quiet = true;
            int col = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
            grid.CurrentCell = grid.Rows[h].Cells[col];
            quiet = was;
            if (!quiet)
            {
                View.SelectFromGrid(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex));
            }
        }

        /// <summary>Gives the keyboard focus to the inner grid.</summary>
        internal bool FocusGrid() => grid.Focus();

        /// <summary>Ends the open cell edit.</summary>
        internal void EndEdit() => grid.EndEdit();

        /// <summary>Sizes the columns to their contents.</summary>
        internal void BestFit()
        {
            if (grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill && grid.Columns.Count > 0)
            {
                grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        /// <summary>Tells what part of the grid is at a point of this control.</summary>
        internal GridHitTest HitTest(Point pt)
        {
            DataGridViewHitTestType t = grid.HitTest(pt.X - grid.Left, pt.Y - grid.Top).Type;
            return t == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column : t == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : t == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator : GridHitTest.None;
        }

        GridColumn Col(int index) => (GridColumn)grid.Columns[index].Tag;

        static object Display(GridColumn c, object value)
        {
            RepositoryItemLookUpEdit look = c.ColumnEdit as RepositoryItemLookUpEdit;
            return look == null ? value : look.Find(value, look.ValueMember, look.DisplayMember);
        }

        void GridCurrentCellChanged(object sender, EventArgs e)
        {
            if (quiet || View == null || grid.CurrentCell == null || grid.CurrentCell.RowIndex >= View.RowCount)
            {
                return;
            }
            View.FocusedColumn = Col(grid.CurrentCell.ColumnIndex);
            View.FocusedRowHandle = grid.CurrentCell.RowIndex;
        }

        void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (quiet || e.RowIndex < 0 || View == null)
            {
                return;
            }
            // Quiet while the view's handlers run: one that closes the editor commits the cell again.
            quiet = true;
            try
            {
                // A value typed in the new item row adds a row to the source first.
                if (e.RowIndex == List.Count)
                {
                    (bound.AddNew() as IEditableObject)?.EndEdit();
                    LayoutChanged();
                }
                View.SetRowCellValue(e.RowIndex, Col(e.ColumnIndex), grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }
            catch (Exception)
            {
                RefreshRow(e.RowIndex);
            }
            quiet = false;
        }

        void GridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn c = Col(e.ColumnIndex);
            View.FocusedColumn = c;
            CancelEventArgs a = new CancelEventArgs(!View.OptionsBehavior.Editable || View.OptionsBehavior.ReadOnly || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly);
            if (!a.Cancel)
            {
                View.RaiseShowingEditor(a);
            }
            e.Cancel = a.Cancel;
        }

        void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            GridColumn c = Col(e.ColumnIndex);
            if (c.ColumnEdit is RepositoryItemLookUpEdit)
            {
                e.Value = Display(c, e.Value);
            }
            // The errors of a DataRow show as the grid's error icons.
            DataRow r = View.GetDataRow(e.RowIndex);
            if (r != null)
            {
                grid.Rows[e.RowIndex].ErrorText = r.RowError;
                grid[e.ColumnIndex, e.RowIndex].ErrorText = r.Table.Columns.Contains(c.FieldName ?? "") ? r.GetColumnError(c.FieldName) : "";
            }
            RowCellCustomDrawEventArgs a = (mainView as GridView)?.RaiseCustomDrawCell(e.RowIndex);
            // Only the fore colour of the custom draw appearance is used here; other appearance
            // settings a handler makes are ignored. DevExpress applies the whole appearance when
            // it draws the cell.
            if (a != null && !a.Appearance.ForeColor.IsEmpty)
            {
                e.CellStyle.ForeColor = a.Appearance.ForeColor;
            }
        }

        void GridCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            RepositoryItemLookUpEdit look = Col(e.ColumnIndex).ColumnEdit as RepositoryItemLookUpEdit;
            if (look != null)
            {
                e.Value = look.Find(e.Value, look.DisplayMember, look.ValueMember);
                e.ParsingApplied = true;
            }
        }

        void GridColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataView dv = List as DataView;
            string field = Col(e.ColumnIndex).FieldName;
            if (e.Button != MouseButtons.Left || dv == null || field == null || !dv.Table.Columns.Contains(field))
            {
                return;
            }
            bool asc = grid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Ascending;
            // Sorting here writes the source DataView's own Sort, and only for DataView sources
            // and left clicks; on other sources a header click does nothing. DevExpress sorts
            // inside the view for any data source and leaves the source's sort as it is.
            dv.Sort = "[" + field + "]" + (asc ? " DESC" : "");
            Fill();
        }

        void ItemClick(DataGridViewCellEventArgs e, bool twice)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                Col(e.ColumnIndex).ColumnEdit?.RaiseClick(twice);
            }
        }

        void GridKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            mainView?.RaiseKeyDown(e);
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
        }

        void GridPaint(object sender, PaintEventArgs e)
        {
            if (View != null && View.RowCount == 0)
            {
                int top = grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0;
                View.RaiseCustomDrawEmptyForeground(new CustomDrawEventArgs(e.Graphics, new Rectangle(0, top, grid.ClientSize.Width, grid.ClientSize.Height - top)));
            }
        }
    }

    /// <summary>A summary computed over the rows of a column.</summary>
    public class GridSummaryItem
    {
        /// <summary>How the summary is computed.</summary>
        public SummaryItemType SummaryType { get; set; }

        /// <summary>Computes the summary of a field over the view's rows.</summary>
        internal decimal Compute(ColumnView v, string field)
        {
            decimal sum = 0;
            decimal d;
            for (int i = 0; i < v.RowCount && SummaryType == SummaryItemType.Sum; i++)
            {
                sum += decimal.TryParse(Convert.ToString(v.GetRowCellValue(i, field)), out d) ? d : 0;
            }
            // Only Sum is computed in this stub; every other summary type gives the row count.
            // Text that does not parse as a number adds 0 to a sum. DevExpress also computes Min,
            // Max and Average itself.
            return SummaryType == SummaryItemType.Sum ? sum : v.RowCount;
        }
    }

    /// <summary>A summary shown in a column's footer.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        /// <summary>Makes a summary of the given kind.</summary>
        public GridColumnSummaryItem(SummaryItemType summaryType) => SummaryType = summaryType;
    }
}
