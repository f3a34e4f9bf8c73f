using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.DataSet.Exp;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Client.Pub
{
    /// <summary>
    /// Lists the columns of a grid view in their shown order, ticked when shown. OK applies the
    /// list to the view and saves it to XML\key_viewName_set_colum.xml, the file
    /// GridControlTools.data_search reads.
    /// </summary>
    public class frm_GridControlSetting : Form
    {
        private GridView _view;
        private string _key;
        private CheckedListBox lstColumns = new CheckedListBox();

        public frm_GridControlSetting(GridView view, string key)
        {
            _view = view;
            _key = key;
            Text = "列设置";
            ClientSize = new Size(300, 360);
            lstColumns.Bounds = new Rectangle(10, 10, 190, 340);
            lstColumns.CheckOnClick = true;
            foreach (GridColumn column in view.Columns.OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                lstColumns.Items.Add(new ColumnItem(column), column.Visible);
            }
            Controls.Add(lstColumns);
            AddButton("上移", 10, delegate { Move(-1); });
            AddButton("下移", 45, delegate { Move(1); });
            AddButton("确定", 290, delegate { Save(); Close(); });
            AddButton("取消", 325, delegate { Close(); });
        }

        private void AddButton(string text, int top, EventHandler click)
        {
            Button button = new Button { Text = text, Bounds = new Rectangle(210, top, 80, 28) };
            button.Click += click;
            Controls.Add(button);
        }

        /// <summary>
        /// Moves the selected column up or down the list, keeping its tick.
        /// </summary>
        private void Move(int step)
        {
            int i = lstColumns.SelectedIndex;
            if (i < 0 || i + step < 0 || i + step >= lstColumns.Items.Count)
            {
                return;
            }
            object item = lstColumns.Items[i];
            bool check = lstColumns.GetItemChecked(i);
            lstColumns.Items.RemoveAt(i);
            lstColumns.Items.Insert(i + step, item);
            lstColumns.SetItemChecked(i + step, check);
            lstColumns.SelectedIndex = i + step;
        }

        /// <summary>
        /// Gives each column its list position and tick, and writes one set_colum row per column.
        /// </summary>
        private void Save()
        {
            Pub_GridControlXML layout = new Pub_GridControlXML();
            for (int i = 0; i < lstColumns.Items.Count; i++)
            {
                GridColumn column = ((ColumnItem)lstColumns.Items[i]).Column;
                bool shown = lstColumns.GetItemChecked(i);
                column.VisibleIndex = shown ? i : -1;
                layout.set_colum.Rows.Add(column.Name, shown.ToString(), i.ToString());
            }
            System.IO.Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "XML");
            layout.WriteXml(AppDomain.CurrentDomain.BaseDirectory + "XML//" + _key + "_" + _view.Name + "_set_colum.xml");
        }

        /// <summary>
        /// A column shown in the list by its caption.
        /// </summary>
        private class ColumnItem
        {
            public GridColumn Column;

            public ColumnItem(GridColumn column)
            {
                Column = column;
            }

            public override string ToString()
            {
                return string.IsNullOrEmpty(Column.Caption) ? Column.FieldName : Column.Caption;
            }
        }
    }
}
