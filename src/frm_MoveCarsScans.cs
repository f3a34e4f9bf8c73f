/*
 * Runs a departure scan for a vehicle: the operator picks a vehicle through the barcode print
 * dialog, which supplies its code and route table, then the vehicle and driver details are looked
 * up and shown. Load sheets reach the grid in one of three ways: typed into the number box, passed
 * to the constructor as a string, or passed in as a single object. Each grid row is added with
 * AddNewRow, whose InitNewRow handler copies the current _somObj into it, so _somObj must be set
 * before each AddNewRow. On confirm the input is checked and a CarScanOutInfo is built with one
 * entry per route leg. Depending on _stringPointFlag it is either saved through the
 * MisCarscanoutSrv service or returned to the caller as scanOutInfo with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Client.Pub;
using Client.Pub.WinFormsUI.Docking;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Client.Pub.Tools;
using ServiceProxyFactoryLib = Client.Pub.ServiceProxyFactoryLib;
using Common.OperaContract.EXP;
using Common.DataContract.EXP;



namespace Client.Exp.ShareClass
{
    public partial class frm_MoveCarsScans : Pub.WinFormsUI.Docking.BaseForm
    {
        /// <summary>
        /// Set by BtnConfirmClick; when _stringPointFlag is false the caller reads it after the
        /// form closes with DialogResult.OK.
        /// </summary>
        public CarScanOutInfo scanOutInfo;

        /// <summary>
        /// True saves through the service on confirm; false only hands scanOutInfo back. Only the
        /// third constructor can make it false.
        /// </summary>
        bool _stringPointFlag = true;
        /// <summary>
        /// The load sheet that the next added grid row is filled from; ScanSom, ScanSoms and the
        /// third constructor set it, and ClearFormValue resets it to null.
        /// </summary>
        private MisScanoutmasterObject _somObj;

        /// <summary>
        /// Created on Load and used only to fill the two combo boxes.
        /// </summary>
        IDReplace _idr;
        private string _carcode = "";
        /// <summary>
        /// Recreated in each InitNewRow call to turn ReceiveUnit into a company name.
        /// </summary>
        CompanyXML com;
        /// <summary>
        /// 司机ID
        /// </summary>
        private long _cdId;
        /// <summary>
        /// 班车编码ID
        /// </summary>
        private long _ccId;
        /// <summary>
        /// 是否重新加载
        /// </summary>
        private bool _flag;

        /// <summary>
        /// 配载单传过来的参数
        /// </summary>
        string _soms = "";

        /// <summary>
        /// Keeps the load sheet numbers so that FrmMoveCarsScansLoad can pass them to ScanSoms
        /// after the grid columns exist.
        /// </summary>
        public frm_MoveCarsScans(string soms)
        {
            InitializeComponent();
            gvMoveCarsScans.CustomDrawRowIndicator += GridStyle.GridViewCustomDrawRowIndicator;
            _flag = false;
            _soms = soms;
        }

      

        public frm_MoveCarsScans()
        {
            InitializeComponent();
            gvMoveCarsScans.CustomDrawRowIndicator += GridStyle.GridViewCustomDrawRowIndicator;
            _flag = false;
        }

        /// <summary>
        /// For a caller that already holds one load sheet; this path does not attach the row
        /// indicator drawing that the other two constructors add.
        /// </summary>
        public frm_MoveCarsScans(MisScanoutmasterObject somObj, bool stringPointFlag)
        {
            _somObj = somObj;
            _stringPointFlag = stringPointFlag;

            InitializeComponent();
        }


        /// <summary>
        /// Order matters: the combos are bound before LoadCarInfo can set SelectedValue, and
        /// InItGVInfo creates the grid columns before any AddNewRow, because InitNewRow writes
        /// cells by column name.
        /// </summary>
        private void FrmMoveCarsScansLoad(object sender, EventArgs e)
        {
            GridStyle.SetGridDefaultStyle(gcMoveCarsScans, gvMoveCarsScans);
            _idr = new Client.Pub.IDReplace();

            cboCarsType.DisplayMember = "ItemName";
            cboCarsType.ValueMember = "Value";
            cboCarsType.DataSource = _idr.GetIdFromName("班车类型", new bool[] { true });

            cboCarsAttribute.DisplayMember = "ItemName";
            cboCarsAttribute.ValueMember = "Value";
            cboCarsAttribute.DataSource = _idr.GetIdFromName("班车属性", new bool[] { true });
            InItGVInfo();
            // A load sheet passed to the constructor fixes the form to it: typing load sheet
            // numbers is locked and its row is added.
            if (_somObj != null)
            {
                txtSom.ReadOnly = true;
                gvMoveCarsScans.AddNewRow();
            }
            // 配载单传过来的参数
            if (!string.IsNullOrEmpty(_soms))
            {
                ScanSoms(_soms);
            }
        }

        private void TxtCarBarCodeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ScanCarBarCode();
            }
        }

        private void TxtSomKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The box is emptied and refocused after every attempt, whether the lookup
                // succeeded or not, so the next number can be scanned at once.
                ScanSom();
                txtSom.Text = "";
                txtSom.Focus();
            }
        }

        //传入参数配载单对象不为空时，加载数据
        private void GvMoveCarsScansInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Writes into row RowCount - 2, one above the last; the check and save loops also stop
            // at RowCount - 1, treating the last row as an empty one. Each field is written only
            // when set, so a missing value leaves its cell empty.
            if (_somObj != null)
            {
                com = new CompanyXML();
                if (_somObj.SomId != null)
                    gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "配载单号", _somObj.SomId);
                if (_somObj.TotalHav != null)
                    gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "总件数", _somObj.TotalHav);
                if (_somObj.TotalNum != null)
                    gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "总票数", _somObj.TotalNum);
                if (_somObj.TotalWeight != null)
                    gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "总重量", _somObj.TotalWeight);
                
                if (_somObj.ReceiveUnit != null)
                {
                    // ReceiveUnit fills both the shown next stop name and the hidden 下一站ID, and
                    // only the ID is matched against carRouteDt later. Example: ReceiveUnit 12
                    // puts the name of company 12 in 下一站 and 12 in 下一站ID.
                    gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "下一站", com.GetCompanyNameFromID(Convert.ToInt32(_somObj.ReceiveUnit)));
                    gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "下一站ID", Convert.ToInt32(_somObj.ReceiveUnit));
                }
            }
        }

        /// <summary>
        /// Validation runs first, so GetSaveData can rely on carRouteDt, _ccId and the grid rows
        /// being filled.
        /// </summary>
        private void BtnConfirmClick(object sender, EventArgs e)
        {
            if (!CheckSaveData())
            {
                return;
            }
            scanOutInfo = GetSaveData();
            if (_stringPointFlag)
            {
                #region 保存操作
                int errCode;
                StateBar bar = new StateBar();
                // The status bar is closed on both the success and the exception path so that it
                // never stays open.
                bar.Show(@"");
                try
                {
                    IMisCarscanout cs =
                        ServiceProxyFactoryLib.SPF.Create<IMisCarscanout>("MisCarscanoutSrv");
                    errCode = cs.SaveSomInfo(scanOutInfo);
                    bar.Close();
                }
                catch (Exception ex)
                {
                    bar.Close();
                    MessageBox.Show(string.Format("保存出错！{0} {1}", ex,"MisCarscanoutSrv"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Zero from SaveSomInfo means success, and the form is cleared and closed; any
                // other code keeps the form open with its input so the user can retry.
                if (errCode == 0)
                {
                    MessageBox.Show("保存成功！可通过“班车轨迹监控”随时掌握班车运行状态。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearFormValue();
                    Close();
                }
                else
                {
                    MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                #endregion
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// 初始化明细表
        /// </summary>
        private void InItGVInfo()
        {
            // Replaces the grid source with a fresh empty table, dropping all earlier rows; 下一站ID
            // stays hidden but is kept for route matching.
            DataTable dt = new DataTable();
            dt.Columns.Add("配载单号");
            dt.Columns.Add("总票数");
            dt.Columns.Add("总件数");
            dt.Columns.Add("总重量");
            dt.Columns.Add("下一站");
            dt.Columns.Add("下一站ID");
            gcMoveCarsScans.DataSource = dt;
            gvMoveCarsScans.Columns["下一站"].Width = 100;
            gvMoveCarsScans.Columns["下一站ID"].Visible = false;
            // This AddNewRow raises InitNewRow, so when _somObj is set its data is written into
            // the grid here as well.
            gvMoveCarsScans.AddNewRow();
        }
        /// <summary>
        /// 扫描班车条码
        /// </summary>
        private void ScanCarBarCode()
        {
            if (txtCarBarCode.Text.Trim() == "")
            {
                return;
            }
            // 班车条码
            MisCarbarcodeObject carBarCode = new MisCarbarcodeObject();
            carBarCode.Barcode = txtCarBarCode.Text.Trim();
            // Lookup sends StartFlag "0", while GetSaveData sends "1" when saving.
            carBarCode.StartFlag = "0";
            CarsInfo carsInfo;
            StateBar bar = new StateBar();
            bar.Show(@"");
            try
            {
                IMisCarscanout cs =
                ServiceProxyFactoryLib.SPF.Create<IMisCarscanout>("MisCarscanoutSrv1");
                carsInfo = cs.SearchCarInfo(carBarCode);
                bar.Close();
            }
            catch (Exception ex)
            {
                bar.Close();
                MessageBox.Show(string.Format("查询出错！{0} {1}", ex, "MisCarscanoutSrv1"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // For an unknown barcode only the barcode box is cleared; vehicle and driver fields
            // from an earlier scan stay on screen.
            if(carsInfo == null || carsInfo.CarBarCode == null)
            {
                MessageBox.Show("班车条码在系统中不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCarBarCode.Text = "";
                txtCarBarCode.Focus();
            }
            else
            {
                LoadCarInfo(carsInfo);
            }
         }

        /// <summary>
        /// 加载班车数据
        /// </summary>
        /// <param name="carsInfo"></param>
        private void LoadCarInfo(CarsInfo carsInfo)
        {
            // The vehicle name is cleared first, so when the barcode, the vehicle or the driver is
            // missing, CheckSaveData asks for a new scan; the other fields keep their earlier
            // values, including _ccId and _cdId.
            txtCarName.Text = "";
            if(carsInfo.CarBarCode == null)
            {
                return;
            }
            if (carsInfo.CarInfo == null||!carsInfo.CarInfo.CId.HasValue)
            {
                return;
            }
            if (carsInfo.CarDriverInfo == null || !carsInfo.CarDriverInfo.CdId.HasValue)
            {
                return;
            }
            // These IDs are kept only in fields and go into every record GetSaveData builds.
            _ccId = Convert.ToInt64(carsInfo.CarBarCode.CcId);
            _cdId = Convert.ToInt64(carsInfo.CarDriverInfo.CdId);
            //班车名称
            if (!string.IsNullOrEmpty(carsInfo.CarInfo.CarsName)) { txtCarName.Text = carsInfo.CarInfo.CarsName; }
            //班车类型
            cboCarsType.SelectedValue= carsInfo.CarInfo.CarsType;
            //班车属性
            cboCarsAttribute.SelectedValue=carsInfo.CarInfo.CarsAttribute;
            //车牌号
            if (!string.IsNullOrEmpty(carsInfo.CarInfo.CarsCode)) { txtCarNumber.Text = carsInfo.CarInfo.CarsCode; }
            //司机名称
            if (!string.IsNullOrEmpty(carsInfo.CarDriverInfo.DriverName)) { txtDriverName.Text = carsInfo.CarDriverInfo.DriverName; }
            //司机手机
            if (!string.IsNullOrEmpty(carsInfo.CarDriverInfo.Mobile)) { txtDriverPhone.Text = carsInfo.CarDriverInfo.Mobile; }
        }

        private void ScanSom()
        {
            _flag = true;
            if (txtSom.Text.Trim() == "")
            {
                return;
            }

            // 配载单号
            MisScanoutmasterObject somBarCode = new MisScanoutmasterObject();
            // Only a plain whole number is looked up.
            long somId;
            // Example: " 1001 " trims and parses to 1001, while "A1001" or "10.5" shows a message
            // and nothing is looked up.
            if (!long.TryParse(txtSom.Text.Trim(), out somId))
            {
                MessageBox.Show("请输入正确的配载单号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            somBarCode.SomId = somId;
            StateBar bar = new StateBar();
            bar.Show(@"");
            try
            {
                IMisCarscanout cs =
                ServiceProxyFactoryLib.SPF.Create<IMisCarscanout>("MisCarscanoutSrv2");
                // _somObj is replaced by the result even when it is null, so after a failed lookup
                // InitNewRow has nothing left to copy.
                _somObj = cs.SearchSomInfo(somBarCode);
                bar.Close();
            }
            catch (Exception ex)
            {
                bar.Close();
                MessageBox.Show(string.Format("查询出错！{0} {1}", ex, "MisCarscanoutSrv2"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (_somObj != null && _somObj.SomId != null)
            {
                // The row is filled by InitNewRow from the _somObj just returned.
                gvMoveCarsScans.AddNewRow();
            }
            else
            {
                MessageBox.Show("配载单号在系统中不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 配载单传过来的参数解析
        /// </summary>
        /// <param name="soms"></param>
        private void ScanSoms(string soms)
        {
            _flag = true;
            if (soms == "")
            {
                return;
            }

            // 配载单号
            MisScanoutmasterObject somBarCode = new MisScanoutmasterObject();
            // The whole string goes to SearchSomsInfo unchanged; splitting it into numbers is left
            // to the service.
            somBarCode.SomIds = soms;
            List<MisScanoutmasterObject> lstSoms = new List<MisScanoutmasterObject>();
            StateBar bar = new StateBar();
            bar.Show(@"");
            try
            {
                IMisCarscanout cs =
                ServiceProxyFactoryLib.SPF.Create<IMisCarscanout>("MisCarscanoutSrv2");
                lstSoms = cs.SearchSomsInfo(somBarCode);
                bar.Close();
            }
            catch (Exception ex)
            {
                bar.Close();
                MessageBox.Show(string.Format("查询出错！{0} {1}", ex, "MisCarscanoutSrv2"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            if (lstSoms.Count > 0)
            {
                foreach (MisScanoutmasterObject somObject in lstSoms)
                {
                    // Each result is copied into a fresh _somObj before AddNewRow, because
                    // InitNewRow reads its data from that field; after the loop _somObj holds the
                    // last entry.
                    _somObj = new MisScanoutmasterObject();
                    _somObj.SomId = somObject.SomId;
                    _somObj.TotalHav = somObject.TotalHav;
                    _somObj.TotalNum = somObject.TotalNum;
                    _somObj.TotalWeight = somObject.TotalWeight;
                    _somObj.ReceiveUnit = somObject.ReceiveUnit;

                    if (_somObj != null && _somObj.SomId != null)
                    {
                        gvMoveCarsScans.AddNewRow();
                    }
                    else
                    {
                        // An entry without SomId adds no row and removes grid row 0 instead.
                        gvMoveCarsScans.DeleteRow(0);
                    }
                }
                
            }
        }

        /// <summary>
        /// 检查数据合法性
        /// </summary>
        private bool CheckSaveData()
        {
            // The barcode box is read-only, so its text comes only from the print link, which also
            // sets the carRouteDt read by the route check below.
            if (txtCarBarCode.Text.Trim() == "")
            {
                MessageBox.Show("请扫描班车条码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCarBarCode.Focus();
                return false;
            }
            // A RowCount of 1 means only the empty row is present, so at least one load sheet is
            // required.
            if (gvMoveCarsScans.RowCount <= 1) // 因为有空值
            {
                MessageBox.Show("请扫描配载单号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // LoadCarInfo leaves the name empty when vehicle or driver data is missing, so an
            // empty name means the last scan was incomplete.
            if (txtCarName.Text.Trim() == "")
            {
                MessageBox.Show("班车名称不能为空，请重新扫描班车条码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCarBarCode.Focus();
                return false;
            }
            for (int i = 0; i < gvMoveCarsScans.RowCount - 1; i++)// 因为有空值
            {
                // Each load sheet's next stop must be an arrival site on the chosen route.
                // Example: 下一站ID 12 builds the filter "ARRIVE_SITE_UNIT =12", and if no route row
                // matches, the whole save is rejected.
                if (carRouteDt.Select("ARRIVE_SITE_UNIT =" + gvMoveCarsScans.GetRowCellValue(i, "下一站ID").ToString()).Length == 0)
                {
                    MessageBox.Show("所选班车线路与配载单线路不匹配！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 组织班车扫描的实体类
        /// </summary>
        private CarScanOutInfo GetSaveData()
        {
            // The seal code and StartFlag "1" go on the barcode record; every later record reuses
            // _ccId and _cdId from the last successful vehicle scan.
            CarScanOutInfo insScanResult = new CarScanOutInfo();
            insScanResult.barCode = new MisCarbarcodeObject();
            insScanResult.barCode.CcId = _ccId;
            insScanResult.barCode.SealCode = txtSealCode.Text.Trim();
            //出发前sealcode和startflag写一个，到达前update
            insScanResult.barCode.StartFlag = "1";
            MisCarscanoutObjectArray scanArrayResultTemp = new MisCarscanoutObjectArray();
            insScanResult.ScanArrayList = new List<MisCarscanoutObjectArray>();
            insScanResult.ScanInfoList = new List<MisCarscaninObject>();
            // One ScanArrayList entry and one ScanInfoList entry are made per route row, in route
            // order. Example: route rows 5→7 and 7→9, with grid rows whose next stops are 7 and 9,
            // give two masters, written by units 5 and 7, each listing the load sheet for its own
            // arrival site, plus scan-in records 5→7 and 7→9.
            foreach (DataRow dr in carRouteDt.Rows)
            {
                // 班车轨迹表
                scanArrayResultTemp = new MisCarscanoutObjectArray();
                scanArrayResultTemp.ScanMaster = new MisCarscanoutObject();
                scanArrayResultTemp.ScanMaster.CdId = _cdId;
                scanArrayResultTemp.ScanMaster.CcId = _ccId;
                // The operator code and sending company come from the logged-in user, while
                // WriteUnit is the leg's departure site.
                scanArrayResultTemp.ScanMaster.WriteCode = Client.Pub.WinFormsUI.Docking.DockContent.userinfo.EmployeeCode;
                scanArrayResultTemp.ScanMaster.SendUnit = Client.Pub.WinFormsUI.Docking.DockContent.userinfo.CompanyID;
                scanArrayResultTemp.ScanMaster.WriteUnit = Convert.ToInt32(dr["DEPART_SITE_UNIT"]);
                scanArrayResultTemp.ScanMaster.Dstate = "0";
                scanArrayResultTemp.ScanMaster.IsIn = "1";
                scanArrayResultTemp.ScanMaster.Driver = txtDriverName.Text.Trim();
                scanArrayResultTemp.ScanMaster.Contact = txtDriverPhone.Text.Trim();
                if (txtAbnormal.Text.Trim() != "")
                {
                    scanArrayResultTemp.ScanMaster.Remark = txtAbnormal.Text.Trim();
                }
                scanArrayResultTemp.ScanList = new List<MisCarscanlistObject>();
                for (int i = 0; i < gvMoveCarsScans.RowCount - 1; i++)
                {
                    if (dr["ARRIVE_SITE_UNIT"].ToString() == gvMoveCarsScans.GetRowCellValue(i, "下一站ID").ToString())
                    {
                        // 班车轨迹明细表
                        MisCarscanlistObject scanInfoObject = new MisCarscanlistObject();
                        // Rows with an empty load sheet number are skipped; the number is read
                        // back from the cell text as a long.
                        if (gvMoveCarsScans.GetRowCellValue(i, "配载单号") != null && gvMoveCarsScans.GetRowCellValue(i, "配载单号").ToString() != "")
                        {
                            scanInfoObject.WriteUnit = Client.Pub.WinFormsUI.Docking.DockContent.userinfo.CompanyID;
                            scanInfoObject.SomId = Convert.ToInt64(gvMoveCarsScans.GetRowCellValue(i, "配载单号").ToString());
                            scanArrayResultTemp.ScanList.Add(scanInfoObject);
                        }
                    }
                }
                insScanResult.ScanArrayList.Add(scanArrayResultTemp);
                // 班车GPS传给服务器的表（MIS_CarscanIn）
                MisCarscaninObject carscaninObject = new MisCarscaninObject();
                carscaninObject.CcId = _ccId;
                carscaninObject.WriteUnit = Convert.ToInt32(dr["ARRIVE_SITE_UNIT"]);
                // SendUnit of the scan-in record is the leg's departure site and WriteUnit is its
                // arrival site.
                carscaninObject.SendUnit = scanArrayResultTemp.ScanMaster.WriteUnit;
                insScanResult.ScanInfoList.Add(carscaninObject);
            }
            return insScanResult;
        }
        /// <summary>
        /// Route of the chosen vehicle, with DEPART_SITE_UNIT and ARRIVE_SITE_UNIT columns; set
        /// only from the print dialog and read by CheckSaveData and GetSaveData.
        /// </summary>
        DataTable carRouteDt;
        private void LlbPrintBarCodeLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Modal dialog; on OK its route table and vehicle code are taken over, and the code is
            // looked up just like a scanned one.
            frm_CarsBarcodePrint print = new frm_CarsBarcodePrint();
            print.ShowDialog();
            if (DialogResult.OK == print.DialogResult)
            {
                carRouteDt = print.CarsrouteDt;
                _carcode = print.CarCode;
                txtCarBarCode.Text = _carcode;
                ScanCarBarCode();
            }
        }
        /// <summary>
        /// 清空值
        /// </summary>
        private void ClearFormValue()
        {
            txtCarBarCode.Text = "";
            txtSom.Text = "";
            txtSealCode.Text = "";
            txtCarName.Text = "";
            // Setting SelectedIndex to 0 needs each combo to hold at least one item.
            cboCarsType.SelectedIndex = 0;
            cboCarsAttribute.SelectedIndex = 0;
            txtDriverName.Text = "";
            txtCarNumber.Text = "";
            txtDriverPhone.Text = "";
            txtAbnormal.Text = "";
            // Set to null before InItGVInfo, whose AddNewRow would otherwise copy the last load
            // sheet into the fresh grid.
            _somObj = null;
            InItGVInfo();
        }

        private void gvMoveCarsScans_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
        }

    }
}
