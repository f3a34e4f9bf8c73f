/*
 * Loads the scanned waybills of one load record (by long id) or of several (by an id string),
 * shows them in a list grid beside an anomaly grid, and lets the user export, print details or
 * totals, and delete checked rows. The constructor chosen fixes which id is queried, and
 * _IsTplflag (0 or 1) picks the receiving-side label, the TPL_WORKCODE column, the print forms and
 * the export file name. On Load, LoadSomListInfo calls the search service, rewrites settlement
 * codes into names, and binds the same table to the grid and to printData. The print and delete
 * handlers then read the grid's current rows, so their totals and selections follow what is shown.
 * Nothing in this class assigns WriteUnit, LineName, SendUnit, ReviceUnit or the header text
 * boxes, so the caller must fill them before printing or deleting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Client.Pub.WinFormsUI.Docking;
using Client.Pub.WinFormsUI.Controls;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;
using Client.Pub;
using DevExpress.XtraGrid.Columns;

namespace Client.Exp.ShareClass
{
    public partial class frm_SendScanList : BaseForm
    {
        /// <summary>
        /// Empty string means single-id mode: LoadSomListInfo and BtnPrintClick test for "" to
        /// choose between _somId and this string.
        /// </summary>
        private string _somIdstr = "";
        private Client.Pub.Tools.CompanyXML _company;
        private Client.Pub.IDReplace _idr;
        private Client.Exp.ShareClass.CacheTable.PubEmployeeInfoXml _employee;

        /// <summary>
        /// Passed unchanged as the last argument of DelCheckedDate in btnDel_Click.
        /// </summary>
        public int SendUnit;

        /// <summary>
        /// Copied as-is to both print forms; WriteUnit and LineName are not read anywhere else
        /// here.
        /// </summary>
        public string WriteUnit;
        public string LineName;
        /// <summary>
        /// The same DataTable the list grid is bound to, handed to the detail print forms; it stays
        /// null until a load returns at least one row.
        /// </summary>
        private DataTable printData;

        /// <summary>
        /// Converted with Convert.ToInt32 in btnDel_Click and sent as the line argument of
        /// DelCheckedDate, so a value above int.MaxValue throws OverflowException there.
        /// </summary>
        public long ReviceUnit;
        private long _somId;

        /// <summary>
        /// 0 selects the receiving-site layout and site print forms, 1 the third-party express
        /// layout and forms; any other value keeps the designer's label and column settings, and
        /// the print buttons then open no form.
        /// </summary>
        private int _IsTplflag;

        /// <summary>
        /// Comma-terminated lists built by btnDel_Click, for example "12,34," for two checked rows
        /// with WORK_ID 12 and 34, and sent to the delete service in that form.
        /// </summary>
        private string _delworkid;
        private string _Solid;

        /// <summary>
        /// Leaves _somId at 0, _somIdstr at "" and _IsTplflag at 0, so Load queries SomId 0, and
        /// the label and TPL_WORKCODE column keep their designer settings.
        /// </summary>
        public frm_SendScanList()
        {
            InitializeComponent();
            // Both grids share one row-indicator painter; this must follow InitializeComponent,
            // which creates the views.
            gvSomList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            gvAbnormal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
        }

        /// <summary>
        /// The fields are set first, while the label text and column visibility can only change
        /// after InitializeComponent has created those controls; the column is looked up by its
        /// field name.
        /// </summary>
        public frm_SendScanList(long somId, int isTplflag)
        {
            _IsTplflag = isTplflag;
            _somId = somId;
            InitializeComponent();
            gvSomList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            gvAbnormal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            if (_IsTplflag == 0)
            {
                labReceiveUnit.Text = "接收站点：";
                gvSomList.Columns["TPL_WORKCODE"].Visible = false;
            }

            if (_IsTplflag == 1)
            {
                labReceiveUnit.Text = "第三方快递公司：";
                gvSomList.Columns["TPL_WORKCODE"].Visible = true;
            }
        }

        /// <summary>
        /// Same setup as the long-id constructor, but _somId stays 0 and every later query and
        /// print uses this string instead.
        /// </summary>
        public frm_SendScanList(string somIdstr, int isTplflag)
        {
            _IsTplflag = isTplflag;
            _somIdstr = somIdstr;
            InitializeComponent();
            gvSomList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            gvAbnormal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            if (_IsTplflag == 0)
            {
                labReceiveUnit.Text = "接收站点：";
                gvSomList.Columns["TPL_WORKCODE"].Visible = false;
            }

            if (_IsTplflag == 1)
            {
                labReceiveUnit.Text = "第三方快递公司：";
                gvSomList.Columns["TPL_WORKCODE"].Visible = true;
            }
        }

        #region 加载事件

        /// <summary>
        /// Runs in a fixed order: the data is bound first, then each grid's saved layout is applied
        /// under its key (the same keys gvSomList_Click and gvAbnormal_Click use), then the default
        /// style.
        /// </summary>
        private void FrmSendScanListLoad(object sender, EventArgs e)
        {
            _company = new Client.Pub.Tools.CompanyXML();
            _idr = new Client.Pub.IDReplace();
            _employee = new Client.Exp.ShareClass.CacheTable.PubEmployeeInfoXml();
            LoadSomListInfo();
            GridControlTools.data_search(this.gvSomList, "SendScanSearch_frm_SendScanList", pub_GridControlXML1);
            GridStyle.SetGridDefaultStyle(gcSomList, gvSomList);
            GridControlTools.data_search(this.gvAbnormal, "SendAbnormal_frm_SendScanList", pub_GridControlXML1);
            GridStyle.SetGridDefaultStyle(gcAbnormal, gvAbnormal);
            gvSomList.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
        }

        #endregion

        #region 导出事件
        private void BtnExportClick(object sender, EventArgs e)
        {
            string filename = "";
            if (this._IsTplflag == 0)
            {
                // The timestamp goes down to the second, so two exports in the same second by the
                // same employee get the same name.
                filename = "发件明细_" + DockContent.userinfo.EmployeeName + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            else if (this._IsTplflag == 1)
            {
                filename = "转第三方发件明细_" + DockContent.userinfo.EmployeeName + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            GridExport.GridExportExcel(gvSomList, gcSomList,
                        filename,
                        this);
        }
        #endregion

        #region 打印
        //打印 按钮方法
        private void BtnPrintClick(object sender, EventArgs e)
        {
            int totalhav = 0;
            int totalActHav = 0;
            decimal totalWeight = 0;
            int FlieRadio = 0;
            
            // The template dialog is modal; a MouldType of 0 ends the print here with no form
            // shown.
            frm_CheckMould a = new frm_CheckMould();
            a.ShowDialog();
            FlieRadio = a.MouldType;
            if (FlieRadio == 0)
            {
                return;
            }

            if (this._IsTplflag == 0)
            {
                // First argument 0 is the detail print; btn_PrintTotvl_Click passes 1 for the
                // totals print.
                frm_SiteSendPrite frmSiteSendPrint = new frm_SiteSendPrite(0, FlieRadio);
                // In single-id mode the id the form was opened with is passed on. In list mode the
                // whole id string is passed on instead.
                if (_somIdstr == "")
                {
                    frmSiteSendPrint.SomId = _somId;
                }
                else
                {
                    frmSiteSendPrint.SomIdStr = _somIdstr;
                }
                frmSiteSendPrint.WriteUnit = WriteUnit;
                frmSiteSendPrint.ReceiveUnit = txtWriteUnit.Text;
                frmSiteSendPrint.LineName = LineName;
                // Parses the read-only header box, which this class never fills; if the caller
                // left it empty or not a date, DateTime.Parse throws FormatException.
                frmSiteSendPrint.WriteTime = DateTime.Parse(txtWriteTime.Text);

                // Sums over the grid's current rows, so filtered-out rows are not counted; blank
                // cells are skipped, e.g. ACT_NUM of 3, blank and 2 gives 5.
                for (int i = 0; i < gvSomList.RowCount; i++)
                {
                    if (gvSomList.GetRowCellValue(i, "ACT_NUM").ToString() != "")
                    {
                        totalActHav += int.Parse(gvSomList.GetRowCellValue(i, "ACT_NUM").ToString());
                    }
                    if (gvSomList.GetRowCellValue(i, "GOODS_NUM").ToString() != "")
                    {
                        totalhav += int.Parse(gvSomList.GetRowCellValue(i, "GOODS_NUM").ToString());
                    }
                    if (gvSomList.GetRowCellValue(i, "WEIGHT").ToString() != "")
                    {
                        totalWeight += decimal.Parse(gvSomList.GetRowCellValue(i, "WEIGHT").ToString());
                    }
                }

                frmSiteSendPrint.TotalHav = totalhav;
                frmSiteSendPrint.TotalActHav = totalActHav;
                // TotalNum is the number of rows (waybills), not a piece count.
                frmSiteSendPrint.TotalNum = gvSomList.RowCount;
                frmSiteSendPrint.TotalWeight = totalWeight;
                // printData is the same table bound to the grid. Settlement codes have already
                // been replaced by names, and rows removed by btnDel_Click are gone from it.
                frmSiteSendPrint.PrintData = printData;
                frmSiteSendPrint.ShowDialog();
            }
            else if (this._IsTplflag == 1)
            {
                // The third-party form receives only _somId, never _somIdstr, and its totals come
                // from the same per-row loop as the site print.
                Client.Exp.ShareClass.打印.frm_TurnThirdPrint frmNewSitePrite = new Client.Exp.ShareClass.打印.frm_TurnThirdPrint(0);
                frmNewSitePrite.SomId = _somId;
                frmNewSitePrite.WriteUnit = WriteUnit;
                frmNewSitePrite.WriteTime = DateTime.Parse(txtWriteTime.Text);
                frmNewSitePrite.ExpressUnit = txtWriteUnit.Text;
                for (int i = 0; i < gvSomList.RowCount; i++)
                {
                    if (gvSomList.GetRowCellValue(i, "ACT_NUM").ToString() != "")
                    {
                        totalActHav += int.Parse(gvSomList.GetRowCellValue(i, "ACT_NUM").ToString());
                    } 
                    if (gvSomList.GetRowCellValue(i, "GOODS_NUM").ToString() != "")
                    {
                        totalhav += int.Parse(gvSomList.GetRowCellValue(i, "GOODS_NUM").ToString());
                    }
                    if (gvSomList.GetRowCellValue(i, "WEIGHT").ToString() != "")
                    {
                        totalWeight += decimal.Parse(gvSomList.GetRowCellValue(i, "WEIGHT").ToString());
                    }
                }
                frmNewSitePrite.TotalHav = totalhav;
                
                frmNewSitePrite.TotalNum = gvSomList.RowCount;
                frmNewSitePrite.TotalWeight = totalWeight;
                frmNewSitePrite.PrintData = printData;
                frmNewSitePrite.ShowDialog();
            }
        }

        #endregion

        #region 加载配载信息
        /// <summary>
        /// Queries the service once for either the single id or the id string, then shapes the
        /// returned table before binding it; the status bar is closed on both the success and the
        /// error path.
        /// </summary>
        private void LoadSomListInfo()
        {
            var idr = new Client.Pub.IDReplace();
            var misScanoutlistObject = new MisScanoutlistObject();
            if (_somIdstr == "")
            {
                misScanoutlistObject.SomId = _somId;
            }
            else
            {
                misScanoutlistObject.SomIdStr = _somIdstr;
            }
            var resultMisScanoutlist = new ResultPageMisScanoutlist();
            
            var statebarForm = new StateBar();
            statebarForm.Show("");
            try
            {
                // The proxy is created by the service name "MisScanoutmasterSearchSrv", which the
                // error message repeats.
                var somListSrv = Client.Pub.ServiceProxyFactoryLib.SPF.Create<IMisScanoutmasterSearch>("MisScanoutmasterSearchSrv");
                resultMisScanoutlist = somListSrv.SearchSomListData(misScanoutlistObject,_IsTplflag);
                statebarForm.Close();
            }
            catch (Exception emsg)
            {
                statebarForm.Close();
                // Returning here leaves both grids and printData as they were before the call.
                MessageBox.Show(string.Format("查询出错！{0}\u00A0MisScanoutmasterSearchSrv", emsg), "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
           
            // When the result is empty the list grid is cleared. The anomaly grid and printData
            // are left unchanged in that case, and printData stays null if nothing has loaded
            // before.
            if (resultMisScanoutlist == null || !resultMisScanoutlist.DataSetData.Tables.Contains("MisScanoutlist") ||
                resultMisScanoutlist.DataSetData.Tables["MisScanoutlist"].Rows.Count == 0)
            {
                gcSomList.DataSource = null;
                
            }
            else
            {
                // Settlement codes are replaced in place by their names from the "结算方式" lookup,
                // e.g. a cell of "2" becomes the ItemName of entry 2. Because this happens before
                // binding, the grid, export and printData all show names. Blank cells are left as
                // they are.
                foreach (DataRow row in resultMisScanoutlist.DataSetData.Tables["MisScanoutlist"].Rows)
                {
                    if (row["SETTLEMENTWAY"] != null && row["SETTLEMENTWAY"].ToString() != "")
                    {
                        row["SETTLEMENTWAY"] = idr.GetObjectFromID("结算方式", "", int.Parse(row["SETTLEMENTWAY"].ToString())).ItemName;
                    }


                }
                gcSomList.DataSource = resultMisScanoutlist.DataSetData.Tables["MisScanoutlist"];
                // The anomaly grid is refreshed only when the list result is non-empty.
                gcAbnormal.DataSource = resultMisScanoutlist.listSendAbObj;
                printData = resultMisScanoutlist.DataSetData.Tables["MisScanoutlist"];
            }
        }
        #endregion

        /// <summary>
        /// Wired to the hyperlink's DoubleClick; opens the detail form for the focused row's
        /// WORKCODE.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            frm_WorkCodeDetail detail = new frm_WorkCodeDetail(gvSomList.GetRowCellValue(gvSomList.FocusedRowHandle, "WORKCODE").ToString());
            detail.ShowDialog();
        }

        /// <summary>
        /// Wired to the hyperlink's single Click: copies the focused row's WORKCODE when it is
        /// non-empty; the second argument keeps it on the clipboard after the application exits.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_ClickCopy(object sender, EventArgs e)
        {
            if (gvSomList.GetRowCellValue(gvSomList.FocusedRowHandle, "WORKCODE")!=null
                &&gvSomList.GetRowCellValue(gvSomList.FocusedRowHandle, "WORKCODE").ToString()!="")
            {
                Clipboard.SetDataObject(gvSomList.GetRowCellValue(gvSomList.FocusedRowHandle, "WORKCODE").ToString(), true);
            }
        }
        /// <summary>
        /// Prints totals only. Unlike the detail print, TotalHav here is the sum of ACT_NUM, the
        /// scanned piece count; a blank ACT_NUM cell counts nothing.
        /// </summary>
        private void btn_PrintTotvl_Click(object sender, EventArgs e)
        {
            int totalhav = 0;
            decimal totalWeight = 0;
            if (this._IsTplflag == 0)
            {
                // Arguments (1, 0) request the totals layout with template 0; no PrintData is
                // given, only the computed totals.
                frm_SiteSendPrite frmNewSitePrite = new frm_SiteSendPrite(1, 0);
                frmNewSitePrite.WriteUnit = WriteUnit;
                frmNewSitePrite.ReceiveUnit = txtWriteUnit.Text;
                frmNewSitePrite.LineName = LineName;
                frmNewSitePrite.WriteTime = DateTime.Parse(txtWriteTime.Text);
                // In list mode the whole id string is passed on.
                frmNewSitePrite.SomId = _somId;
                frmNewSitePrite.SomIdStr = _somIdstr;
                // Same loop as the detail print but with ACT_NUM alone feeding TotalHav; GOODS_NUM
                // is not read.
                for (int i = 0; i < gvSomList.RowCount; i++)
                {
                    if (gvSomList.GetRowCellValue(i, "ACT_NUM").ToString() != "")
                    {
                        totalhav += int.Parse(gvSomList.GetRowCellValue(i, "ACT_NUM").ToString());
                    }
                    if (gvSomList.GetRowCellValue(i, "WEIGHT").ToString()!="")
                    {
                        totalWeight += decimal.Parse(gvSomList.GetRowCellValue(i, "WEIGHT").ToString());
                    }
                }
                frmNewSitePrite.TotalHav = totalhav;
                frmNewSitePrite.TotalNum = gvSomList.RowCount;
                frmNewSitePrite.TotalWeight = totalWeight;
                frmNewSitePrite.ShowDialog();
            }
            else if (this._IsTplflag == 1)
            {
                // Argument 1 is the totals mode of the third-party print form.
                Client.Exp.ShareClass.打印.frm_TurnThirdPrint frmNewSitePrite = new Client.Exp.ShareClass.打印.frm_TurnThirdPrint(1);
                frmNewSitePrite.SomId = _somId;
                frmNewSitePrite.WriteUnit = WriteUnit;
                frmNewSitePrite.ExpressUnit = txtWriteUnit.Text;
                frmNewSitePrite.WriteTime = DateTime.Parse(txtWriteTime.Text);
                for (int i = 0; i < gvSomList.RowCount; i++)
                {
                    if (gvSomList.GetRowCellValue(i, "ACT_NUM").ToString() != "")
                    {
                        totalhav += int.Parse(gvSomList.GetRowCellValue(i, "ACT_NUM").ToString());
                    }
                    if (gvSomList.GetRowCellValue(i, "WEIGHT").ToString() != "")
                    {
                        totalWeight += decimal.Parse(gvSomList.GetRowCellValue(i, "WEIGHT").ToString());
                    }
                }
                frmNewSitePrite.TotalHav = totalhav;
               
                frmNewSitePrite.TotalNum = gvSomList.RowCount;
                frmNewSitePrite.TotalWeight = totalWeight;
                frmNewSitePrite.ShowDialog();
            }
        }

        /// <summary>
        /// Paints the text red in every cell of a row whose SignFlag is exactly "已签收" (signed);
        /// other rows keep their style.
        /// </summary>
        private void gvSomList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gvSomList.GetRowCellValue(e.RowHandle, "SignFlag") != null && gvSomList.GetRowCellValue(e.RowHandle, "SignFlag").ToString() == "已签收")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        #region 删除运单
        /// <summary>
        /// Collects WORK_ID and SOL_ID of every row whose queren cell is true into the two
        /// comma-terminated fields, counting them in i; no checked row only shows a warning.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            this._delworkid = "";
            this._Solid = "";
            int i = 0;
            for (int n = 0; n < gvSomList.RowCount; n++)
            {

                if (Convert.ToBoolean(gvSomList.GetRowCellValue(n, "queren")))
                {
                    string _delWorkId = gvSomList.GetDataRow(n)["WORK_ID"].ToString();
                    string _SolId = gvSomList.GetDataRow(n)["SOL_ID"].ToString();
                    i++;
                    this._delworkid = this._delworkid + _delWorkId + ",";
                    this._Solid = _Solid + _SolId + ",";
                }

            }
            if (i <= 0)
            {
                MessageBox.Show("没有删除的记录！", "提示",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                string Warnings;
                // ReviceUnit is narrowed to int for the line argument of DelCheckedDate.
                int line = Convert.ToInt32(ReviceUnit);
                int CompanyId = DockContent.userinfo.CompanyID;
                StateBar statebarForm = new StateBar();
                statebarForm.Show("");
                try
                {
                 
                   var misScSrv = Client.Pub.ServiceProxyFactoryLib.SPF.Create<IMisScanoutmasterSearch>("MisScanoutmasterSrvDel");

                    // The service returns a string of WORK_IDs; only rows whose id appears in it
                    // are removed from the grid below.
                    Warnings = misScSrv.DelCheckedDate(this._delworkid,line,CompanyId,this._Solid,SendUnit);

                    statebarForm.Close();
                }
                catch (Exception emsg)
                {
                    statebarForm.Close();
                    MessageBox.Show(string.Format("删除出错！{0}\u00A0MisScanoutmasterSrvDel", emsg), "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The reply is trimmed of its last character and split only when it contains a
                // comma, e.g. "12,34," becomes "12" and "34"; a reply without a comma, such as
                // "12", removes no rows.
                if (Warnings.Length > 0)
                {

                    if (Warnings.Contains(","))
                    {
                        Warnings = Warnings.Substring(0, Warnings.Length - 1);
                        string[] sArray = Warnings.Split(',');
                        for (int j = 0; j < sArray.Length; j++)
                        {
                            // Walks the rows from last to first so that deleting row n does not
                            // shift the handles of rows still to be visited; only checked rows are
                            // compared.
                            for (int n = gvSomList.RowCount - 1; n >= 0; n--)
                            {
                                if (Convert.ToBoolean(gvSomList.GetRowCellValue(n, "queren")))
                                {
                                    if (sArray[j] == "")
                                        continue;
                                    if (sArray[j] == gvSomList.GetRowCellValue(n, "WORK_ID").ToString())
                                    {
                                        gvSomList.DeleteRow(n);
                                    }
                                }

                            }
                        }

                    }
                }
            }
        }
        #endregion

        //复选框选择事件
        private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
        {
            // Flips the queren flag of the focused row; a null cell converts to false and so
            // becomes true.
            int rowHandle = gvSomList.FocusedRowHandle;

            if (Convert.ToBoolean(gvSomList.GetRowCellValue(rowHandle, "queren")))
            {
                gvSomList.SetRowCellValue(rowHandle, "queren", false);
            }
            else
            {
                gvSomList.SetRowCellValue(rowHandle, "queren", true);
            }
        }

        #region GetMisOperationstatus

        /// <summary>
        /// Turns a comma-separated id list into one status object per piece, each with Dstate "1";
        /// e.g. "12,34" gives WorkIds 12 and 34. Every piece, including one after a trailing comma,
        /// must parse as a long.
        /// </summary>
        public List<MisOperationstatusObject> GetMisOperationstatus(string _delworkid)
        {
            string[] sArray = _delworkid.Split(',');
            MisOperationstatusObject tmpOper;
            List<MisOperationstatusObject> dellist = new List<MisOperationstatusObject>();
            for (int i = 0; i < sArray.Length; i++)
            {
                tmpOper = new MisOperationstatusObject();
                tmpOper.WorkId = Convert.ToInt64(sArray[i]);
                tmpOper.Dstate = "1";
                dellist.Add(tmpOper);
            }
            return dellist;
        }

        #endregion

        #region 自定义表格

        /// <summary>
        /// A click that lands on a column header opens the layout settings for the list grid under
        /// the same key used at load.
        /// </summary>
        private void gvSomList_Click(object sender, EventArgs e)
        {
            var pt = gcSomList.PointToClient(Control.MousePosition);
            var info = gvSomList.CalcHitInfo(pt);

            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column)
            {
                frm_GridControlSetting fr = new frm_GridControlSetting(this.gvSomList, "SendScanSearch_frm_SendScanList");
                fr.ShowDialog();
            }

        }

        private void btnAbnormal_Click(object sender, EventArgs e)
        {
            string filename = "";
            if (this._IsTplflag == 0)
            {
                // Both modes use the same file name prefix for the anomaly export.
                filename = "发件异常信息_" + DockContent.userinfo.EmployeeName + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            else if (this._IsTplflag == 1)
            {
                filename = "发件异常信息_" + DockContent.userinfo.EmployeeName + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            GridExport.GridExportExcel(gvAbnormal, gcAbnormal,
                        filename,
                        this);
        }

        /// <summary>
        /// A click that lands on a column header opens the layout settings for the anomaly grid
        /// under its own key.
        /// </summary>
        private void gvAbnormal_Click(object sender, EventArgs e)
        {
            var pt = gcSomList.PointToClient(Control.MousePosition);
            var info = gvAbnormal.CalcHitInfo(pt);

            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column)
            {
                frm_GridControlSetting fr = new frm_GridControlSetting(this.gvAbnormal, "SendAbnormal_frm_SendScanList");
                fr.ShowDialog();
            }

        }
        #endregion



    }


}
