// Stand-in for DevExpress XtraGrid views: row access, focus, selection, editing and the events of grid and layout views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Handles a custom paint of a view area.</summary>
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    /// <summary>Handles a custom paint of a cell.</summary>
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>Handles a change of the focused row.</summary>
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>Handles a change of a cell value.</summary>
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>The graphics and bounds of an area to paint.</summary>
    public class CustomDrawEventArgs : EventArgs
    {
        /// <summary>Makes the arguments.</summary>
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        /// <summary>The graphics to paint with.</summary>
        public Graphics Graphics { get; }

        /// <summary>The area to paint.</summary>
        public Rectangle Bounds { get; }
    }

    /// <summary>A cell about to be shown; a handler can set its colours.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        /// <summary>Makes the arguments for a row.</summary>
        public RowCellCustomDrawEventArgs(int rowHandle) => RowHandle = rowHandle;

        /// <summary>The row of the cell.</summary>
        public int RowHandle { get; }

        /// <summary>The colours of the cell.</summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The old and new focused rows.</summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        /// <summary>Makes the arguments.</summary>
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        /// <summary>The row focused before.</summary>
        public int PrevFocusedRowHandle { get; }

        /// <summary>The row focused now.</summary>
        public int FocusedRowHandle { get; }
    }

    /// <summary>The cell whose value changed and its new value.</summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        /// <summary>Makes the arguments.</summary>
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        /// <summary>The row of the cell.</summary>
        public int RowHandle { get; }

        /// <summary>The column of the cell; null when the field has no column.</summary>
        public GridColumn Column { get; }

        /// <summary>The new value.</summary>
        public object Value { get; }
    }

    /// <summary>The base of views: a name, the grid that shows it and mouse and key events.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        /// <summary>The view name.</summary>
        public string Name { get; set; }

        /// <summary>The grid that shows this view.</summary>
        public GridControl GridControl { get; set; }

        /// <summary>The data source of the grid.</summary>
        public object DataSource => GridControl?.DataSource;

        /// <summary>Raised when the view is clicked.</summary>
        public event EventHandler Click;

        /// <summary>Raised when the view is double-clicked.</summary>
        public event EventHandler DoubleClick;

        /// <summary>Raised when a key is pressed in the view.</summary>
        public event KeyEventHandler KeyDown;

        /// <summary>Gives the keyboard focus to the grid.</summary>
        public bool Focus() => GridControl != null && GridControl.FocusGrid();

        internal void RaiseClick(EventArgs e, bool twice) => (twice ? DoubleClick : Click)?.Invoke(this, e);

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        /// <summary>Starts designer initialisation.</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ends designer initialisation.</summary>
        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A view of rows and Columns. Row handles are indexes into the data source's rows in their
    /// current order.
    /// </summary>
    public class ColumnView : BaseView
    {
        const int InvalidRowHandle = int.MinValue;
        readonly List<object> selected = new List<object>();
        GridColumn focusedColumn;
        int focused;
        int reported = InvalidRowHandle;

        /// <summary>Makes a view without Columns.</summary>
        public ColumnView() => Columns = new GridColumnCollection(this);

        /// <summary>The Columns.</summary>
        public GridColumnCollection Columns { get; }

        /// <summary>Editing options.</summary>
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();

        /// <summary>Selection options.</summary>
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();

        /// <summary>The editor open in the focused cell, or null.</summary>
        public BaseEdit ActiveEditor { get; internal set; }

        /// <summary>The focused column; the first visible one until a cell is focused.</summary>
        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set { focusedColumn = value; }
        }

        /// <summary>The number of rows.</summary>
        public int RowCount => List?.Count ?? 0;

        /// <summary>The focused row, kept within the rows; invalid when there are none.</summary>
        public int FocusedRowHandle
        {
            get
            {
                int n = RowCount;
                return n == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(focused, n - 1));
            }
            set
            {
                focused = value;
                GridControl?.SetCurrent(FocusedRowHandle);
                CheckFocus();
            }
        }

        /// <summary>Raised when the focused row changes.</summary>
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>Raised when a cell value is changed by editing or by SetRowCellValue.</summary>
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>Raised before a cell editor opens; cancelling keeps the cell read-only.</summary>
        public event CancelEventHandler ShowingEditor;

        /// <summary>Raised after a cell editor opens.</summary>
        public event EventHandler ShownEditor;

        /// <summary>Raised when AddNewRow adds a row.</summary>
        public event InitNewRowEventHandler InitNewRow;

        /// <summary>Raised to paint the view when it has no rows.</summary>
        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        internal IList List => GridControl?.List;

        /// <summary>The visible columns in VisibleIndex order.</summary>
        internal List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        /// <summary>Returns the data item of a row, or null.</summary>
        public object GetRow(int rowHandle)
        {
            IList list = List;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        /// <summary>Returns the DataRow of a row, or null when the source holds no DataRows.</summary>
        public DataRow GetDataRow(int rowHandle) => Key(GetRow(rowHandle)) as DataRow;

        /// <summary>Returns the value of a field in a row, or null.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName) => ReadField(GetRow(rowHandle), fieldName);

        /// <summary>Returns the value of a column in a row, or null.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        /// <summary>Writes a field of a row to the data source.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetValue(rowHandle, fieldName, Columns[fieldName], value);

        /// <summary>Writes a column of a row to the data source.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetValue(rowHandle, column.FieldName, column, value);

        /// <summary>Returns the selected rows in order; without multi-select, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect)
            {
                int h = FocusedRowHandle;
                return h >= 0 ? new[] { h } : new int[0];
            }
            List<int> rows = new List<int>();
            for (int i = 0; i < RowCount; i++)
            {
                if (selected.Contains(Key(GetRow(i))))
                {
                    rows.Add(i);
                }
            }
            return rows.ToArray();
        }

        /// <summary>Appends a row to the data source, focuses it and raises InitNewRow.</summary>
        public void AddNewRow()
        {
            IBindingList list = List as IBindingList;
            if (list == null)
            {
                return;
            }
            object item = list.AddNew();
            (item as IEditableObject)?.EndEdit();
            focused = list.IndexOf(item);
            GridControl.Fill();
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(focused));
        }

        /// <summary>Removes a row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            object item = GetRow(rowHandle);
            if (item == null)
            {
                return;
            }
            selected.Remove(Key(item));
            if (item is DataRowView)
            {
                ((DataRowView)item).Delete();
            }
            else
            {
                List.RemoveAt(rowHandle);
            }
            GridControl.Fill();
        }

        /// <summary>Focuses the first row.</summary>
        public void MoveFirst() => FocusedRowHandle = 0;

        /// <summary>Focuses the next row.</summary>
        public void MoveNext() => FocusedRowHandle = FocusedRowHandle + 1;

        /// <summary>Focuses the previous row.</summary>
        public void MovePrev() => FocusedRowHandle = Math.Max(0, FocusedRowHandle - 1);

        /// <summary>Commits the open cell editor.</summary>
        public void CloseEditor() => GridControl?.EndEdit();

        /// <summary>Commits the focused row; values are written as they are edited, so this closes the editor.</summary>
        public void UpdateCurrentRow() => CloseEditor();

        /// <summary>Reloads the rows from the data source.</summary>
        public void RefreshData() => GridControl?.Fill();

        /// <summary>Reads a field of a DataRow, DataRowView or object; null when it has none.</summary>
        internal static object ReadField(object item, string field)
        {
            if (item == null || field == null)
            {
                return null;
            }
            DataRow r = Key(item) as DataRow;
            if (r != null)
            {
                return r.Table.Columns.Contains(field) ? r[field] : null;
            }
            PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(field, true);
            return p == null ? null : p.GetValue(item);
        }

        /// <summary>
        /// Adds a column per field when the view has none or only generated ones for other fields,
        /// and focuses and selects the first row.
        /// </summary>
        internal void DataBound()
        {
            List<string> fields = FieldNames(List).ToList();
            if (Columns.All(c => c.Generated) && !fields.SequenceEqual(Columns.Select(c => c.FieldName)))
            {
                Columns.Clear();
                foreach (string f in fields)
                {
                    GridColumn c = new GridColumn();
                    c.FieldName = f;
                    c.Caption = f;
                    c.Name = "col" + f;
                    c.Generated = true;
                    Columns.Add(c);
                    c.Visible = true;
                }
            }
            focused = 0;
            selected.Clear();
            if (RowCount > 0)
            {
                selected.Add(Key(GetRow(0)));
            }
        }

        /// <summary>Raises FocusedRowChanged when the focused row differs from the one last reported.</summary>
        internal void CheckFocus()
        {
            int h = FocusedRowHandle;
            if (h == reported)
            {
                return;
            }
            int old = reported;
            reported = h;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, h));
        }

        internal void SelectFromGrid(IEnumerable<int> rows)
        {
            selected.Clear();
            selected.AddRange(rows.Distinct().Select(h => Key(GetRow(h))));
        }

        internal void RaiseShowingEditor(CancelEventArgs e) => ShowingEditor?.Invoke(this, e);

        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);

        internal void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e) => CustomDrawEmptyForeground?.Invoke(this, e);

        void SetValue(int rowHandle, string field, GridColumn column, object value)
        {
            object item = GetRow(rowHandle);
            if (item == null || field == null)
            {
                return;
            }
            DataRow r = Key(item) as DataRow;
            if (r != null)
            {
                if (r.Table.Columns.Contains(field))
                {
                    r[field] = value ?? DBNull.Value;
                }
            }
            else
            {
                PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(field, true);
                if (p == null || p.IsReadOnly)
                {
                    return;
                }
                p.SetValue(item, value is string && p.PropertyType != typeof(string) ? p.Converter.ConvertFromString((string)value) : value);
            }
            GridControl.RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        static object Key(object item)
        {
            DataRowView rv = item as DataRowView;
            return rv != null ? rv.Row : item;
        }

        static IEnumerable<string> FieldNames(IList list)
        {
            ITypedList typed = list as ITypedList;
            if (typed != null)
            {
                return typed.GetItemProperties(null).Cast<PropertyDescriptor>().Select(p => p.Name);
            }
            if (list == null || list.Count == 0)
            {
                return new string[0];
            }
            DataRow r = list[0] as DataRow;
            if (r != null)
            {
                return r.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName);
            }
            return TypeDescriptor.GetProperties(list[0]).Cast<PropertyDescriptor>().Select(p => p.Name);
        }
    }

    /// <summary>Editing options. Cells can be edited only when Editable is set and ReadOnly is not; the rest are kept only.</summary>
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
    }

    /// <summary>Selection options: several rows, or cells in CellSelect mode, can be selected when MultiSelect is set.</summary>
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }
}
