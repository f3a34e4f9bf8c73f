/*
 * Runs a dispatch scan screen. Entering a car barcode looks up the car and driver and fills the
 * lower panel. Entering a load order number looks up the order and adds a grid row, whose cells
 * InitNewRow fills from _somObj, so _somObj must be set before AddNewRow is called. Confirm checks
 * the inputs and builds a CarScanOutInfo from the stored car and driver ids, the seal code, the
 * text boxes and each grid row that has an order number. It then either saves that object through
 * a service and resets the form, or stores it in scanOutInfo and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Client.Pub;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;
using Client.Pub.Tools;
using Client.Pub.ServiceProxyFactoryLib;
using Client.Pub.WinFormsUI.Controls;
using Client.Pub.WinFormsUI.Docking;
namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 班车发车扫描（原移车发车扫描）
    /// </summary>
    public partial class frm_MoveCarsScans备份 : BaseForm
    {
        /// <summary>
        /// 收取班车信息  用外站录入班车信息 
        /// </summary>
        public CarScanOutInfo scanOutInfo;
        /// <summary>
        /// 配载单
        /// </summary>
        private MisScanoutmasterObject _somObj;
        /// <summary>
        /// ID转换类
        /// </summary>
        private IDReplace _idr;
        /// <summary>
        /// 接送部门
        /// </summary>
        private CompanyXML com;
        /// <summary>
        /// 司机ID
        /// </summary>
        private long _cdId;
        /// <summary>
        /// 班车ID
        /// </summary>
        private long _ccId;
        /// <summary>
        /// 进入标识
        /// </summary>
        private bool _flag;
        /// <summary>
        /// 务户集散班车
        /// </summary>
        private bool _stringPointFlag = true;
        /// <summary>
        /// With this constructor _stringPointFlag keeps its default of true, so Confirm saves
        /// through the service rather than handing the result back.
        /// </summary>
        public frm_MoveCarsScans备份()
        {
            InitializeComponent();
            // Row numbers in the grid's indicator column are drawn by the shared GridStyle
            // handler.
            gvMoveCarsScans.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridStyle.GridViewCustomDrawRowIndicator);
            _flag = false;
        }
        /// <summary>
        /// 班车发车
        /// </summary>
        /// <param name="somObj"></param>
        /// <param name="stringPointFlag">节点标识（取消发送默认为true,如果为false则为取消暂存）</param>
        public frm_MoveCarsScans备份(MisScanoutmasterObject somObj, bool stringPointFlag)
        {
            // _somObj is stored before InitializeComponent, so FrmMoveCarsScansLoad finds it and
            // adds a grid row for this order without a scan.
            _somObj = somObj;
            // When false, Confirm skips the service call and only sets DialogResult.OK, leaving
            // the caller to read scanOutInfo.
            _stringPointFlag = stringPointFlag;//务户集散班车
            InitializeComponent();
        }
        private void FrmMoveCarsScansLoad(object sender, EventArgs e)
        {
            GridStyle.SetGridDefaultStyle(gcMoveCarsScans, gvMoveCarsScans);
            _idr = new IDReplace();
            // The combo boxes show ItemName and use Value as their key, so LoadCarInfo can select
            // entries directly by the car's type and attribute values.
            cboCarsType.DisplayMember = "ItemName";
            cboCarsType.ValueMember = "Value";
            cboCarsType.DataSource = _idr.GetIdFromName("班车类型", true);
            cboCarsAttribute.DisplayMember = "ItemName";
            cboCarsAttribute.ValueMember = "Value";
            cboCarsAttribute.DataSource = _idr.GetIdFromName("班车属性", true);
            // Binds an empty table and adds the blank starting row before any order row is added.
            InItGVInfo();
            if (_somObj != null)
            {
                // Adding a row raises InitNewRow, which copies the passed-in order's totals into
                // the grid, just as ScanSom does after a lookup.
                gvMoveCarsScans.AddNewRow();
            }
        }
        /// <summary>
        /// 班车条码扫描
        /// </summary>
        private void TxtCarBarCodeKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts the lookup; other keys simply type into the box.
            if (e.KeyCode == Keys.Enter)
            {
                ScanCarBarCode();
            }
        }
        /// <summary>
        /// 配载单扫描
        /// </summary>
        private void TxtSomKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The box is cleared and refocused whatever the lookup's result, so the next order
                // number goes into an empty field.
                ScanSom();
                txtSom.Text = "";
                txtSom.Focus();
            }
        }
        /// <summary>
        /// 新增初始化赋值
        /// </summary>
        private void GvMoveCarsScansInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Runs on every AddNewRow; when no order is stored, the new row is left blank, as
            // happens with the starting row from InItGVInfo.
            if (_somObj != null)
            {
                // Turns the ReceiveUnit id into a company name for the 下一站 column.
                com = new CompanyXML();
                // Values go to the row at index RowCount - 2, and each field is written only when
                // it has a value, so missing totals leave their cells empty.
                if (_somObj.SomId.HasValue) gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "配载单号", _somObj.SomId);
                if (_somObj.TotalHav.HasValue) gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "总件数", _somObj.TotalHav);
                if (_somObj.TotalNum.HasValue) gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "总票数", _somObj.TotalNum);
                if (_somObj.TotalWeight.HasValue) gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "总重量", _somObj.TotalWeight);
                if (_somObj.ReceiveUnit.HasValue) gvMoveCarsScans.SetRowCellValue(gvMoveCarsScans.RowCount - 2, "下一站", com.GetCompanyNameFromID(Convert.ToInt32(_somObj.ReceiveUnit)));
            }
        }
        /// <summary>
        /// 点击发送保存按钮
        /// </summary>
        private void BtnConfirmClick(object sender, EventArgs e)
        {
            // Nothing is built or sent unless every check in CheckSaveData passes.
            if (!CheckSaveData()) return;
            // scanOutInfo is filled on both branches, which lets a caller using the false flag
            // read it after the dialog closes.
            scanOutInfo = GetSaveData();
            if(_stringPointFlag)
            {
            int errCode;
            StateBar sb = new StateBar();
            sb.Show("");
            try
            {
                // The status bar is closed on both the success path and the error path, so it
                // never stays open after the call.
                IMisCarscanout svr = SPF.Create<IMisCarscanout>("MisCarscanoutSrv");//3 配载发车
                errCode = svr.SaveSomInfo(scanOutInfo);
                sb.Close();
            }
            catch (Exception ex)
            {
                sb.Close();
                MessageBox.Show(string.Format("保存出错！{0} MisCarscanoutSrv", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only an error code of 0 counts as success; any other value keeps the entered data so
            // the user can retry.
            if (errCode == 0)
            {
                MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing the form after a successful save lets the next car be scanned from
                // scratch.
                ClearFormValue();
            }
            else
            {
                MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 初始化表格
        /// </summary>
        private void InItGVInfo()
        {
            // The columns are untyped, so cells hold whatever value was set, and GetSaveData reads
            // the order number back through ToString.
            DataTable dt = new DataTable();
            dt.Columns.Add("配载单号");
            dt.Columns.Add("总票数");
            dt.Columns.Add("总件数");
            dt.Columns.Add("总重量");
            dt.Columns.Add("下一站");
            gcMoveCarsScans.DataSource = dt;
            gvMoveCarsScans.Columns["下一站"].Width = 100;
            // This blank row is why CheckSaveData requires more than one row before saving.
            gvMoveCarsScans.AddNewRow();
        }
        /// <summary>
        /// 扫描班车条码
        /// </summary>
        private void ScanCarBarCode()
        {
            // A blank barcode, or one made only of spaces, is ignored without a query.
            if (txtCarBarCode.Text.Trim() == "") return;
            MisCarbarcodeObject carBarCode = new MisCarbarcodeObject();
            carBarCode.Barcode = txtCarBarCode.Text.Trim();
            // The lookup sends StartFlag "0", while GetSaveData sends "1" with the same barcode
            // object type.
            carBarCode.StartFlag = "0";
            CarsInfo carsInfo;

            StateBar sb = new StateBar();
            sb.Show("");
            try
            {
                IMisCarscanout svr = SPF.Create<IMisCarscanout>("MisCarscanoutSrv1");
                carsInfo = svr.SearchCarInfo(carBarCode);
                sb.Close();
            }
            catch (Exception ex)
            {
                sb.Close();
                MessageBox.Show(string.Format("查询出错！{0} MisCarscanoutSrv1", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A null result or a result without barcode data counts as an unknown barcode; the box
            // is cleared so the user can scan again.
            if (carsInfo == null || carsInfo.CarBarCode == null)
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
        /// 加载班车信息
        /// </summary>
        private void LoadCarInfo(CarsInfo carsInfo)
        {
            // The car name is cleared first, so when any part is missing, CheckSaveData asks for a
            // new scan; the ids and other fields from an earlier scan stay as they were.
            txtCarName.Text = "";
            if (carsInfo.CarBarCode == null) return;
            if (carsInfo.CarInfo == null || !carsInfo.CarInfo.CId.HasValue) return;
            if (carsInfo.CarDriverInfo == null || !carsInfo.CarDriverInfo.CdId.HasValue) return;
            // The car id comes from the barcode record, not from CarInfo.CId, and both ids are
            // kept in fields for GetSaveData.
            _ccId = Convert.ToInt64(carsInfo.CarBarCode.CcId);
            _cdId = Convert.ToInt64(carsInfo.CarDriverInfo.CdId);
            // Text fields are overwritten only when the lookup returns a non-empty value, so a
            // blank value keeps the text from an earlier scan.
            if (!string.IsNullOrEmpty(carsInfo.CarInfo.CarsName))
            {
                txtCarName.Text = carsInfo.CarInfo.CarsName;
            }
            cboCarsType.SelectedValue = carsInfo.CarInfo.CarsType;
            cboCarsAttribute.SelectedValue = carsInfo.CarInfo.CarsAttribute;
            if (!string.IsNullOrEmpty(carsInfo.CarInfo.CarsCode))
            {
                txtCarNumber.Text = carsInfo.CarInfo.CarsCode;
            }
            if (!string.IsNullOrEmpty(carsInfo.CarDriverInfo.DriverName))
            {
                txtDriverName.Text = carsInfo.CarDriverInfo.DriverName;
            }
            if (!string.IsNullOrEmpty(carsInfo.CarDriverInfo.Mobile))
            {
                txtDriverPhone.Text = carsInfo.CarDriverInfo.Mobile;
            }
        }
        /// <summary>
        /// 扫描配载单为新行赋初始值
        /// </summary>
        private void ScanSom()
        {
            _flag = true;
            // A blank entry returns before any query, and the stored order stays as it was.
            if (txtSom.Text.Trim() == "") return;//配载单号不为空的判断
            MisScanoutmasterObject somBarCode = new MisScanoutmasterObject();
            // The entered text must be a whole number within long range; other input is refused.
            long somId;
            if (!long.TryParse(txtSom.Text.Trim(), out somId))
            {
                MessageBox.Show("请输入正确的配载单号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            somBarCode.SomId = somId;
            StateBar sb = new StateBar();
            sb.Show("");
            try
            {
                // _somObj is replaced by the lookup result even when that result is null, so a
                // failed lookup clears the previous order.
                IMisCarscanout svr = SPF.Create<IMisCarscanout>("MisCarscanoutSrv2");
                _somObj = svr.SearchSomInfo(somBarCode);
                sb.Close();
            }
            catch (Exception ex)
            {
                sb.Close();
                MessageBox.Show(string.Format("查询出错！{0} MisCarscanoutSrv2", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A row is added only for a found order. Scanning the same number twice adds a second
            // row, since nothing checks for duplicates.
            if (_somObj != null && _somObj.SomId.HasValue)
                gvMoveCarsScans.AddNewRow();
            else
                MessageBox.Show("配载单号在系统中不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 检验数据
        /// </summary>
        private bool CheckSaveData()
        {
            if (txtCarBarCode.Text.Trim() == "")
            {
                MessageBox.Show("请扫描班车条码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCarBarCode.Focus();
                return false;
            }
            if (txtSealCode.Text.Trim() == "")
            {
                MessageBox.Show("请输入封签码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSealCode.Focus();
                return false;
            }
            // A count of 1 means only the blank starting row exists, so at least one order must
            // have been scanned.
            if (gvMoveCarsScans.RowCount <= 1)
            {
                MessageBox.Show("请扫描配载单号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // An empty car name means LoadCarInfo stopped early or no barcode scan succeeded, so
            // the stored ids cannot be relied on.
            if (txtCarName.Text.Trim() == "")
            {
                MessageBox.Show("班车名称不能为空，请重新扫描班车条码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCarBarCode.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取保存数据对象
        /// </summary>
        private CarScanOutInfo GetSaveData()
        {
            CarScanOutInfo insScanResult = new CarScanOutInfo();
            insScanResult.barCode = new MisCarbarcodeObject();
            insScanResult.barCode.CcId = _ccId;
            insScanResult.barCode.SealCode = txtSealCode.Text.Trim();
            // StartFlag "1" is sent on save, against "0" on lookup.
            insScanResult.barCode.StartFlag = "1";
            insScanResult.ScanMaster = new MisCarscanoutObject();
            insScanResult.ScanMaster.CdId = _cdId;
            insScanResult.ScanMaster.CcId = _ccId;
            // The writer code and unit come from the logged-in user held statically by
            // DockContent.
            insScanResult.ScanMaster.WriteCode = DockContent.userinfo.EmployeeCode;
            insScanResult.ScanMaster.WriteUnit = DockContent.userinfo.CompanyID;
            insScanResult.ScanMaster.Dstate = "0";
            insScanResult.ScanMaster.IsIn = "1";
            insScanResult.ScanMaster.Driver = txtDriverName.Text.Trim();
            insScanResult.ScanMaster.Contact = txtDriverPhone.Text.Trim();
            // Remark is set only when text was entered; otherwise it keeps the value the new
            // object starts with.
            if (txtAbnormal.Text.Trim() != "")
            {
                insScanResult.ScanMaster.Remark = txtAbnormal.Text.Trim();
            }
            insScanResult.ScanList = new List<MisCarscanlistObject>();
            MisCarscanlistObject scanInfoObject;
            // Every grid row is visited, but rows with no order number, such as the blank starting
            // row, are left out of ScanList.
            for (int i = 0; i < gvMoveCarsScans.RowCount; i++)
            {
                scanInfoObject = new MisCarscanlistObject();
                if (gvMoveCarsScans.GetRowCellValue(i, "配载单号") != null && gvMoveCarsScans.GetRowCellValue(i, "配载单号").ToString() != "")
                {
                    // The cell text is converted to a long here, which works because ScanSom
                    // accepted only numbers that fit in a long.
                    scanInfoObject.SomId = Convert.ToInt64(gvMoveCarsScans.GetRowCellValue(i, "配载单号").ToString());
                    insScanResult.ScanList.Add(scanInfoObject);
                }
            }
            return insScanResult;
        }
        /// <summary>
        /// 打印班车条码
        /// </summary>
        private void LlbPrintBarCodeLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The print window is modal, so this form waits until it closes.
            frm_CarsBarcodePrint print = new frm_CarsBarcodePrint();
            print.ShowDialog();
        }
        /// <summary>
        /// 清空数据重新扫描
        /// </summary>
        private void ClearFormValue()
        {
            txtCarBarCode.Text = "";
            txtSom.Text = "";
            txtSealCode.Text = "";
            txtCarName.Text = "";
            // Resets both combo boxes to their first entry instead of clearing them.
            cboCarsType.SelectedIndex = 0;
            cboCarsAttribute.SelectedIndex = 0;
            txtDriverName.Text = "";
            txtCarNumber.Text = "";
            txtDriverPhone.Text = "";
            txtAbnormal.Text = "";
            // _somObj is cleared before the grid is rebuilt, so the blank row added by InItGVInfo
            // gets no values from the previous order.
            _somObj = null;
            InItGVInfo();
        }
        private void gvMoveCarsScans_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
        }
    }
}
