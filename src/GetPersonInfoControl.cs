/*
 * Provides a text box with a drop-down grid for picking a stored person record from a local SQLite
 * file: a recipient when the flag is 0, a sender when it is 1. Init must run once the control sits
 * on a Form. It builds the grid as a child of that form just below the box, sets the captions and
 * loads the full table into ds. Each text change filters ds into a new table for the grid. A
 * double-click, or Return in the box or the grid, copies the focused row into WorkCodeInfoObj,
 * puts the name in the box, hides the grid and raises RefreshDataClick. The grid fields stay null
 * until Init, so Text, typing, clicks and entering the box all depend on it having run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Client.Exp.ShareClass.SqliteHelper;
using Common.DataContract.EXP;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Client.Exp.ShareClass
{
    public partial class GetPersonInfoControl : UserControl
    {
        /// <summary>
        /// Takes no arguments; handlers read the picked row from WorkCodeInfoObj.
        /// </summary>
        public delegate void RefreshData();
        private string getPhone;
        private string getPerson;
        private DataTable dt;
        /// <summary>
        /// Unfiltered result of the last GetData query. Each filter pass in
        /// txtGetPersonInfo_TextChanged starts from its first table, not from what the grid
        /// currently shows.
        /// </summary>
        private DataSet ds = new DataSet();

        /// <summary>
        /// Filled in place by gcGetPersonInfoDoubleClick; the fields that belong to the other flag
        /// are left untouched.
        /// </summary>
        private MisWorkcodeinfoObject _workCodeInfoObj = new MisWorkcodeinfoObject();
        /// <summary>
        /// Set only by Init: 0 selects the recipient database and captions, 1 the sender ones.
        /// </summary>
        private int _flag;
        public GetPersonInfoControl()
        {
            InitializeComponent();
        }

        #region Property
        public string GetPerson
        {
            get
            {
                return getPerson;
            }
        }
        public string GetPhone
        {
            get
            {
                return getPhone;
            }
        }
        /// <summary>
        /// Hides the base Text. The assignment raises TextChanged, which may show the grid, so the
        /// grid is hidden afterwards; Init must have run first.
        /// </summary>
        public string Text
        {
            get
            {
                return txtGetPersonInfo.Text;
            }
            set
            {
                this.txtGetPersonInfo.Text = value;
                this.gcGetPersonInfo.Visible = false;
            }
        }
        /// <summary>
        /// A caller may assign its own object so that the picked row is written straight into it.
        /// </summary>
        public MisWorkcodeinfoObject WorkCodeInfoObj
        {
            get
            {
                return _workCodeInfoObj;
            }
            set
            {
                _workCodeInfoObj = value;
            }
        }
        public int Flag
        {
            get
            {
                return _flag;
            }
        }
        #endregion

        /// <summary>
        /// Raised after every double-click or Return, even when no row with an ID was focused and
        /// nothing was copied.
        /// </summary>
        public event RefreshData RefreshDataClick;

        /// <summary>
        /// Builds the grid at run time so it can be placed on the parent form, next to this 175x21
        /// control rather than inside it.
        /// </summary>
        private void CreateGridControl()
        {
            this.gcGetPersonInfo = new DevExpress.XtraGrid.GridControl();
            this.gvGetPersonInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GET_PERSON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SORT_AREA_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GET_CITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GET_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GET_TEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GET_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcGetPersonInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGetPersonInfo)).BeginInit();
            // 
            // gcGetPersonInfo
            // 
            Point p = PointToScreen(new Point(0, 0));
            // Converts the point below the control into the form's client coordinates. For
            // example, a control whose top-left is at screen (300, 200) with height 21, on a form
            // whose client origin is at screen (100, 80), gives a grid location of (200, 141).
            // FindForm returns null when the control is not on a form.
            p.Y += Height;
            Form myForm = FindForm();
            Point p2 = myForm.PointToScreen(new Point(0, 0));
            p.X -= p2.X;
            p.Y -= p2.Y;
            this.gcGetPersonInfo.Location = new System.Drawing.Point(p.X, p.Y);
            this.gcGetPersonInfo.MainView = this.gvGetPersonInfo;
            this.gcGetPersonInfo.Name = "gcGetPersonInfo";
            this.gcGetPersonInfo.Size = new System.Drawing.Size(500, 212);
            this.gcGetPersonInfo.TabIndex = 0;
            // A double-click on the grid picks the focused row.
            this.gcGetPersonInfo.DoubleClick += new System.EventHandler(this.gcGetPersonInfoDoubleClick);
            // 
            // gvGetPersonInfo
            // 
            this.gvGetPersonInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.GET_PERSON,
            this.SORT_AREA_CODE,
            this.GET_CITY,
            this.GET_ADDRESS,
            this.GET_TEL,
            this.GET_PHONE});
            this.gvGetPersonInfo.GridControl = this.gcGetPersonInfo;
            this.gvGetPersonInfo.Name = "gvGetPersonInfo";
            this.gvGetPersonInfo.OptionsView.ColumnAutoWidth = false;
            this.gvGetPersonInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGetPersonInfo_KeyDown);
            // 
            // ID
            // 
            this.ID.Caption = "编号";
            // ID is never made visible; its value decides whether a pick counts in
            // gcGetPersonInfoDoubleClick.
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // GET_PERSON
            // 
            this.GET_PERSON.Caption = "收件人";
            this.GET_PERSON.FieldName = "GET_PERSON";
            this.GET_PERSON.Name = "GET_PERSON";
            this.GET_PERSON.OptionsColumn.AllowEdit = false;
            this.GET_PERSON.Visible = true;
            this.GET_PERSON.VisibleIndex = 2;
            this.GET_PERSON.Width = 75;
            // 
            // SORT_AREA_CODE
            // 
            this.SORT_AREA_CODE.Caption = "区域";
            this.SORT_AREA_CODE.FieldName = "SORT_AREA_CODE";
            this.SORT_AREA_CODE.Name = "SORT_AREA_CODE";
            this.SORT_AREA_CODE.OptionsColumn.AllowEdit = false;
            this.SORT_AREA_CODE.Visible = true;
            this.SORT_AREA_CODE.VisibleIndex = 3;
            this.SORT_AREA_CODE.Width = 75;
            // 
            // GET_CITY
            // 
            this.GET_CITY.Caption = "所在省市";
            this.GET_CITY.FieldName = "GET_CITY";
            this.GET_CITY.Name = "GET_CITY";
            this.GET_CITY.OptionsColumn.AllowEdit = false;
            this.GET_CITY.Visible = true;
            this.GET_CITY.VisibleIndex = 4;
            this.GET_CITY.Width = 100;
            // 
            // GET_ADDRESS
            // 
            this.GET_ADDRESS.Caption = "地址";
            this.GET_ADDRESS.FieldName = "GET_ADDRESS";
            this.GET_ADDRESS.Name = "GET_ADDRESS";
            this.GET_ADDRESS.OptionsColumn.AllowEdit = false;
            this.GET_ADDRESS.Visible = true;
            this.GET_ADDRESS.VisibleIndex = 5;
            this.GET_ADDRESS.Width = 100;
            // 
            // GET_TEL
            // 
            this.GET_TEL.Caption = "联系方式";
            this.GET_TEL.FieldName = "GET_TEL";
            this.GET_TEL.Name = "GET_TEL";
            this.GET_TEL.OptionsColumn.AllowEdit = false;
            this.GET_TEL.Visible = true;
            this.GET_TEL.VisibleIndex = 6;
            this.GET_TEL.Width = 75;
            // 
            // GET_PHONE
            // 
            this.GET_PHONE.Caption = "手机";
            this.GET_PHONE.FieldName = "GET_PHONE";
            this.GET_PHONE.Name = "GET_PHONE";
            this.GET_PHONE.OptionsColumn.AllowEdit = false;
            this.GET_PHONE.Visible = true;
            this.GET_PHONE.VisibleIndex = 7;
            this.GET_PHONE.Width = 75;

            // The parents are climbed up to the form, since the grid's location is relative to
            // the form.
            Control P = this.Parent;
            while (!(P is Form))
            {
                P = P.Parent;
            }
            // Adding the 500x212 grid to the form instead of this control keeps it from being
            // clipped to the control's own bounds.
            P.Controls.Add(this.gcGetPersonInfo);
            ((System.ComponentModel.ISupportInitialize)(this.gcGetPersonInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGetPersonInfo)).EndInit();
            // Stays hidden until typing, a click or entering the box shows it. BringToFront draws
            // it above the form's other controls.
            this.gcGetPersonInfo.Visible = false;
            this.gcGetPersonInfo.BringToFront();
        }

        public void Init(int flag)
        {
            _flag = flag;
            CreateGridControl();
            // Flag 0 labels the columns for recipients and shows the area column; flag 1 labels
            // them for senders and hides it. Any other value keeps the captions set in
            // CreateGridControl.
            if (_flag == 0)
            {
                gvGetPersonInfo.Columns["SORT_AREA_CODE"].Visible = true;
                gvGetPersonInfo.Columns["GET_PERSON"].Caption = "收件人";
                gvGetPersonInfo.Columns["GET_CITY"].Caption = "到件省市区";
                gvGetPersonInfo.Columns["GET_ADDRESS"].Caption = "收件联系地址";
                gvGetPersonInfo.Columns["GET_TEL"].Caption = "联系电话";
                gvGetPersonInfo.Columns["GET_PHONE"].Caption = "收件手机";
            }
            else if (_flag == 1)
            {
                gvGetPersonInfo.Columns["SORT_AREA_CODE"].Visible = false;
                gvGetPersonInfo.Columns["GET_PERSON"].Caption = "寄件人";
                gvGetPersonInfo.Columns["GET_CITY"].Caption = "寄件省市区";
                gvGetPersonInfo.Columns["GET_ADDRESS"].Caption = "寄件联系地址";
                gvGetPersonInfo.Columns["GET_TEL"].Caption = "联系电话";
                gvGetPersonInfo.Columns["GET_PHONE"].Caption = "寄件手机";
            }
            GridStyle.SetGridDefaultStyle(gcGetPersonInfo, gvGetPersonInfo);
            gvGetPersonInfo.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.gvGetPersonInfo.OptionsBehavior.EditorShowMode = EditorShowMode.Default;
            GetData();
            // The list opens at once only when the box already has focus and data is bound;
            // otherwise entering the box, a click or typing opens it.
            if (txtGetPersonInfo.Focused)
            {
                if (this.gvGetPersonInfo.DataSource != null)
                {
                    this.gcGetPersonInfo.Visible = true;
                }
            }
            // Focuses the first row, so an immediate Return picks it.
            this.gvGetPersonInfo.MoveFirst();
        }

        /// <summary>
        /// Chooses the database file and table by flag. connectionString is static on
        /// DbHelperSQLite, so the change holds for every later query made through it. Any flag
        /// other than 0 or 1 keeps the previous connection string and queries an empty SQL string.
        /// The result needs at least one table, since Tables[0] is read here and in TextChanged.
        /// </summary>
        private void GetData()
        {
            string strSql = "";
            if (_flag == 0)
            {
                DbHelperSQLite.connectionString = "Data Source=" + System.Windows.Forms.Application.StartupPath + "\\LocalDb\\GetPersonInfo.db";
                strSql = "select * from GetPersonInfoData where 1=1";
            }
            else if (_flag == 1)
            {
                DbHelperSQLite.connectionString = "Data Source=" + System.Windows.Forms.Application.StartupPath + "\\LocalDb\\ClientPersonInfo.db";
                strSql = "select * from ClientPersonInfoData where 1=1";
            }
            ds = DbHelperSQLite.Query(strSql);
            this.gcGetPersonInfo.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Also called with null arguments from both Return handlers. A null or empty ID, which
        /// includes a DBNull cell since its ToString is empty, skips the copy and leaves the grid
        /// as it is. The other columns go through ToString, so their DBNull cells become empty
        /// strings.
        /// </summary>
        private void gcGetPersonInfoDoubleClick(object sender, EventArgs e)
        {
            if (this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "ID") != null
                && this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "ID").ToString() != "")
            {
                if (_flag == 0)
                {
                    _workCodeInfoObj.GetPerson = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "GET_PERSON").ToString();
                    // An empty area code keeps whatever value the object already had instead of
                    // clearing it.
                    if (this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "SORT_AREA_CODE").ToString() != "")
                    {
                        _workCodeInfoObj.SortAreaCode = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "SORT_AREA_CODE").ToString();
                    }
                    _workCodeInfoObj.GetCity = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "GET_CITY").ToString();
                    _workCodeInfoObj.GetAddress = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "GET_ADDRESS").ToString();
                    _workCodeInfoObj.GetTel = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "GET_TEL").ToString();
                    _workCodeInfoObj.GetPhone = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "GET_PHONE").ToString();
                    // Setting the box text raises TextChanged, which filters again, can show the
                    // grid and focuses its first row, so it comes after the row is read. The
                    // Visible = false below hides the grid again.
                    txtGetPersonInfo.Text = _workCodeInfoObj.GetPerson;
                }
                else if (_flag == 1)
                {
                    // For flag 1 the row fills the sender fields, and there is no area code.
                    _workCodeInfoObj.ClientPerson = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "GET_PERSON").ToString();
                    _workCodeInfoObj.ClientCity = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "GET_CITY").ToString();
                    _workCodeInfoObj.ClientAddress = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "GET_ADDRESS").ToString();
                    _workCodeInfoObj.ClientTel = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "GET_TEL").ToString();
                    _workCodeInfoObj.ClientPhone = this.gvGetPersonInfo.GetRowCellValue(this.gvGetPersonInfo.FocusedRowHandle, "GET_PHONE").ToString();
                    txtGetPersonInfo.Text = _workCodeInfoObj.ClientPerson;
                }
                this.gcGetPersonInfo.Visible = false;
            }
            if (RefreshDataClick != null) RefreshDataClick();
        }

        /// <summary>
        /// Escapes text for a LIKE pattern in DataTable.Select. Quotes are doubled so the literal
        /// stays closed, and [, ], * and % are bracketed so they match literally. For example,
        /// "5%'a" becomes "5[%]''a", and null gives an empty result.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value ?? "")
            {
                if (ch == '\'') sb.Append("''");
                else if (ch == '[' || ch == ']' || ch == '*' || ch == '%') sb.Append('[').Append(ch).Append(']');
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Runs on every change, including assignments made from code.
        /// </summary>
        private void txtGetPersonInfo_TextChanged(object sender, EventArgs e)
        {
            this.gcGetPersonInfo.Visible = true;
            string filter = "1=1";
            string text = EscapeLikeValue(txtGetPersonInfo.Text);
            // AND binds before OR, so the condition is (1=1 and name match) or mobile match: any
            // row whose name or mobile contains the text.
            filter += " and GET_PERSON like '%" + text + "%'";
            filter += " or GET_PHONE like '%" + text + "%'";
            // Clone copies only the schema. Matching rows are imported into it, so ds keeps the
            // full set for the next keystroke.
            DataTable dtNew = ds.Tables[0].Clone();
            DataRow[] foundRows = ds.Tables[0].Select(filter);
            for (int i = 0; i < foundRows.Length; i++)
            {
                dtNew.ImportRow(foundRows[i]);
            }
            this.gcGetPersonInfo.DataSource = dtNew;
            // Focusing the grid's first row lets Return in the grid pick the top match; with no
            // match the grid is hidden.
            if (gvGetPersonInfo.RowCount > 0)
            {
                gvGetPersonInfo.Focus();
                gvGetPersonInfo.FocusedRowHandle = 0;
            }
            else
            {
                gcGetPersonInfo.Visible = false;
            }
        }
        /// <summary>
        /// Raised with the original key arguments after a Return in the box or the grid, once the
        /// pick and RefreshDataClick are done.
        /// </summary>
        public virtual event KeyEventHandler KeyDown2;

        /// <summary>
        /// Return in the box picks the focused grid row, the same as a double-click.
        /// </summary>
        private void txtGetPersonInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                gcGetPersonInfoDoubleClick(null, null);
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
        /// Return inside the grid behaves like Return in the box.
        /// </summary>
        private void gvGetPersonInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                gcGetPersonInfoDoubleClick(null, null);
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
        /// Each click on the box toggles the list.
        /// </summary>
        private void txtGetPersonInfo_Click_1(object sender, EventArgs e)
        {
            if (gcGetPersonInfo.Visible)
            {
                gcGetPersonInfo.Visible = false;
            }
            else
            {
                gcGetPersonInfo.Visible = true;
            }
        }

        private void txtGetPersonInfo_Enter(object sender, EventArgs e)
        {
            // Entering an empty box opens the full list once data is loaded. When the box already
            // has text, only typing or a click opens the list.
            if (txtGetPersonInfo.Text == "" && gcGetPersonInfo.DataSource != null)
            { 
                gcGetPersonInfo.Visible = true;
            }
        }
    }
}
