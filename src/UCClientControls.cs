/*
 * A client picker: a small text box backed by a drop-down DevExpress grid of client records, which
 * is created at runtime and placed on the host form. Init builds the grid, loads the client table
 * for a person code from the CrmBasic service into a static DataTable, and binds it. Typing
 * filters that table into a DataView across seven columns. A double-click, or Return in the text
 * box or grid, turns the focused row (or every ticked row in multi-select mode) into
 * CrmBasicObject entries, writes their names back to the text box, hides the grid and raises
 * RefreshDataClick. The ClientNum and ClientName setters instead pick a record by exact match and
 * set _operationFlg, so the resulting text change does not reopen the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Client.Pub;
using Client.Exp.ShareClass;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;
using Common.DataSet.Exp;
using DevExpress.XtraGrid.Columns;

namespace Client.Exp.ShareClass
{
    public partial class UCClientControls : UserControl
    {
        #region 变量
        /// <summary>
        /// Grid parts for the drop-down list. None are created by InitializeComponent, so all stay
        /// null until Init runs CreateTable, and anything that touches them, including the check
        /// box handler, needs Init to have run first.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView dgvClientInfo;
        private DevExpress.XtraGrid.Columns.GridColumn Check;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rbCheck;
        private DevExpress.XtraGrid.Columns.GridColumn CLIENT_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn CLIENT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SHORT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn CONTACTS;
        private DevExpress.XtraGrid.Columns.GridColumn MOBILE;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE;
        private DevExpress.XtraGrid.GridControl gridClientInfo;
        private DevExpress.XtraGrid.Columns.GridColumn BELONG_UNIT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueBELONG_UNIT;

        #region 主数据
        /// <summary>
        /// Client rows that the filters and SetClientNum search. The field is static, so every
        /// instance of the control shares one table, and each GetClientData call replaces it for
        /// all of them. Before any load it is an empty typed table.
        /// </summary>
        private static DataTable dt = new CrmBasic_DS.CrmBasicDataTable();
        /// <summary>
        /// Current selection. Each selection step assigns a new list rather than clearing this one,
        /// so a list obtained earlier from CrmBasicList keeps its old contents.
        /// </summary>
        List<CrmBasicObject> _crmBasicList = new List<CrmBasicObject>();

        /// <summary>
        /// In single-select mode this is the first selected client's number. With no selection, or
        /// whenever multi-select is on, it returns 0 rather than null.
        /// </summary>
        public long? ClientNum
        {
            get
            {
                if (!this.cbIsCanArrayChoose.Checked)
                {
                    if (_crmBasicList.Count > 0)
                    {
                        return _crmBasicList.ToArray()[0].ClientNum;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                // Set before SetClientNum so that the text change it makes is absorbed by
                // TxtClientInfoTextChanged instead of opening and filtering the grid. When no row
                // matches, the text is not changed, and the flag stays set until the next
                // TextChanged.
                _operationFlg = true;
                // Nullable ToString gives an empty string for null, so ClientNum = null searches
                // for an empty number or name. Example: 1001 becomes the string "1001", which is
                // matched against both CLIENT_NUM and CLIENT_NAME.
                SetClientNum(value.ToString());
            }
        }

        /// <summary>
        /// Write-only switch between single and multi-select. It sets the hidden check box, whose
        /// CheckedChanged handler shows or hides the tick column, so set it after Init. Assigning
        /// the value the box already has raises no CheckedChanged.
        /// </summary>
        [System.ComponentModel.Browsable(true)]

        public bool IsShowCheckBox
        {
            set
            {
                this.cbIsCanArrayChoose.Checked = value;
            }
        }

        /// <summary>
        /// Read like ClientNum: the first selected name in single-select mode, otherwise an empty
        /// string. Setting it runs the same exact-match lookup, so a name that equals some client
        /// number also selects that client.
        /// </summary>
        public string ClientName
        {
            get
            {
                if (!this.cbIsCanArrayChoose.Checked)
                {
                    if (_crmBasicList.Count > 0)
                    {
                        return _crmBasicList.ToArray()[0].ClientName;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            set
            {
                _operationFlg = true;
                SetClientNum(value);
            }
        }

        /// <summary>
        /// The remaining single-value getters follow the same rule: the first entry in
        /// single-select mode, and an empty string when nothing is selected or multi-select is on.
        /// </summary>
        public string ShortName
        {
            get
            {
                if (!this.cbIsCanArrayChoose.Checked)
                {
                    if (_crmBasicList.Count > 0)
                    {
                        return _crmBasicList.ToArray()[0].ShortName;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        public string Contacts
        {
            get
            {
                if (!this.cbIsCanArrayChoose.Checked)
                {
                    if (_crmBasicList.Count > 0)
                    {
                        return _crmBasicList.ToArray()[0].Contacts;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        public string Phone
        {
            get
            {
                if (!this.cbIsCanArrayChoose.Checked)
                {
                    if (_crmBasicList.Count > 0)
                    {
                        return _crmBasicList.ToArray()[0].Phone;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        public string Mobile
        {
            get
            {
                if (!this.cbIsCanArrayChoose.Checked)
                {
                    if (_crmBasicList.Count > 0)
                    {
                        return _crmBasicList.ToArray()[0].Mobile;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        public string Address
        {
            get
            {
                if (!this.cbIsCanArrayChoose.Checked)
                {
                    if (_crmBasicList.Count > 0)
                    {
                        return _crmBasicList.ToArray()[0].Address;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Same rule as ClientNum, returning 0 for no selection or for multi-select.
        /// </summary>
        public long? BelongUnit
        {
            get
            {
                if (!this.cbIsCanArrayChoose.Checked)
                {
                    if (_crmBasicList.Count > 0)
                    {
                        return _crmBasicList.ToArray()[0].BelongUnit;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Comma-joined numbers of the last grid selection, such as "1001,1002". Only a grid
        /// selection fills it, so the ClientNum and ClientName setters leave it as it was.
        /// </summary>
        public string ClientNums
        {
            get
            {
                return ClientNumStr;
            }
        }

        /// <summary>
        /// Names joined the same way and in the same row order as ClientNums.
        /// </summary>
        public string ClientNames
        {
            get
            {
                return ClientNameStr;
            }
        }
        #endregion

        #region 选择主数据时，传回主数据列表

        /// <summary>
        /// Returns the live selection list, which is the only way to read every client in
        /// multi-select mode.
        /// </summary>
        public List<CrmBasicObject> CrmBasicList
        {
            get { return _crmBasicList; }
        }
        #endregion

        #region 选择客户后执行
        /// <summary>
        /// Raised with no arguments after every grid or Return-key selection, including one that
        /// selected nothing. The SetClientNum path does not raise it.
        /// </summary>
        public event RefreshData RefreshDataClick;

        public delegate void RefreshData();

        #endregion
        #endregion

        /// <summary>
        /// 选择客户的名称
        /// </summary>
        string ClientNameStr = "";
        string ClientNumStr = "";
        /// <summary>
        /// True when the next TextChanged comes from code rather than typing; that handler resets
        /// it.
        /// </summary>
        private bool _operationFlg = false;
        #region 构造函数

        /// <summary>
        /// Builds only the text box and check box. The grid is created later by Init, because
        /// placing it needs the host form.
        /// </summary>
        public UCClientControls()
        {
            InitializeComponent();
        }
        #endregion

        #region 用户浏览时，初始化客户档案列表
        /// <summary>
        /// Call this once the control sits on a form. CreateTable runs first because the styling
        /// and event hookup below need the grid and view it creates, and GetClientData runs last to
        /// bind data to them.
        /// </summary>
        public void Init(Int32 personCode)
        {
            CreateTable();
            GridStyle.SetGridDefaultStyle(this.gridClientInfo, this.dgvClientInfo);
            this.dgvClientInfo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            this.dgvClientInfo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
            GetClientData(personCode);
        }

        /// <summary>
        /// Loads the client list for one person code from the CrmBasic service and binds it to the
        /// grid.
        /// </summary>
        private void GetClientData(Int32 personcode)
        {
            CrmBasicObject obj = new CrmBasicObject();
            obj.PersonCode = personcode;
            // The proxy is created from the endpoint name CrmBasicSrv1 before the try block, so
            // only the query call itself is covered by the catch.
            ICrmBasic service = ServiceProxyFactoryLib.SPF.Create<ICrmBasic>("CrmBasicSrv1");
            ResultPageCrmBasic result;
            try
            {
                result = service.SelectClientInFo(obj);
            }
            catch (Exception exp)
            {
                // On failure the exception text is shown and the method returns, leaving the table
                // and grid bound to whatever they held before.
                MessageBox.Show(
                    string.Format("查询失败！\n" + exp + "\n CrmBasicSrv1"),
                    string.Format("提示"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A copy of the CrmBasic table replaces the shared static table, detached from the
            // result's DataSet.
            dt = result.DataSetDataInfo.Tables["CrmBasic"].Copy();
            this.gridClientInfo.DataSource = dt;
        }



        #endregion

        #region 主数据事件
        /// <summary>
        /// Looks up by number or by name with the same value, because the ClientNum and ClientName
        /// setters both route here. The matches replace the current selection, and the
        /// single-choice getters return the first one found.
        /// </summary>
        private void SetClientNum(string clientNum)
        {
            CrmBasicObject crm = null;
            _crmBasicList = new List<CrmBasicObject>();
            // Both comparisons use the same escaped value. Example: "O'Neil" yields
            // CLIENT_NUM='O''Neil' or CLIENT_NAME='O''Neil'. Every matching row is added, in
            // Select order.
            string filter = " CLIENT_NUM='" + EscapeFilterValue(clientNum) + "' or CLIENT_NAME='" + EscapeFilterValue(clientNum) + "' ";
            foreach (DataRow dr in dt.Select(filter))
            {
                crm = new CrmBasicObject();
                // Convert.ToInt64 throws on DBNull, so a matching row with a null CLIENT_NUM or
                // BELONG_UNIT throws out of the setter that called this.
                crm.ClientNum = Convert.ToInt64(dr["CLIENT_NUM"]);
                crm.ClientName = dr["CLIENT_NAME"].ToString();
                crm.ShortName = dr["SHORT_NAME"].ToString();
                crm.Address = dr["ADDRESS"].ToString();
                crm.Contacts = dr["CONTACTS"].ToString();
                crm.Mobile = dr["MOBILE"].ToString();
                crm.Phone = dr["PHONE"].ToString();
                crm.BelongUnit = Convert.ToInt64(dr["BELONG_UNIT"]);
                _crmBasicList.Add(crm);
            }

            // With no match the selection is left empty and the text box keeps its old text.
            if (_crmBasicList.Count > 0)
            {
                // This assignment fires TextChanged, which sees _operationFlg and clears it
                // instead of showing the grid.
                this.txtClientInfo.Text = _crmBasicList.ToArray()[0].ClientName;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted DataTable expression literal.
        /// Null passes through and concatenates as empty.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Prepares text for the inside of a quoted LIKE pattern. The wildcards * and % and the
        /// brackets are each wrapped in brackets so they match literally, and quotes are doubled.
        /// Example: "50%'s" becomes "50[%]''s". Null and empty input return unchanged.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }
        #endregion

        #region 界面设置事件
        /// <summary>
        /// Shows the tick column first in multi-select mode and hides it otherwise. Either way
        /// every row in the current view is unticked, so switching modes never carries ticks over.
        /// </summary>
        private void CbIsCanArrayChooseCheckedChanged(object sender, EventArgs e)
        {
            if (this.cbIsCanArrayChoose.Checked)
            {
                this.dgvClientInfo.Columns["Check"].Visible = true;
                this.dgvClientInfo.Columns["Check"].VisibleIndex = 0;
            }
            else
            {
                this.dgvClientInfo.Columns["Check"].Visible = false;
            }


            // RowCount covers only the rows in the current, possibly filtered, view.
            for (int i = 0; i < this.dgvClientInfo.RowCount; i++)
            {
                this.dgvClientInfo.SetRowCellValue(i, "Check", false);
            }
        }

        /// <summary>
        /// Filters the drop-down as the user types, unless the change came from code.
        /// </summary>
        private void TxtClientInfoTextChanged(object sender, EventArgs e)
        {
            if (!_operationFlg)
            {
                this.gridClientInfo.Visible = true;
                string filter = "1=1 ";
                // The same trimmed text is tested against seven columns. Because and binds tighter
                // than or, the leading 1=1 pairs only with the CLIENT_NUM test, so a row shows
                // when any one column contains the text. Empty text leaves each pattern as %%.
                filter = filter + " and CLIENT_NUM like '%" + EscapeLikeValue(this.txtClientInfo.Text.Trim()) + "%' ";
                filter = filter + " or CLIENT_NAME like '%" + EscapeLikeValue(this.txtClientInfo.Text.Trim()) + "%' ";
                filter = filter + " or SHORT_NAME like '%" + EscapeLikeValue(this.txtClientInfo.Text.Trim()) + "%' ";
                filter = filter + " or ADDRESS like '%" + EscapeLikeValue(this.txtClientInfo.Text.Trim()) + "%' ";
                filter = filter + " or CONTACTS like '%" + EscapeLikeValue(this.txtClientInfo.Text.Trim()) + "%' ";
                filter = filter + " or MOBILE like '%" + EscapeLikeValue(this.txtClientInfo.Text.Trim()) + "%' ";
                filter = filter + " or PHONE like '%" + EscapeLikeValue(this.txtClientInfo.Text.Trim()) + "%' ";
                // A view of the matching rows keeps the column fields that the grid binds, as the
                // full table bound by GetClientData does.
                this.gridClientInfo.DataSource = new DataView(dt, filter, "", DataViewRowState.CurrentRows);
                // With at least one match, the first row gets focus and the grid takes keyboard
                // focus, so Return or a double-click there picks that row. With no match the text
                // box keeps focus.
                if (this.dgvClientInfo.RowCount > 0)
                {
                    this.dgvClientInfo.MoveFirst();
                    this.gridClientInfo.Focus();
                }
            }
            else
            {
                // A change made by code only consumes the flag.
                _operationFlg = false;
            }

        }

        /// <summary>
        /// Rebuilds the whole selection each time. In multi-select mode it collects every ticked
        /// visible row; otherwise it takes the focused row, and with no rows nothing is chosen.
        /// </summary>
        private void GridClientInfoDoubleClick(object sender, EventArgs e)
        {
            // Selection state is reset before anything is read, so with multi-select on and no
            // ticks the result is empty.
            _crmBasicList = new List<CrmBasicObject>();
            ClientNameStr = "";
            ClientNumStr = "";
            CrmBasicObject crm;
            if (cbIsCanArrayChoose.Checked)
            {
                for (int i = 0; i < this.dgvClientInfo.RowCount; i++)
                {
                    // A null cell value converts to false, so rows that were never ticked are
                    // skipped.
                    if (Convert.ToBoolean(this.dgvClientInfo.GetRowCellValue(i, "Check")))
                    {
                        crm = new CrmBasicObject();
                        crm.ClientNum = Convert.ToInt64(this.dgvClientInfo.GetRowCellValue(i, "CLIENT_NUM"));
                        crm.ClientName = this.dgvClientInfo.GetRowCellValue(i, "CLIENT_NAME").ToString();
                        crm.ShortName = this.dgvClientInfo.GetRowCellValue(i, "SHORT_NAME").ToString();
                        crm.Address = this.dgvClientInfo.GetRowCellValue(i, "ADDRESS").ToString();
                        crm.Contacts = this.dgvClientInfo.GetRowCellValue(i, "CONTACTS").ToString();
                        crm.Mobile = this.dgvClientInfo.GetRowCellValue(i, "MOBILE").ToString();
                        crm.Phone = this.dgvClientInfo.GetRowCellValue(i, "PHONE").ToString();
                        crm.BelongUnit = Convert.ToInt64(this.dgvClientInfo.GetRowCellValue(i, "BELONG_UNIT"));
                        // Each pick appends a trailing comma, and the trims below remove the last
                        // one. Example: ticked rows 1001 "A" and 1002 "B" give "A,B" and
                        // "1001,1002".
                        ClientNameStr = ClientNameStr + crm.ClientName + ",";
                        ClientNumStr = ClientNumStr + crm.ClientNum + ",";
                        _crmBasicList.Add(crm);
                    }
                }
            }
            else if (this.dgvClientInfo.RowCount > 0)
            {
                crm = new CrmBasicObject();
                // In single-select mode the focused row is taken. Since typing focuses the first
                // match, pressing Return right after typing picks that first match.
                crm.ClientNum = Convert.ToInt64(this.dgvClientInfo.GetRowCellValue(this.dgvClientInfo.FocusedRowHandle, "CLIENT_NUM"));
                crm.ClientName = this.dgvClientInfo.GetRowCellValue(this.dgvClientInfo.FocusedRowHandle, "CLIENT_NAME").ToString();
                crm.ShortName = this.dgvClientInfo.GetRowCellValue(this.dgvClientInfo.FocusedRowHandle, "SHORT_NAME").ToString();
                crm.Address = this.dgvClientInfo.GetRowCellValue(this.dgvClientInfo.FocusedRowHandle, "ADDRESS").ToString();
                crm.Contacts = this.dgvClientInfo.GetRowCellValue(this.dgvClientInfo.FocusedRowHandle, "CONTACTS").ToString();
                crm.Mobile = this.dgvClientInfo.GetRowCellValue(this.dgvClientInfo.FocusedRowHandle, "MOBILE").ToString();
                crm.Phone = this.dgvClientInfo.GetRowCellValue(this.dgvClientInfo.FocusedRowHandle, "PHONE").ToString();
                crm.BelongUnit = Convert.ToInt64(this.dgvClientInfo.GetRowCellValue(this.dgvClientInfo.FocusedRowHandle, "BELONG_UNIT"));
                ClientNameStr = ClientNameStr + crm.ClientName + ",";
                ClientNumStr = ClientNumStr + crm.ClientNum + ",";
                _crmBasicList.Add(crm);
            }
            if (ClientNameStr.Length > 0)
            {
                ClientNameStr = ClientNameStr.Substring(0, ClientNameStr.Length - 1);
            }
            if (ClientNumStr.Length > 0)
            {
                ClientNumStr = ClientNumStr.Substring(0, ClientNumStr.Length - 1);
            }
            // Writing the names fires TextChanged with the flag clear, which shows and refilters
            // the grid. Hiding the grid therefore has to come after this assignment.
            this.txtClientInfo.Text = ClientNameStr;
            this.gridClientInfo.Visible = false;
            #region 产生选择客户后的动作

            // Listeners run only after the text box and the selection are final.
            if (RefreshDataClick != null) RefreshDataClick();
            #endregion
        }

        private void UCClientControlsLoad(object sender, EventArgs e)
        {
        }

        private void UCClientControlsLeave(object sender, EventArgs e)
        {
        }

        #region
        /// <summary>
        /// Builds the drop-down grid in code and parents it to the host form rather than to this
        /// 74x20 control, so it can extend past the control's bounds.
        /// </summary>
        private void CreateTable()
        {
            this.gridClientInfo = new DevExpress.XtraGrid.GridControl();
            this.dgvClientInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Check = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CLIENT_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLIENT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SHORT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BELONG_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONTACTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MOBILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueBELONG_UNIT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();


            ((System.ComponentModel.ISupportInitialize)(this.gridClientInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBELONG_UNIT)).BeginInit();
            // 
            // gridClientInfo
            // 
            System.Drawing.Point p = this.PointToScreen(new System.Drawing.Point(0, 0));
            // The grid's position is the control's bottom-left corner in the form's client
            // coordinates: the control's screen origin moved down by its height, minus the screen
            // origin of the form's client area. Example: control at screen (300, 200), height 20,
            // form client at (100, 50) gives (200, 170).
            p.Y += this.Height;
            System.Drawing.Point q = this.FindForm().PointToScreen(new System.Drawing.Point(0, 0));
            p.X -= q.X;
            p.Y -= q.Y;

            this.gridClientInfo.Location = new System.Drawing.Point(p.X, p.Y);
            this.gridClientInfo.MainView = this.dgvClientInfo;
            this.gridClientInfo.Name = "gridClientInfo";
            this.gridClientInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbCheck,
            this.lueBELONG_UNIT});
            this.gridClientInfo.Size = new System.Drawing.Size(393, 212);
            this.gridClientInfo.TabIndex = 2;
            this.gridClientInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvClientInfo});
            // Double-clicking the grid is the mouse path into selection.
            this.gridClientInfo.DoubleClick += new System.EventHandler(this.GridClientInfoDoubleClick);
            // 
            // dgvClientInfo
            // 
            this.dgvClientInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Check,
            this.CLIENT_NUM,
            this.CLIENT_NAME,
            this.SHORT_NAME,
            this.BELONG_UNIT,
            this.ADDRESS,
            this.CONTACTS,
            this.MOBILE,
            this.PHONE});
            this.dgvClientInfo.GridControl = this.gridClientInfo;
            this.dgvClientInfo.Name = "dgvClientInfo";
            this.dgvClientInfo.OptionsView.ColumnAutoWidth = false;
            // Return inside the grid also makes a selection, through dgvClientInfo_KeyDown.
            this.dgvClientInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvClientInfo_KeyDown);
            // 
            // Check
            // 
            this.Check.Caption = "选择";
            // The tick column is bound to a field named Check and edited with the check-edit
            // repository item. Its Visible is not set, so it starts hidden until multi-select
            // turns it on.
            this.Check.ColumnEdit = this.rbCheck;
            this.Check.FieldName = "Check";
            this.Check.Name = "Check";
            // 
            // rbCheck
            // 
            this.rbCheck.AutoHeight = false;
            this.rbCheck.Name = "rbCheck";
            // 
            // CLIENT_NUM
            // 
            this.CLIENT_NUM.Caption = "客户编号";
            this.CLIENT_NUM.FieldName = "CLIENT_NUM";
            this.CLIENT_NUM.Name = "CLIENT_NUM";
            this.CLIENT_NUM.OptionsColumn.AllowEdit = false;
            this.CLIENT_NUM.Visible = true;
            // Visible order is number, short name, then name; the other columns start hidden.
            this.CLIENT_NUM.VisibleIndex = 0;
            // 
            // CLIENT_NAME
            // 
            this.CLIENT_NAME.Caption = "客户名称";
            this.CLIENT_NAME.FieldName = "CLIENT_NAME";
            this.CLIENT_NAME.Name = "CLIENT_NAME";
            this.CLIENT_NAME.OptionsColumn.AllowEdit = false;
            this.CLIENT_NAME.Visible = true;
            this.CLIENT_NAME.VisibleIndex = 2;
            this.CLIENT_NAME.Width = 200;
            // 
            // SHORT_NAME
            // 
            this.SHORT_NAME.Caption = "客户简称";
            this.SHORT_NAME.FieldName = "SHORT_NAME";
            this.SHORT_NAME.Name = "SHORT_NAME";
            this.SHORT_NAME.OptionsColumn.AllowEdit = false;
            this.SHORT_NAME.Visible = true;
            this.SHORT_NAME.VisibleIndex = 1;
            this.SHORT_NAME.Width = 100;
            // 
            // BELONG_UNIT
            // 
            this.BELONG_UNIT.Caption = "所属站点";
            this.BELONG_UNIT.FieldName = "BELONG_UNIT";
            this.BELONG_UNIT.Name = "BELONG_UNIT";
            // 
            // ADDRESS
            // 
            this.ADDRESS.Caption = "地址";
            this.ADDRESS.FieldName = "ADDRESS";
            this.ADDRESS.Name = "ADDRESS";
            this.ADDRESS.OptionsColumn.AllowEdit = false;
            // 
            // CONTACTS
            // 
            this.CONTACTS.Caption = "客户联系人";
            this.CONTACTS.FieldName = "CONTACTS";
            this.CONTACTS.Name = "CONTACTS";
            this.CONTACTS.OptionsColumn.AllowEdit = false;
            // 
            // MOBILE
            // 
            this.MOBILE.Caption = "联系人手机";
            this.MOBILE.FieldName = "MOBILE";
            this.MOBILE.Name = "MOBILE";
            this.MOBILE.OptionsColumn.AllowEdit = false;
            // 
            // PHONE
            // 
            this.PHONE.Caption = "联系人电话";
            this.PHONE.FieldName = "PHONE";
            this.PHONE.Name = "PHONE";
            this.PHONE.OptionsColumn.AllowEdit = false;
            // 
            // lueBELONG_UNIT
            // 
            this.lueBELONG_UNIT.AutoHeight = false;
            this.lueBELONG_UNIT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBELONG_UNIT.Name = "lueBELONG_UNIT";
            // 
            // UCClientControls
            // 
            System.Windows.Forms.Control c = this.Parent;

            // Walks up the parent chain to the first Form ancestor. This assumes the control is
            // already placed on a form, as Init requires.
            while (!(c is System.Windows.Forms.Form))
            {
                c = c.Parent;
            }

            // Added to the form, not to this control, so the grid is a sibling of the form's other
            // controls.
            c.Controls.Add(this.gridClientInfo);
            ((System.ComponentModel.ISupportInitialize)(this.gridClientInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClientInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBELONG_UNIT)).EndInit();
            this.gridClientInfo.Visible = false;
            // The grid starts hidden. BringToFront puts it above sibling controls so it covers
            // them when shown.
            this.gridClientInfo.BringToFront();
        }

        #endregion
        /// <summary>
        /// On entering the text box the grid is shown. A filter string is then built from the
        /// current text: a plain value gives the same seven LIKE tests as typing, while text
        /// containing commas is split into quoted names for an IN test. Example: "A,B" gives
        /// CLIENT_NAME in ('A','B').
        /// </summary>
        private void TxtClientInfoEnter(object sender, EventArgs e)
        {
            this.gridClientInfo.Visible = true;
            string filter = "1=1 ";
            if (!this.txtClientInfo.Text.Trim().Contains(","))
            {
                filter = filter + " and CLIENT_NUM like '%" + this.txtClientInfo.Text.Trim() + "%' ";
                filter = filter + " or CLIENT_NAME like '%" + this.txtClientInfo.Text.Trim() + "%' ";
                filter = filter + " or SHORT_NAME like '%" + this.txtClientInfo.Text.Trim() + "%' ";
                filter = filter + " or ADDRESS like '%" + this.txtClientInfo.Text.Trim() + "%' ";
                filter = filter + " or CONTACTS like '%" + this.txtClientInfo.Text.Trim() + "%' ";
                filter = filter + " or MOBILE like '%" + this.txtClientInfo.Text.Trim() + "%' ";
                filter = filter + " or PHONE like '%" + this.txtClientInfo.Text.Trim() + "%' ";
            }
            else
            {
                string[] clients = this.txtClientInfo.Text.Trim().Split(new char[1] { ',' });
                string str = "";
                foreach (string clientName in clients)
                {
                    str = str + "'" + clientName + "',";
                }
                if (str.Length > 0)
                {
                    str = str.Substring(0, str.Length - 1);
                    filter = filter + " or CLIENT_NAME  in (" + str + ") ";
                }

            }
        }
        /// <summary>
        /// Each click toggles the grid's visibility. If the text box is blank, the selection,
        /// ClientNames and ClientNums are cleared as well, without raising RefreshDataClick.
        /// </summary>
        private void TxtClientInfoClick(object sender, EventArgs e)
        {
            if (this.gridClientInfo.Visible)
            {
                this.gridClientInfo.Visible = false;
            }
            else
            {
                this.gridClientInfo.Visible = true;
            }
            if (this.txtClientInfo.Text.Trim() == "")
            {
                _crmBasicList = new List<CrmBasicObject>();
                ClientNameStr = "";
                ClientNumStr = "";
            }
        }

        /// <summary>
        /// Raised after Return has made a selection, from either the text box or the grid, with the
        /// original key arguments.
        /// </summary>
        public virtual event KeyEventHandler KeyDown2;
        /// <summary>
        /// Return in the text box selects the grid's focused row, or the ticked rows, exactly as a
        /// double-click would, then raises KeyDown2.
        /// </summary>
        private void txtClientInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GridClientInfoDoubleClick(null, null);

                if (this.KeyDown2 != null)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        this.KeyDown2(this, e);
                    }
                }


            }
        }

        /// <summary>
        /// Same Return handling for key presses inside the grid.
        /// </summary>
        private void dgvClientInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GridClientInfoDoubleClick(null, null);
                if (this.KeyDown2 != null)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        this.KeyDown2(this, e);
                    }
                }
            }
        }
        #endregion
    }
}
