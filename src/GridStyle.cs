/*
 * Static helpers that apply a shared DevExpress grid setup and provide custom-draw handlers. The
 * public SetGridDefaultStyle overloads all pass through to SetGridDefaultStyle1. It sets the
 * indicator width, column fitting, row wrapping, selection and editing options on the view, then
 * switches the skin for the whole application. GridViewCustomDrawRowIndicator and LoadNullSource
 * take event-handler arguments, so a screen hooks them to the view's row-indicator and custom-draw
 * events. The 60-pixel indicator set here leaves room for the row numbers that the first handler
 * writes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Client.Exp.ShareClass
{
    public static class GridStyle
    {
       
        public static void SetGridDefaultStyle(DevExpress.XtraGrid.GridControl gridControl1, DevExpress.XtraGrid.Views.Grid.GridView gridView1, Boolean isShowGroupPanel,Boolean editFlag)
        {
            SetGridDefaultStyle1(gridControl1, gridView1, false, editFlag);
        }
        public static void SetGridDefaultStyle(DevExpress.XtraGrid.GridControl gridControl1, DevExpress.XtraGrid.Views.Grid.GridView gridView1, Boolean isShowGroupPanel)
        {
            SetGridDefaultStyle1(gridControl1, gridView1, false, false);
        }
        static void SetGridDefaultStyle1(DevExpress.XtraGrid.GridControl gridControl1, DevExpress.XtraGrid.Views.Grid.GridView gridView1, Boolean isShowGroupPanel, Boolean editFlag)
        {
            //序号
            gridView1.IndicatorWidth = 60;
            //自动适应列宽
            gridView1.BestFitColumns();
            gridControl1.UseEmbeddedNavigator = false;
            //允许WRAP显示
            gridView1.OptionsView.RowAutoHeight = true;
            //不控制列宽
            gridView1.OptionsView.ColumnAutoWidth = false;

            //拖动列提示
            if (isShowGroupPanel)
            {
                gridView1.OptionsView.ShowGroupPanel = true;
                gridView1.GroupPanelText = "您可以拖动列头到这里进行分组显示";
            }
            else
            {
                gridView1.OptionsView.ShowGroupPanel = false;
            }
           

            if (editFlag)
            {
                gridView1.OptionsBehavior.Editable = false;
                gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click; ;
            }
            else
            {
                gridView1.OptionsBehavior.Editable = true;
                gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            }

            // Cell-mode multi-select lets users drag across a block of cells; with column headers
            // turned off, Ctrl+C copies only the cell values.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;

            gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridView1.OptionsDetail.ShowDetailTabs = false;

            // UserLookAndFeel.Default is the default for every DevExpress control that uses it, so
            // each call restyles the whole application, not just this grid.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2010 Blue");
            
        }

        public static void SetGridDefaultStyle(DevExpress.XtraGrid.GridControl gridControl1, DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            SetGridDefaultStyle(gridControl1, gridView1, false);
        }

        public static void GridViewCustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative row handles belong to group rows and the new-item row, so only data rows
            // get a number; handle 0 shows as 1.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString().Trim();
            }
        }

        /// <summary>
        /// Meant for a custom-draw event of the view: sender must be a GridView or the cast throws,
        /// and graphics is only used to measure the text, while drawing goes to e.Graphics.
        /// </summary>
        public static void LoadNullSource(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e, Graphics graphics)
        {
            DevExpress.XtraGrid.Views.Grid.GridView mGridView = (GridView)sender;//sender为GridView
            BindingSource dataSource = mGridView.DataSource as BindingSource;//值
            //设置输出值
            string s = "未查询到数据!";//空时要求输出值
            Font drawFont = new Font("宋体", 18, FontStyle.Bold);//字体设置   
            SizeF f = graphics.MeasureString(s, drawFont);//获取字符宽度
            // Offset that centres the text: an 800-pixel area and 200-pixel text give (800 - 200)
            // / 2 = 300.
            int dx = Convert.ToInt32((e.Bounds.Width - f.Width) / 2);//获取x
            // Either an empty view or an empty bound BindingSource triggers the message;
            // dataSource is null when the view is bound to anything else, which leaves only the
            // row count test.
            if (mGridView.RowCount == 0 || (dataSource != null && dataSource.Count == 0))//如果gridview为空且值的个数为0体育输出s，同时输出显示宽度
            {
                Rectangle r = new Rectangle(e.Bounds.Top + dx, e.Bounds.Left + 68, e.Bounds.Right - 5, e.Bounds.Height - 70);//char x与y 这个0，68是头部到底部距离
                e.Graphics.DrawString(s, drawFont, Brushes.Black, r);//绘制文本 这个r是你要写文字的位置
            }
        }
    }
}
