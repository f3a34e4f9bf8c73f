/*
 * Provides a carrier picker: a text box whose typed text filters a carrier table into a pop-up
 * grid placed on the host form just below the control. The table is fetched once from the
 * Set_CarrierInfo service. On Load, the control fetches the table, builds the grid's columns and
 * attaches the grid to the enclosing form; the key and text handlers rely on that load having run.
 * A grid click or Enter copies the chosen carrier's name, code and ID into the control's fields
 * and raises KeyDown2. Enter in the text box does the same with the first match and also raises
 * ScanChanged.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Client.Pub;
using Client.Pub.WinFormsUI.Controls;
using Common.DataContract.Exp;
using Common.CommonTools.Pub;
using Common.OperaContract.EXP;

namespace Client.Exp.ShareClass
{
    public partial class CarrierUserControl : UserControl
    {
        /// <summary>
        /// 对外标记
        /// </summary>
        public virtual event KeyEventHandler KeyDown2;

        /// <summary>
        /// Only written here and on selection. The Address getter reads the text box, so this field
        /// does not affect what Address returns.
        /// </summary>
        private string _Address;
        [System.ComponentModel.Category("自定义属性"), System.ComponentModel.Browsable(false), System.ComponentModel.Description("地址")]
        public string Address
        {
            get { return this.txt_CarrierNameShow.Text; }
            set { this.txt_CarrierNameShow.Text = _Address = value; }
        }

        private string _Text;
        [System.ComponentModel.Category("自定义属性"), System.ComponentModel.Description("值"), System.ComponentModel.Browsable(false)]
        public override string Text
        {
            // Text, Address and CARRIERSNAME all read and write the same text box, so setting any
            // one changes what the others return.
            get { return this.txt_CarrierNameShow.Text; }
            set { this.txt_CarrierNameShow.Text = _Text = value; }
        }

        /// <summary>
        /// CARRIERSNAME;
        /// </summary>
        public string CARRIERSNAME
        {
            get { return this.txt_CarrierNameShow.Text; }
            set { this.txt_CarrierNameShow.Text = _Text = value; }
        }
        /// <summary>
        /// CARRIERSCODE;
        /// </summary>
        private string _CarriersCode;
        [System.ComponentModel.Description("编号"), System.ComponentModel.Browsable(false), System.ComponentModel.Category("自定义属性")]
        public string CARRIERSCODE
        {
            // Set only by this setter or by a selection. Typing in the text box leaves the
            // previous code in place.
            get { return this._CarriersCode; }
            set { this._CarriersCode = value; }
        }

        /// <summary>
        /// Starts at 0 rather than null and is replaced by the ID column on each selection.
        /// </summary>
        private Nullable<System.Int64> _ID = 0;
        [System.ComponentModel.Category("自定义属性"), System.ComponentModel.Browsable(false), System.ComponentModel.Description("ID")]
        public Nullable<System.Int64> ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public CarrierUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created with the control but only configured, bound and added to the form in
        /// CarrierUserControl_Load.
        /// </summary>
        private XDataGridView dgv = new XDataGridView();

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("自定义事件")]
        [System.ComponentModel.Description("扫描之后的操作")]
        public event xLableChanged ScanChanged;

        public delegate void xLableChanged(object serder, EventArgs e);

        private void xTextBox1_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// On Enter, takes the grid's current row if its name is non-empty. The grid is then hidden
        /// whether or not a row was taken. KeyDown2 is raised when the key is Enter; the inner
        /// checks repeat the outer one.
        /// </summary>
        private void _DataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
               
                if (dgv.SelectedRows.Count > 0)
                {
                    if (dgv.Rows[dgv.CurrentRow.Index].Cells["CarriersName"].Value.ToString() != "")
                    {
                        _CarriersCode = dgv.Rows[dgv.CurrentRow.Index].Cells["CarriersCode"].Value.ToString();
                        this._Text = this._Address = this.txt_CarrierNameShow.Text = dgv.Rows[dgv.CurrentRow.Index].Cells["CarriersName"].Value.ToString();
                        // The ID cell's value is converted through its string form, so it must
                        // hold digits that fit in an Int64.
                        _ID = Convert.ToInt64(dgv.Rows[dgv.CurrentRow.Index].Cells["ID"].Value.ToString());
                    }
                }

                dgv.Visible = false;
                if (e.KeyCode == Keys.Enter)
                {
                    if (KeyDown2 != null)
                    {
                        if (e.KeyCode == Keys.Enter)
                        {
                            KeyDown2(this, e);
                        }
                    }
                }
               
            }
        }

       

        #region 参数页

        /// <summary>
        /// 发运单位类型表
        /// </summary>
        private DataTable _CarrierInfoDt;  //发运单位类型表
        #endregion

        protected void FindTextBox_KeyUp(object sender, KeyEventArgs e)
        {

            // Escape closes the list. Up or Down moves focus into the grid so that the arrows then
            // step through rows.
            if (e.KeyValue == (int)Keys.Escape)
            {
                dgv.Visible = false;
            }
            else if (e.KeyValue == (int)Keys.Up || e.KeyValue == (int)Keys.Down)
            {
                dgv.Focus();
            }
        }


        /// <summary>
        /// dataGridView1_CellClick
        /// 2010/1/27
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any failure reading the clicked row is swallowed, for example a header click, which
            // gives RowIndex -1. The finally block still hides the grid.
            try
            {
                _CarriersCode = dgv.Rows[e.RowIndex].Cells["CarriersCode"].Value.ToString(); 
                this._Text = this._Address = this.txt_CarrierNameShow.Text = dgv.Rows[e.RowIndex].Cells["CarriersName"].Value.ToString();
                _ID = Convert.ToInt64(dgv.Rows[e.RowIndex].Cells["ID"].Value.ToString());

            }
            catch
            {
            }
            finally
            {
                dgv.Visible = false;
            }

            try
            {
                // Handlers receive a null KeyEventArgs here. The try also absorbs the call when no
                // handler is attached.
                KeyDown2(this, null);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 查询 发运渠道信息
        /// </summary>
        private void MisCarrierinfo()
        {
            D_Set_CarrierInfoObject model = new D_Set_CarrierInfoObject();
            try
            {
                // A proxy is created for this call. SelectInFoTable receives a freshly constructed
                // model with no fields set here.
                ISet_CarrierInfo service = ServiceProxyFactoryLib.SPF.Create<ISet_CarrierInfo>("Set_CarrierInfo_SRV");
                _CarrierInfoDt = service.SelectInFoTable(model);
            }
            catch (Exception e)
            {
                // On failure _CarrierInfoDt stays null, and typing or Enter afterwards find no
                // carrier.
                MessageBox.Show(string.Format("获取承运商信息失败！\n{0}\n", e.Message), string.Format("提示信息", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void CarrierUserControl_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // The table is loaded first so that it can be bound to the grid further down.
                MisCarrierinfo();
                this.dgv.Width = 550;
                this.dgv.Height = 300;
                //表头名称
                this.dgv.Columns.Add("CarriersCode", "承运商编码");
                this.dgv.Columns["CarriersCode"].DataPropertyName = "CarriersCode";
                this.dgv.Columns["CarriersCode"].Width = 75;

                this.dgv.Columns.Add("CarriersName", "承运商名称");
                this.dgv.Columns["CarriersName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.dgv.Columns["CarriersName"].DataPropertyName = "CarriersName";
                this.dgv.Columns.Add("ID", "ID");

                // The ID column is hidden but kept so that the selection handlers can read the
                // carrier's ID from each row.
                this.dgv.Columns["ID"].Width = 5;
                this.dgv.Columns["ID"].DataPropertyName = "ID";
                this.dgv.Columns["ID"].Visible = false;

                this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgv.AllowUserToAddRows = false;
                this.dgv.AllowUserToDeleteRows = false;
                this.dgv.ReadOnly = true;
                this.dgv.RowHeadersVisible = true;
                // With auto-generation off, only these three columns appear. Each is mapped by
                // DataPropertyName to the table column of the same name.
                this.dgv.AutoGenerateColumns = false;
                this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                this.dgv.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
                this.dgv.KeyDown += new KeyEventHandler(this._DataGrid_KeyDown);

                this.txt_CarrierNameShow.KeyUp += new KeyEventHandler(FindTextBox_KeyUp);


                this.dgv.DataSource = _CarrierInfoDt; ;
                this.dgv.MultiSelect = false;
                // The control's bottom-left corner in screen coordinates, minus the form's client
                // origin, gives a position inside the form. For example, a control at screen
                // (300,200) with height 21 on a form whose client origin is at (100,50) puts the
                // grid at (200,171).
                Point pt = this.PointToScreen(new Point(0, 0));
                pt.Y += this.Height;
                //form 坐标

                Point formpt = this.FindForm().PointToScreen(new Point(0, 0));

                //获取相差的值
                pt.X = pt.X - formpt.X;
                pt.Y = pt.Y - formpt.Y;
                this.dgv.Location = new Point(pt.X, pt.Y);
                // The grid is added to the form rather than to a container, so it can extend past
                // the control's own bounds.
                Control cbc = this.Parent;
                if (!(cbc is Form))
                {
                    cbc = GetFormControl(cbc);
                }
                cbc.Controls.Add(dgv);//添加.
                // Brought in front of sibling controls, then hidden until the text box is entered
                // or typed into.
                dgv.BringToFront();
                dgv.Visible = false;
            }
           
        }

        /// <summary>
        /// Return matches the typed text against carrier names as a substring. The first matching
        /// row supplies the name, ID and code.
        /// </summary>
        private void txt_CarrierNameShow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                this.dgv.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                string sql = " CarriersName like '%" + EscapeLikeValue(this.txt_CarrierNameShow.Text) + "%'";
                DataRow[] rows = _CarrierInfoDt == null ? new DataRow[0] : _CarrierInfoDt.Select(sql);
                if (rows.Length > 0)
                {
                    this.txt_CarrierNameShow.Text =  _Address = rows[0]["CarriersName"].ToString();
                    _ID = Convert.ToInt64(rows[0]["ID"].ToString());
                    _CarriersCode = rows[0]["CarriersCode"].ToString();

                    dgv.Visible = false;

                    if (this.ActiveControl == this.dgv)
                    {
                        this.dgv.Visible = true;
                    }
                    else
                    {
                        this.dgv.Visible = false;
                    }

                    if (ScanChanged != null)
                    {
                        // Raised with null sender and arguments, and only when a match was found.
                        ScanChanged(null, null);
                    }
                }
                // KeyDown2 is raised on Return whether or not a carrier matched.
                if (e.KeyCode == Keys.Return)
                {
                    if (KeyDown2 != null)
                    {
                        if (e.KeyCode == Keys.Return)
                        {
                            KeyDown2(this, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only while the text box has focus, so text set from code while it is unfocused does
        /// not open the list. For typed text such as "ab", the grid is rebound to a fresh
        /// three-column copy of the rows whose name contains "ab". Empty text rebinds the full
        /// table.
        /// </summary>
        private void txt_CarrierNameShow_TextChanged(object sender, EventArgs e)
        {
            if (this.txt_CarrierNameShow.Focused)
            {
                this.dgv.Visible = true;
                DataTable newDt = new DataTable();
                newDt.Columns.Add("CarriersCode");
                newDt.Columns.Add("ID");
                newDt.Columns.Add("CarriersName");
                if (this.txt_CarrierNameShow.Text!="")
                {
                    string sql = " CarriersName like '%" + EscapeLikeValue(this.txt_CarrierNameShow.Text) + "%'";
                DataRow[] rows = _CarrierInfoDt == null ? new DataRow[0] : _CarrierInfoDt.Select(sql);
                    foreach (DataRow row in rows)
                    {
                        DataRow newRow = newDt.NewRow();
                        newRow["CarriersCode"] = row["CarriersCode"];
                        newRow["ID"]=row["ID"];
                        newRow["CarriersName"]=row["CarriersName"];
                        newDt.Rows.Add(newRow);
                    }
                    this.dgv.DataSource = newDt;
                }
                else
                {
                    this.dgv.DataSource = _CarrierInfoDt;
                }
               
            }
        }

        /// <summary>
        /// The grid stays open when focus has moved into it, so the user can pick a row after
        /// arrowing down.
        /// </summary>
        private void CarrierUserControl_Leave(object sender, EventArgs e)
        {
            if (!this.dgv.Focused)
            {
                this.dgv.Visible = false;
            }

        }

        private void txt_CarrierNameShow_Enter(object sender, EventArgs e)
        {
            this.dgv.Visible = true;
        }

        /// <summary>
        /// Climbs the Parent chain until a parent is a Form and returns that form. The control must
        /// sit under a form, or the recursion reaches a null parent.
        /// </summary>
        private Control GetFormControl(Control col)
        {
            Control fcol;
            if (col.Parent is Form)
            {
                fcol = col.Parent;
            }
            else
            {
                fcol = GetFormControl(col.Parent);
            }
            return fcol;
        }

        /// <summary>
        /// 转义筛选表达式中 like 的取值
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Bracket-wraps [, ], * and % so that the DataTable LIKE filter treats them as literal
            // characters, and doubles apostrophes to keep the quoted literal intact. For example,
            // "50%" becomes "50[%]".
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value ?? "")
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }
    }
}
