/*
 * A text box with a drop-down grid for choosing a province, city and district row from a table
 * loaded through the SetCityareaSrv service. Init must run after the control sits on a form: it
 * builds the grid as a hidden child of that form, styles it, and loads the data. Typing filters
 * the grid by the text. A double-click or Return copies the focused row into the text box as one
 * string, hides the grid, and raises RefreshDataClick. The grid's visibility is shared state that
 * the click, enter, text-change and selection handlers all toggle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Common.DataSet.Exp;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;
using Client.Pub;
using Common.CommonTools.Pub;

namespace Client.Exp.ShareClass
{
    public partial class CityControl : UserControl
    {
        public delegate void RefreshData();
        /// <summary>
        /// Raised after every double-click and every Return in the text box or grid, even when no
        /// row with a province was taken.
        /// </summary>
        public event RefreshData RefreshDataClick;
        /// <summary>
        /// Starts as an empty typed table, so filtering before GetData succeeds simply yields no
        /// rows.
        /// </summary>
        private System.Data.DataTable dtCityInfo = new Common.DataSet.Exp.CityInfo_DS.CityInfoDataTable();
        /// <summary>
        /// 已选择的省市区列表
        /// </summary>
        public List<SetCityareaObject> CityAreaList { get { return cityareaList; }}
        private List<SetCityareaObject> cityareaList = new List<SetCityareaObject>();
        /// <summary>
        /// Holds the province+city+district text of the last chosen row; setting it does not change
        /// the text box.
        /// </summary>
        public string CityStr { get { return cityStr; } set { cityStr = value; } }
        private string cityStr = "";
        /// <summary>
        /// Last row filter built by txtCityInfo_TextChanged; it is rebuilt on every text change.
        /// </summary>
        private string sqlstr = "";

        public CityControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // The grid must exist before it is styled, hooked and bound, so this call comes first;
            // each call to Init creates and adds another grid to the form.
            CreateGridControl();
            GridStyle.SetGridDefaultStyle(gcCityInfo, gvCityInfo);
            gvCityInfo.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            gvCityInfo.OptionsBehavior.EditorShowMode =
                 DevExpress.Utils.EditorShowMode.Default;
            GetData();
            gvCityInfo.MoveFirst();
        }
         /// <summary>
        /// 查询省市区数据并绑定
        /// </summary>
        private void GetData()
        {
            SetCityareaObject param = new SetCityareaObject();
            param.Dstate = "0";
            ResultPageCityarea result = new ResultPageCityarea();
            try
            {
                // If creating the proxy or the query throws, the error is shown and the method
                // returns with DataSource still unset, so txtCityInfo_Enter will not open the
                // grid.
                ISetCityarea objSeriver = ServiceProxyFactoryLib.SPF.Create<ISetCityarea>("SetCityareaSrv");
                result = objSeriver.SelectCityInfo(param);
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("查询失败！{0}SetCityareaSrv", e), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dtCityInfo = null;
            //绑定数据集
            dtCityInfo = result.DataSetData.Tables["CityInfo"].Copy();
            gcCityInfo.DataSource = dtCityInfo;
        }
        /// <summary>
        /// 创建GridControl控件
        /// </summary>
      
        private void CreateGridControl()
        {
            this.gcCityInfo = new DevExpress.XtraGrid.GridControl();
            this.gvCityInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISTRICT = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcCityInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCityInfo)).BeginInit();
            // Screen point of the text box's bottom-left corner, minus the form's client origin,
            // gives form coordinates just below the box; e.g. box at screen (300,200), height 21,
            // form origin (100,50) gives (200,171).
            System.Drawing.Point po = this.PointToScreen(new System.Drawing.Point(0, 0));
            po.Y += this.Height;
            System.Drawing.Point po1 = this.FindForm().PointToScreen(new System.Drawing.Point(0, 0));
            po.X -= po1.X;
            po.Y -= po1.Y;
            gcCityInfo.Location = new System.Drawing.Point(po.X,po.Y);
            this.gcCityInfo.MainView = this.gvCityInfo;
            this.gcCityInfo.Name = "gcCityInfo";
            this.gcCityInfo.Size = new System.Drawing.Size(290, 212);
            this.gcCityInfo.TabIndex = 0;
            this.gcCityInfo.DoubleClick += new EventHandler(gcCityInfoDoubleClick);
            // 
            // gvCityInfo
            // 
            this.gvCityInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PROVINCE,
            this.CITY,
            this.DISTRICT});
            this.gvCityInfo.GridControl = this.gcCityInfo;
            this.gvCityInfo.Name = "gvCityInfo";
            this.gvCityInfo.OptionsView.ColumnAutoWidth = false;
            // Return inside the grid selects the focused row, just as a double-click does.
            this.gvCityInfo.KeyDown += new KeyEventHandler(gvCityInfo_KeyDown);
            // 
            // PROVINCE
            // 
            this.PROVINCE.Caption = "省";
            this.PROVINCE.FieldName = "PROVINCE";
            this.PROVINCE.Name = "PROVINCE";
            this.PROVINCE.OptionsColumn.AllowEdit = false;
            this.PROVINCE.Visible = true;
            this.PROVINCE.VisibleIndex = 2;
            // 
            // CITY
            // 
            this.CITY.Caption = "市";
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.OptionsColumn.AllowEdit = false;
            this.CITY.Visible = true;
            this.CITY.VisibleIndex = 3;
            // 
            // DISTRICT
            // 
            this.DISTRICT.Caption = "区";
            this.DISTRICT.FieldName = "DISTRICT";
            this.DISTRICT.Name = "DISTRICT";
            this.DISTRICT.OptionsColumn.AllowEdit = false;
            this.DISTRICT.Visible = true;
            this.DISTRICT.VisibleIndex = 4;

            // The parents are walked up to the form, whose coordinates the location above is in;
            // the walk assumes the control is on a form.
            Control csl = this.Parent;
            while (!(csl is Form))
            {
                csl = csl.Parent;
            }
            // Added to the form rather than to this control, so the 290x212 grid can extend past
            // the control's 175x21 bounds.
            csl.Controls.Add(this.gcCityInfo);
            ((System.ComponentModel.ISupportInitialize)(this.gcCityInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCityInfo)).EndInit();
            gcCityInfo.Visible = false;

            // Brought to the front so that, when shown, it draws over sibling controls on the
            // form.
            gcCityInfo.BringToFront();
        }
 
        /// <summary>
        /// 获取省市区赋值到文本
        /// </summary>
        private void gcCityInfoDoubleClick(object sender, EventArgs e)
        {
          
            // Only a focused row with a non-empty PROVINCE is taken; otherwise the text and
            // visibility stay as they are.
            if (gvCityInfo.GetRowCellValue(gvCityInfo.FocusedRowHandle, "PROVINCE") != null && gvCityInfo.GetRowCellValue(gvCityInfo.FocusedRowHandle, "PROVINCE").ToString() != "")
            {
                SetCityareaObject obj = new SetCityareaObject();
                obj.Province = gvCityInfo.GetRowCellValue(gvCityInfo.FocusedRowHandle, "PROVINCE").ToString();
                obj.City = gvCityInfo.GetRowCellValue(gvCityInfo.FocusedRowHandle, "CITY").ToString();
                obj.District = gvCityInfo.GetRowCellValue(gvCityInfo.FocusedRowHandle, "DISTRICT").ToString();
                cityStr = obj.Province + obj.City + obj.District;
                // Setting the text fires TextChanged, which shows the grid again, so hiding it has
                // to come after this line.
                txtCityInfo.Text = cityStr;
                gcCityInfo.Visible = false;
            }
            if (RefreshDataClick != null)
                RefreshDataClick();
        }
        /// <summary>
        /// 根据省和市值获取显示省市区数据
        /// </summary>
        private void txtCityInfo_TextChanged(object sender, EventArgs e)
        {
            gcCityInfo.Visible = true;
            sqlstr = "";
            sqlstr = "1=1";
            // AND binds tighter than OR, so 1=1 only joins the first term, and a row matches when
            // any of the three columns contains the trimmed text; empty text gives '%%', which
            // matches every row with non-null values.
            sqlstr += " and PROVINCE like '%" + EscapeLikeValue(txtCityInfo.Text.Trim()) + "%'";
            sqlstr += " or CITY like '%" + EscapeLikeValue(txtCityInfo.Text.Trim()) + "%'";
            sqlstr += " or DISTRICT like '%" + EscapeLikeValue(txtCityInfo.Text.Trim()) + "%'";
            // Each change binds a new DataView over the same table instead of filtering the table
            // itself.
            gcCityInfo.DataSource = new System.Data.DataView(dtCityInfo, sqlstr, "", System.Data.DataViewRowState.CurrentRows);
            gvCityInfo.MoveFirst();
            // With no match the grid is hidden; with matches the first row is focused, ready for
            // Return.
            if (gvCityInfo.RowCount > 0)
            {
                gvCityInfo.Focus();
                gvCityInfo.FocusedRowHandle = 0;
            }
            else
            {
                gcCityInfo.Visible = false;
            }
        }

        /// <summary>
        /// 转义过滤表达式中LIKE的特殊字符
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Makes the text literal inside a DataView LIKE pattern: [ ] * % become bracketed, so
            // "a%b'" becomes "a[%]b''".
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    case '\'':
                        // A doubled quote keeps the quote inside the quoted filter literal instead
                        // of ending it.
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        private void txtCityInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The row currently focused in the grid is taken even when the grid is hidden, and
                // then KeyDown2 is raised with the same key arguments.
                gcCityInfoDoubleClick(null, null);
                if (KeyDown2 != null)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        KeyDown2(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// 加载键盘消息
        /// </summary>
        public virtual event KeyEventHandler KeyDown2;

        private void gvCityInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                gcCityInfoDoubleClick(null, null);
                if (KeyDown2 != null)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        KeyDown2(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// 点击文本框显示省市区
        /// </summary>
        private void txtCityInfo_Click_1(object sender, EventArgs e)
        {
            // The click toggles the grid, but it opens only when the current view has rows.
            if (gcCityInfo.Visible)
            {
                gcCityInfo.Visible = false;
            }
            else if (!gcCityInfo.Visible && gvCityInfo.RowCount > 0)
            {
                gcCityInfo.Visible = true;
            }
        }
        /// <summary>
        /// 进入空文本框时显示省市区
        /// </summary>
        private void txtCityInfo_Enter(object sender, EventArgs e)
        {
            // Opens the list on entering an empty box, but only after GetData has bound a source.
            if (txtCityInfo.Text == "" && gcCityInfo.DataSource != null)
            {
                gcCityInfo.Visible = true;
            }

        }

        public string Text
        {
            get { return txtCityInfo.Text; }
            set 
            { 
                // This assignment fires TextChanged, which may show the filtered grid; the next
                // line closes it again.
                txtCityInfo.Text = value;
                //设置value的时候默认关闭
                gcCityInfo.Visible = false;
            }
        }



    }
}
