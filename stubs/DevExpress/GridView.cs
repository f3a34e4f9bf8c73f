// Stand-in for DevExpress XtraGrid grid and layout views, their columns and option groups.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>What a row indicator shows.</summary>
    public class IndicatorObjectInfoArgs
    {
        /// <summary>Whether the indicator belongs to a data row.</summary>
        public bool IsRowIndicator { get; internal set; }

        /// <summary>The text shown in the indicator.</summary>
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>The part of a grid at a point.</summary>
    public enum GridHitTest
    {
        None,
        Column,
        RowCell,
        RowIndicator
    }

    /// <summary>What is under a point of the grid.</summary>
    public class GridHitInfo
    {
        /// <summary>The part of the grid.</summary>
        public GridHitTest HitTest { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Handles the paint of a row indicator.</summary>
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>Handles a row added by AddNewRow.</summary>
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    /// <summary>Whether rows or cells are selected.</summary>
    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect
    }

    /// <summary>Where the row for new records is.</summary>
    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    /// <summary>A row indicator about to be shown; a handler sets its text.</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        /// <summary>Makes the arguments for a data row.</summary>
        public RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Info = new IndicatorObjectInfoArgs();
            Info.IsRowIndicator = true;
        }

        /// <summary>The row.</summary>
        public int RowHandle { get; }

        /// <summary>What the indicator shows.</summary>
        public IndicatorObjectInfoArgs Info { get; }
    }

    /// <summary>The row added by AddNewRow.</summary>
    public class InitNewRowEventArgs : EventArgs
    {
        /// <summary>Makes the arguments.</summary>
        public InitNewRowEventArgs(int rowHandle) => RowHandle = rowHandle;

        /// <summary>The new row.</summary>
        public int RowHandle { get; }
    }

    /// <summary>A view of rows in a table, with a numbered row indicator and an optional footer of sums.</summary>
    public class GridView : ColumnView
    {
        /// <summary>The width of the row indicator; -1 for the default.</summary>
        public int IndicatorWidth { get; set; } = -1;

        /// <summary>The text of the empty group panel.</summary>
        public string GroupPanelText { get; set; }

        /// <summary>Display options.</summary>
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>Print and export options.</summary>
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

        /// <summary>Keyboard navigation options.</summary>
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();

        /// <summary>Customisation options.</summary>
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        /// <summary>Detail view options.</summary>
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        /// <summary>The number of rows, plus one for the new item row when it is shown at the bottom.</summary>
        public new int RowCount => base.RowCount + (OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom ? 1 : 0);

        /// <summary>Raised for each row to set the row indicator text.</summary>
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        /// <summary>Raised for each cell shown so a handler can set its colours.</summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        /// <summary>Tells what part of the grid is at a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo info = new GridHitInfo();
            info.HitTest = GridControl == null ? GridHitTest.None : GridControl.HitTest(pt);
            return info;
        }

        /// <summary>Sizes the columns to their contents.</summary>
        public void BestFitColumns() => GridControl?.BestFit();

        internal string IndicatorText(int rowHandle)
        {
            RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(rowHandle);
            CustomDrawRowIndicator?.Invoke(this, e);
            return e.Info.DisplayText;
        }

        internal RowCellCustomDrawEventArgs RaiseCustomDrawCell(int rowHandle)
        {
            if (CustomDrawCell == null)
            {
                return null;
            }
            RowCellCustomDrawEventArgs e = new RowCellCustomDrawEventArgs(rowHandle);
            CustomDrawCell(this, e);
            return e;
        }
    }

    /// <summary>Display options. ColumnAutoWidth stretches columns, ShowFooter shows the sums, RowAutoHeight wraps text; the rest are kept only.</summary>
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    /// <summary>Print and export options; kept only.</summary>
    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; }
    }

    /// <summary>Keyboard navigation options; kept only.</summary>
    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
    }

    /// <summary>Customisation options; kept only.</summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }
    }

    /// <summary>Detail view options; kept only.</summary>
    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A view that shows each row as a card; here shown as table rows.</summary>
    public class LayoutView : ColumnView
    {
    }

    /// <summary>The place of a column on a card.</summary>
    public class LayoutViewField
    {
    }

    /// <summary>The card template of a layout view.</summary>
    public class LayoutViewCard
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a view, bound to a field of the rows.</summary>
    public class GridColumn
    {
        bool visible;
        int visibleIndex = -1;

        /// <summary>The field shown.</summary>
        public string FieldName { get; set; }

        /// <summary>The column name.</summary>
        public string Name { get; set; }

        /// <summary>The editor of the cells, or null for a text box.</summary>
        public RepositoryItem ColumnEdit { get; set; }

        /// <summary>Editing options.</summary>
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        /// <summary>The summaries shown in the footer.</summary>
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        /// <summary>The header text.</summary>
        public string Caption { get; set; }

        /// <summary>Whether the column is shown; showing it puts it last.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (value && !visible)
                {
                    visibleIndex = View == null ? 0 : View.Columns.Max(c => c.visibleIndex) + 1;
                }
                visible = value;
                if (!value)
                {
                    visibleIndex = -1;
                }
                Changed();
            }
        }

        /// <summary>The position among shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        /// <summary>The width in pixels.</summary>
        public int Width { get; set; } = 75;

        internal ColumnView View { get; set; }

        internal bool Generated { get; set; }

        internal string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;

        void Changed() => View?.GridControl?.LayoutChanged();
    }

    /// <summary>A column of a layout view.</summary>
    public class LayoutViewColumn : GridColumn
    {
    }

    /// <summary>Editing options of a column: cells can be edited only when AllowEdit is set and ReadOnly is not.</summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>The columns of a view; the string indexer finds a column by field name, then by name.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) => this.view = view;

        /// <summary>The column of a field, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
        }

        /// <summary>Adds columns.</summary>
        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
            {
                Add(c);
            }
        }

        /// <summary>Adds a column and ties it to the view.</summary>
        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.GridControl?.LayoutChanged();
        }
    }
}
