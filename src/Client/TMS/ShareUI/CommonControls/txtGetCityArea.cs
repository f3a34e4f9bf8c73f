/*
 * A text box that pops up a filtered grid of province, city and area rows and writes the picked
 * row back into its text and public properties. The host assigns HostForm and SouceList and then
 * calls Init_, which adds the grid to that form, binds the table and hooks the grid's events.
 * Clicking the box or changing its text filters the table's DefaultView by prefix and places the
 * grid under or above the box. A row picked by click, double-click, Enter or by being the only
 * match fills getPro, getCityStr, getArea and the other values and raises SelectValue. Esc,
 * leaving the box or leaving the grid hides the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Client.TMS.ShareUI.CommonControls
{
    public class txtGetCityArea : TextBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #region 事件
        public delegate void SelectValueChang();

        /// <summary>
        /// Raised last in GetValue, after every result property and the text have been set, so
        /// handlers can read them.
        /// </summary>
        public event SelectValueChang SelectValue;
        #endregion
        #region 变量

        /// <summary>
        /// The drop-down list is created here but only parented, wired and bound once Init_ runs.
        /// </summary>
        private DataGridView _DataGrid;
        /// <summary>
        /// HostForm must be assigned before Init_, since Init_ adds the grid to whatever form this
        /// field holds and SetDataGridPosition measures against its width.
        /// </summary>
        private Form _Form;
        /// <summary>
        /// Besides the province, city and area columns that stay visible, GetValue, FillDataGrid
        /// and the cell painter read areaCode, CityLevel, IID, IsService and MnemonicCode through
        /// the grid, so the table must carry those columns.
        /// </summary>
        private DataTable _ListSource;
        /// <summary>
        /// These result fields are written only by GetValue or the setters, so they keep the
        /// previous pick until the next one.
        /// </summary>
        private string _getCityStr = "";
        private string _getCode = "";
        private string _getPro = "";
        private string _getArea = "";
        private string _getCityType = "";
        private int _cityAreaID = 0;
        private int _CompanyId = 0;

        private Boolean _IsSetPostion = false;

        //列表中是否需要加序号
        private Boolean _setListNumber = true;
        //是否启用交替行变色
        private Boolean _useAlterColor = true;
        /// <summary>
        /// When true, the grid opens above the text box instead of below it.
        /// </summary>
        private bool _upGridView = false;
        private bool _optionArea = false;
        /// <summary>
        /// While true, TextChanged returns before any filtering; Click and Leave both reset it to
        /// false.
        /// </summary>
        private bool _Search = false;
        //区县是否需要出现快车标识
        private bool _wlFlag = false;
        //是否选择到区级（地址选择框 有发送地，收货地等多处使用 只有一处要精确到区级）
        private bool _selectAreaFlag = false;
        #endregion

        #region 构造函数

        /// <summary>
        /// Only the box's own events are wired here. Until Init_ or a Click binds the table, the
        /// grid has no DataSource, so FillDataGrid stops early.
        /// </summary>
        public txtGetCityArea()
        {
            
            this.Leave += new EventHandler(FindTextBox_Leave);
            this.KeyUp += new KeyEventHandler(FindTextBox_KeyUp);
            this.Click += new EventHandler(FindTextBox_Click);
            this.TextChanged += new EventHandler(FindTextBox_TextChanged);
            _DataGrid = new DataGridView();
            _Form = new Form();
            _ListSource = new DataTable();
        }
        
        #endregion

        #region 属性

        public Form HostForm
        {
            get
            {
                return _Form;
            }

            set
            {
                _Form = value;
            }

        }

        /// <summary>
        /// A replaced table takes effect at the next BindValue, which Init_ and each Click call.
        /// </summary>
        public DataTable SouceList
        {
            set
            {
                _ListSource = value;
            }
            get
            {
                return _ListSource;
            }
        }

        public string getCityStr
        {
            get
            {
                return _getCityStr;
            }
            set
            {
                _getCityStr = value;
            }
        }

        public string getCode
        {
            get
            {
                return _getCode;
            }
            set
            {
                _getCode = value;
            }
        }

        public string getPro
        {
            get
            {
                return _getPro;
            }
            set
            {
                _getPro = value;
            }
        }

        public string getArea
        {
            get
            {
                return _getArea;
            }
            set
            {
                _getArea = value;
            }
        }

        public string getCityType
        {
            get
            {
                return _getCityType;
            }
            set
            {
                _getCityType = value;
            }
        }

        public int cityAreaID
        {
            get
            {
                return _cityAreaID;
            }
            set
            {
                _cityAreaID = value;
            }
        }

        public int CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                _CompanyId = value;
            }
        }

        /// <summary>
        /// The row post-paint handler reads this to decide whether to draw row numbers.
        /// </summary>
        public bool SetListNumber
        {
            set
            {
                _setListNumber = value;
            }
        }

        public bool UseAlterColor
        {
            set
            {
                _useAlterColor = value;
            }
        }

        public bool UpGridView
        {
            set
            {
                _upGridView = value;
            }
        }

        public bool OptionArea
        {
            set
            {
                _optionArea = value;
            }
        }

        /// <summary>
        /// Set true to keep text changes from filtering or showing the list, until a Click or Leave
        /// clears it.
        /// </summary>
        public bool SearchFlag
        {
            set
            {
                _Search = value;
            }
        }
        public bool wlFlag
        {
            set
            {
                _wlFlag = value;
            }
        }

        public bool selectAreaFlag
        {
            set
            {
                _selectAreaFlag = value;
            }
        }

        #endregion
        #region 方法

        protected void FindTextBox_Click(object sender, EventArgs e)
        {
            // Any non-empty text, the prompt or not, is cleared. That raises TextChanged before
            // _Search is reset, so with SearchFlag set the first change does nothing; the
            // BindValue and FillDataGrid below then show every row either way.
            if (this.Text.Trim().Length > 0)
            {
                if (this.Text.Trim() == "可输入地区名字拼音简写(如:北京是 bj )")
                {
                    this.Text = "";
                }
                else
                {
                    this.Text = "";
                }
            }

            _Search = false;
            _DataGrid.Visible = true;
            // Clearing the flag makes SetDataGridPosition run with the grid's current size;
            // FillDataGrid places it again after resizing.
            _IsSetPostion = false;

            if (!_IsSetPostion)
            {
                SetDataGridPosition();
            }
            BindValue();
            FillDataGrid();
        }

        /// <summary>
        /// Esc hides the list; Up and Down move focus into the grid so the arrows move its
        /// selection.
        /// </summary>
        protected void FindTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Escape)
            {
                _DataGrid.Visible = false;
            }
            else if (e.KeyValue == (int)Keys.Up || e.KeyValue == (int)Keys.Down)
            {
                _DataGrid.Focus();
            }
        }

        protected void FindTextBox_Leave(object sender, EventArgs e)
        {
            _Search = false;
            _IsSetPostion = false;
            // The grid stays visible only when focus has moved into it, as after Up or Down, so
            // leaving for any other control closes the list.
            _DataGrid.Visible = _Form.ActiveControl == _DataGrid;
        }

        private void FindTextBox_TextChanged(object sender, System.EventArgs e)
        {

            // Text equal to one of the four listed names hides the list and still falls through to
            // FillDataGrid. Any other text shows the list unless _Search is set, in which case
            // nothing is filtered.
            if (this.Text.Trim() == "北京市" || this.Text.Trim() == "天津市" || this.Text.Trim() == "重庆市" || this.Text.Trim() == "上海市")
            {
                _Search = false;
                _DataGrid.Visible = false;
                if (_Search == true)
                {
                    return;
                }
            }
            else
            {
                if (_Search == true)
                {

                    return;
                }
                else
                {
                    _DataGrid.Visible = true;
                }
            }



            // FillDataGrid may hide the list again when nothing matches, or pick a single match;
            // that pick sets Text and re-enters this handler.
            _IsSetPostion = false;
            FillDataGrid();
        }



        private void DataGrid_Leave(object sender, EventArgs e)
        {
            // Focus leaving the grid always closes it, whether it moves back to the box or
            // elsewhere.
            _DataGrid.Visible = false;
        }

        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so header clicks never pick a row.
            if (e.RowIndex != -1)
            {

                if (_DataGrid.SelectedRows.Count > 0)
                {
                    GetValue(e.RowIndex);
                }
            }
        }

        private void _DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (_DataGrid.SelectedRows.Count > 0)
                {
                    GetValue(e.RowIndex);
                }
            }
        }

        private void _DataGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Rows whose IsService value is 1 are tinted light orange when Area is null or
                // blank and LightCoral otherwise. Rows with any other value keep whatever row
                // style they already have.
                if (Convert.ToInt32(_DataGrid.Rows[e.RowIndex].Cells["IsService"].Value) == 1)
                {
                    if (_DataGrid.Rows[e.RowIndex].Cells["Area"].Value == null || _DataGrid.Rows[e.RowIndex].Cells["Area"].Value.ToString().Trim() == string.Empty)
                    {
                        _DataGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 128);//等于null 值的变色
                    }
                    else
                    {
                        _DataGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightCoral;//同时不等于null 的变色
                    }
                }
            }
        }

        private void _DataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the current row.
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (_DataGrid.SelectedRows.Count > 0)
                {
                    // With full-row selection and MultiSelect off, the current row is the selected
                    // one. The count check keeps Enter from acting on an empty grid.
                    GetValue(_DataGrid.CurrentRow.Index);
                }
            }
        }

        private void _DataGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(_DataGrid.RowHeadersDefaultCellStyle.ForeColor))
            {
                if (_setListNumber)
                {
                    if (!_DataGrid.Rows[e.RowIndex].IsNewRow)
                    {
                        // The 1-based index is drawn, for example "3" for RowIndex 2, 15 px right
                        // of and 4 px below the row's top-left corner, which falls inside the row
                        // header.
                        e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 4);
                    }
                }
            }
        }

        private void FillDataGrid()
        {
            if (!_IsSetPostion)
            {
                SetDataGridPosition();
            }

            // With no bound table (before Init_ or a Click) there is nothing to filter.
            if (_DataGrid.DataSource == null)
            {
                return;
            }

            // Empty text clears the filter with an always-true expression.
            if (this.Text.Length == 0)
            {
                ((DataTable)_DataGrid.DataSource).DefaultView.RowFilter = @"1=1";

            }
            else
            {
                // Each of the four columns is matched by prefix with the trailing * wildcard, so
                // typing "ab" keeps rows whose MnemonicCode, province, city or area starts with
                // "ab".
                try
                {
                    ((DataTable)_DataGrid.DataSource).DefaultView.RowFilter = "MnemonicCode like '" + this.Text.Trim() + "*' or province like'" 
                        + this.Text.Trim() + "*' or city like'" + this.Text.Trim() + "*' or area like '" + this.Text.Trim() + "*'";
                }
                catch (Exception)
                {
                    // RowFilter throws when the built expression cannot be parsed. Clearing the
                    // text re-runs TextChanged on empty text, and the list is hidden after that
                    // re-run.
                    MessageBox.Show("你输入有误！请重新输入。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Text = "";
                    _DataGrid.Visible = false;
                }
            }

            // Count is taken after the filter: no rows hides the grid, exactly one is picked
            // without a click, more resizes the grid and places it again for its new size.
            if (_DataGrid.Rows.Count == 0)
            {
                _DataGrid.Visible = false;
            }
            else if (_DataGrid.Rows.Count == 1)
            {
                GetValue(0);
            }
            else
            {
                HeightSetup(_DataGrid.Rows.Count);
                SetDataGridPosition();
            }
        }

        /// <summary>
        /// Sizes are fixed per visible row count, with each extra row adding about 22 to 25 px of
        /// height: 3 rows give 94 x 345 and 10 rows give 255 x 345. Any count above 10, or below 1,
        /// uses 253 x 360, the same size Init_ sets.
        /// </summary>
        private void HeightSetup(int rowCount)
        {
            switch (rowCount)
            {
                case 10:
                    _DataGrid.Height = 255;
                    _DataGrid.Width = 345;
                    break;
                case 9:
                    _DataGrid.Height = 232; _DataGrid.Width = 343;
                    break;
                case 8:
                    _DataGrid.Height = 210; _DataGrid.Width = 343;
                    break;
                case 7:
                    _DataGrid.Height = 188; _DataGrid.Width = 343;
                    break;
                case 6:
                    _DataGrid.Height = 163; _DataGrid.Width = 345;
                    break;
                case 5:
                    _DataGrid.Height = 140; _DataGrid.Width = 343;
                    break;
                case 4:
                    _DataGrid.Height = 118; _DataGrid.Width = 343;
                    break;
                case 3:
                    _DataGrid.Height = 94; _DataGrid.Width = 345;
                    break;
                case 2:
                    _DataGrid.Height = 72; _DataGrid.Width = 345;
                    break;
                case 1:
                    _DataGrid.Height = 60; _DataGrid.Width = 345;
                    break;
                default:
                    _DataGrid.Height = 253; _DataGrid.Width = 360;
                    break;
            }
        }


        private Point GetPointAsParent(Control ctrl, Control parentCtrl)
        {
            int x = ctrl.Location.X;
            int y = ctrl.Location.Y;

            // The loop adds up each ancestor's Location from the control upward. It stops at the
            // first ancestor whose type equals parentCtrl's type, which need not be the same
            // instance, or at the top. Example: a box at (10, 5) inside a panel at (100, 40) on
            // the form gives (110, 45).
            while (ctrl.Parent != null && !ctrl.Parent.GetType().Equals(parentCtrl.GetType()))
            {
                x += ctrl.Parent.Location.X;
                y += ctrl.Parent.Location.Y;

                ctrl = ctrl.Parent;
            }
            return new Point(x, y);
        }

        private void SetDataGridPosition()
        {

            Point textBoxPoint = GetPointAsParent(this, _Form);


            // When the grid would run past the form's right edge, it is right-aligned with the box
            // instead, but never placed left of x = 10. Example: form width 800, box at x 600 and
            // 120 wide, grid 360 wide: 600 + 360 > 800, so x = 600 + 120 - 360 = 360.
            if (textBoxPoint.X + _DataGrid.Width > _Form.Width)
            {
                // Upward placement puts the grid's bottom at the box's top. Otherwise the grid's
                // top sits at the box's bottom.
                if (_upGridView)
                {
                    _DataGrid.Location = new Point(textBoxPoint.X + this.Width - _DataGrid.Width < 10 ? 10 : textBoxPoint.X - _DataGrid.Width + this.Width, textBoxPoint.Y - _DataGrid.Height);
                }
                else
                {
                    _DataGrid.Location = new Point(textBoxPoint.X + this.Width - _DataGrid.Width < 10 ? 10 : textBoxPoint.X - _DataGrid.Width + this.Width, textBoxPoint.Y + this.Height);
                }
            }
            else
            {
                if (_upGridView)
                {
                    _DataGrid.Location = new Point(textBoxPoint.X, textBoxPoint.Y - _DataGrid.Height);
                }
                else
                {
                    _DataGrid.Location = new Point(textBoxPoint.X, textBoxPoint.Y + this.Height);
                }
            }
        }

        /// <summary>
        /// Run once, after HostForm and SouceList are set: it parents the grid, wires every grid
        /// handler and binds the table. A second call would attach each handler again.
        /// </summary>
        public void Init_()
        {
            _DataGrid.Height = 253;
            _DataGrid.Width = 360;
            _DataGrid.MultiSelect = false;
            _DataGrid.Parent = _Form;
            _Form.ResumeLayout(false);
            // Keeps the grid above the form's other controls so the list overlaps them.
            _DataGrid.BringToFront();
            _DataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _DataGrid.MultiSelect = false;
            _DataGrid.CellClick += new DataGridViewCellEventHandler(_DataGrid_CellClick);
            _DataGrid.CellDoubleClick += new DataGridViewCellEventHandler(DataGrid_CellDoubleClick);
            _DataGrid.CellPainting += new DataGridViewCellPaintingEventHandler(_DataGrid_CellPainting);
            _DataGrid.KeyDown += new KeyEventHandler(_DataGrid_KeyDown);
            _DataGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(_DataGrid_RowPostPaint);
            // With no new-row placeholder, Rows.Count equals the number of matching rows, which
            // the count checks in FillDataGrid rely on.
            _DataGrid.AllowUserToAddRows = false;
            _DataGrid.AllowUserToDeleteRows = false;
            _DataGrid.ReadOnly = true;
            _DataGrid.AllowUserToOrderColumns = true;
            _DataGrid.Leave += new EventHandler(DataGrid_Leave);
            BindValue();
            _DataGrid.Visible = false;
            // Setting the prompt raises TextChanged, and because the grid is bound by now, the
            // filter runs on the prompt text.
            this.Text = "可输入地区名字拼音简写(如:北京是 bj )";
        }

        private void GetValue(int Index)
        {
            bool omitCity = false;

            // For the four listed province names, the city is left out of the display text, which
            // becomes province + area. Other rows show province + city + area.
            if (_DataGrid["province", Index].Value.ToString().Trim() == "北京市"
                || _DataGrid["province", Index].Value.ToString().Trim() == "上海市"
                || _DataGrid["province", Index].Value.ToString().Trim() == "天津市"
                || _DataGrid["province", Index].Value.ToString().Trim() == "重庆市")
            {
                omitCity = true;
            }

            getCityStr = _DataGrid["city", Index].Value.ToString().Trim();
            getCode = _DataGrid["areaCode", Index].Value.ToString().Trim();

            getPro = _DataGrid["province", Index].Value.ToString().Trim();
            getArea = _DataGrid["area", Index].Value.ToString().Trim();
            getCityType = _DataGrid["CityLevel", Index].Value.ToString().Trim();
            // IID must parse as an integer, since Convert.ToInt32 throws otherwise.
            cityAreaID = Convert.ToInt32(_DataGrid["IID", Index].Value.ToString().Trim());

            // Setting Text raises TextChanged, which runs FillDataGrid on the composed text before
            // the grid is hidden on the next line.
            this.Text = _DataGrid["province", Index].Value.ToString().Trim() + (omitCity == true ? "" : _DataGrid["city", Index].Value.ToString().Trim()) + _DataGrid["area", Index].Value.ToString().Trim();
            _DataGrid.Visible = false;
            if (SelectValue != null)
                SelectValue();
            this.Focus();
        }

        private void BindValue()
        {
            // The grid generates its columns from the table. Only province, city and area,
            // compared case-insensitively, stay visible, with headers taken from the matching
            // column's Caption via ChineseCaption. Every other column is hidden but stays readable
            // by GetValue.
            _DataGrid.DataSource = _ListSource;


            foreach (DataGridViewColumn Dgc in _DataGrid.Columns)
            {
                if (Dgc.Name.ToLower() == "Province".ToLower() || Dgc.Name.ToLower() == "City".ToLower() || Dgc.Name.ToLower() == "Area".ToLower())
                {
                    foreach (DataColumn SColumn in SouceList.Columns)
                    {
                        if (Dgc.Name.ToLower() == SColumn.ColumnName.ToLower())
                        {
                            Dgc.HeaderText = ChineseCaption(SColumn.Caption);
                            break;
                        }
                    }

                }
                else
                {
                    Dgc.Visible = false;
                }
            }
        }

        /// <summary>
        /// 令名列名转中文名
        /// </summary>
        /// <returns></returns>
        private string ChineseCaption(string caption)
        {
            // Only these three exact, case-sensitive captions are translated; any other caption
            // comes back unchanged. A DataColumn's Caption defaults to its column name.
            switch (caption)
            {
                case "Province":
                    caption = "省份";
                    break;
                case "City":
                    caption = "城市";
                    break;
                case "Area":
                    caption = "区县";
                    break;

            }
            return caption;
        }
        #endregion



    }
}
