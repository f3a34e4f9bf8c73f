/*
 * Records arrivals and departures of scheduled vehicles at a node, one tab each, by looking up a
 * scanned vehicle bar code and saving a scan record through the IMisCarscanin service. On each tab
 * a scan (Enter or leaving the box) clears the two hidden ID labels, queries the service with the
 * user's company as arrival or departure unit, and the load method fills the text boxes, the
 * labels, _ccId and the route site array. The confirm buttons then validate against _ccId and the
 * labels, build a MisCarscaninInfo, and save it. Both tabs share the labels and _ccId, so a scan
 * or clear on one tab affects what the other can save.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Common.DataContract.EXP;
using Common.OperaContract.EXP;
using Common.CommonTools.Pub;

using Client.Pub.WinFormsUI.Docking;
using Client.Pub;
using Client.Pub.ServiceProxyFactoryLib;

namespace Client.Exp.ShareClass
{
    public partial class frm_ArriveCarsScans : BaseForm
    {
        #region 属性

        private long _ccId;//班车条码的主键ID
        /// <summary>
        /// Seal code returned by the arrival lookup; CheckSaveData compares the seal box against
        /// it.
        /// </summary>
        private string _SealCode;
        /// <summary>
        /// Set by CheckSaveData only when the seal box text differs from _SealCode, then sent as
        /// the arrival seal code; it is not cleared between scans.
        /// </summary>
        private string _ArriveSealCode;
        /// <summary>
        /// Arrival unit of each route row in row order, rebuilt by LoadCarInfo; GetSaveData reads
        /// only its last entry.
        /// </summary>
        private string[] _arrivesite;
        /// <summary>
        /// Departure unit of each route row in row order, rebuilt by LoadSendCarInfo.
        /// </summary>
        private string[] _Sendsite;

        #endregion

        public frm_ArriveCarsScans()
        {
            InitializeComponent();
        }

        #region 事件

        /// <summary>
        /// Enter runs the arrival lookup even when the box is empty; ScanCarBarCode then just
        /// clears the ID labels.
        /// </summary>
        private void TxtCarBarCodeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ScanCarBarCode();
            }
        }
        /// <summary>
        /// Leaving the box looks the code up only when it holds text, so tabbing through an empty
        /// box keeps any loaded IDs.
        /// </summary>
        private void TxtCarBarCodeLeave(object sender, EventArgs e)
        {
            if (txtCarBarCode.Text.Trim() != "")
            {
                ScanCarBarCode();
            }
        }

        /// <summary>
        /// Validates, builds the arrival record, and saves it; error code 0 counts as success and
        /// clears the tab, any other code leaves the fields for another try.
        /// </summary>
        private void BtnConfirmClick(object sender, EventArgs e)
        {
            //检查保存数据
            if (!CheckSaveData())
            {
                return;
            }
            //获取保存实体数据
            MisCarscaninInfo sendData = GetSaveData();

            int errCode;//返回的错误码
            // The progress bar is closed on both the success and the exception path before any
            // message box appears.
            StateBar loader = new StateBar();
            loader.Show("");
            //保存
            try
            {
                // Saves go through the "MisCarscaninSrv" proxy, while lookups use
                // "MisCarscaninSrv1".
                IMisCarscanin oMisCarscanin = SPF.Create<IMisCarscanin>("MisCarscaninSrv");
                errCode = oMisCarscanin.SaveCarInInfo(sendData);

                loader.Close();
            }
            catch (Exception ex)
            {
                loader.Close();
                MessageBox.Show(string.Format("保存出错！{0} MisCarscaninSrv", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //提示保存情况
            if (errCode == 0)
            {
                MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearFormValue();
            }
            else
            {
                MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 扫描班车条码
        /// </summary>
        private void ScanCarBarCode()
        {
            // Clearing the IDs first means any failed or partial lookup leaves them empty, which
            // CheckSaveData then rejects.
            lblCSID.Text = "";//班车到达扫描明细表主键ID
            lblCSOID.Text = "";//班车发车扫描明细表主键ID
            //验证班车条码
            if (txtCarBarCode.Text.Trim() == "")
            {
                return;
            }

            //根据班车条码查询班车信息
            // 创建查询班车信息的实体
            MisCarbarcodeObject objCarCode = new MisCarbarcodeObject();
            objCarCode.Barcode = txtCarBarCode.Text.Trim();// 班车条码
            // The lookup asks for EndFlag "0" records whose arrival unit is the logged-in user's
            // company.
            objCarCode.EndFlag = "0";
            objCarCode.ArriveUnit = DockContent.userinfo.CompanyID.ToString();
            CarsInfo carsInfo;
            //查询
            StateBar loader = new StateBar();
            loader.Show("");
            try
            {
                IMisCarscanin oMisCarscanin = SPF.Create<IMisCarscanin>("MisCarscaninSrv1");
                carsInfo = oMisCarscanin.SearchCarInfo(objCarCode);

                loader.Close();
            }
            catch (Exception ex)
            {
                loader.Close();
                MessageBox.Show(string.Format("查询出错！{0} MisCarscaninSrv1", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (carsInfo != null)
            {
                LoadCarInfo(carsInfo);
            }
            else
            {
                MessageBox.Show("没有查询到班车条码信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A null result also empties the arrival tab, including the bar code box.
                ClearFormValue();
            }
        }

        /// <summary>
        /// 加载班车信息
        /// </summary>
        /// <param name="carsInfo">班车信息实体</param>
        private void LoadCarInfo(CarsInfo carsInfo)
        {
            // Each guard returns without a message and without clearing the text boxes, so earlier
            // values can stay on screen while the empty ID labels block confirmation.
            if (carsInfo.CarBarCode == null)
            {
                return;
            }

            if (carsInfo.CarInfo == null || !carsInfo.CarInfo.CId.HasValue)
            {
                return;
            }

            if (carsInfo.CarDriverInfo == null || !carsInfo.CarDriverInfo.CdId.HasValue)
            {
                return;
            }

            // The guard assumes the route DataSet contains a "SetCarsroute" table and requires at
            // least one row.
            if (carsInfo.CarRouteInfo == null || carsInfo.CarRouteInfo.Tables["SetCarsroute"].Rows.Count == 0)
            {
                return;
            }

            // Arrival needs both the arrival and departure detail IDs; either missing stops
            // loading.
            if (carsInfo.CarBarCode.CsId==null || carsInfo.CarBarCode.CsoId==null)
            {
                return;
            }
            lblCSID.Text = carsInfo.CarBarCode.CsId.ToString();
            lblCSOID.Text = carsInfo.CarBarCode.CsoId.ToString();
            // _ccId is shared by both tabs and is never reset by ClearFormValue or
            // ClearSendFormValue, so a value left by an earlier scan on either tab still passes
            // the _ccId == 0 check; CheckSaveData and CheckSendSaveData therefore also need the
            // detail ID label that only a full lookup fills after each scan cleared it.
            _ccId = Convert.ToInt64(carsInfo.CarBarCode.CcId);
            _SealCode = carsInfo.CarBarCode.SealCode;
            // Each text box is overwritten only when the lookup supplies a non-empty value.
            if (!string.IsNullOrEmpty(carsInfo.CarInfo.CarsName))
            {
                txtCarName.Text = carsInfo.CarInfo.CarsName;//车辆名称
            }
            if (!string.IsNullOrEmpty(carsInfo.CarDriverInfo.DriverName))
            {
                txtCarDriver.Text = carsInfo.CarDriverInfo.DriverName;//司机姓名
            }
            if (!string.IsNullOrEmpty(carsInfo.CarDriverInfo.Mobile))
            {
                txtDriverMobile.Text = carsInfo.CarDriverInfo.Mobile;//司机手机号
            }
            if (!string.IsNullOrEmpty(carsInfo.CarInfo.CarsCode))
            {
                txtCarNumber.Text = carsInfo.CarInfo.CarsCode;//车牌号
            }

            // The earlier guard ensures at least one row, so the array is always rebuilt; rows
            // with units 101, 205, 305 give _arrivesite = [101, 205, 305].
            int i = 0;
            if (carsInfo.CarRouteInfo.Tables["SetCarsroute"].Rows.Count != 0)
            {
                _arrivesite = new string[carsInfo.CarRouteInfo.Tables["SetCarsroute"].Rows.Count];
            }
            foreach (DataRow dr in carsInfo.CarRouteInfo.Tables["SetCarsroute"].Rows)
            {
                _arrivesite[i] = dr["arrive_site_unit"].ToString();
                i++;
            }

        }

        /// <summary>
        /// 检查保存数据
        /// </summary>
        /// <returns>true:检查成功</returns>
        private bool CheckSaveData()
        {
            // Checks run in order: bar code text present, then a loaded vehicle with an arrival
            // detail ID.
            if (txtCarBarCode.Text.Trim() == "")
            {
                MessageBox.Show("请扫描班车条码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (_ccId == 0 || lblCSID.Text == "")
            {
                MessageBox.Show("您没有扫描班车条码或者扫描的班车条码在系统中不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // With the seal box hidden and empty, a null or non-empty _SealCode makes
                // _ArriveSealCode an empty string.
                if (txtSealCode.Text.Trim() != _SealCode)
                {
                    _ArriveSealCode = txtSealCode.Text.Trim();
                }
            }

            return true;
        }

        /// <summary>
        /// 检查发车节点保存数据
        /// </summary>
        /// <returns>true:检查成功</returns>
        private bool CheckSendSaveData()
        {
            if (txtSendBarCode.Text.Trim() == "")
            {
                MessageBox.Show("请扫描班车条码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (_ccId == 0 || lblCSOID.Text == "")
            {
                MessageBox.Show("您没有扫描班车条码或者扫描的班车条码在系统中不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取保存实体数据
        /// </summary>
        /// <returns>保存到车班车实体</returns>
        private MisCarscaninInfo GetSaveData()
        {
            // Builds the arrival payload: the bar code entity carries the vehicle key, end flag
            // and seal code, the scan-in entity the two detail IDs, writer and remark.
            MisCarscaninInfo carInfo = new MisCarscaninInfo();

            carInfo.CarBarCode = new MisCarbarcodeObject();
            carInfo.CarBarCode.CcId = _ccId;
            // If the last route row's arrival unit is the user's company this node ends the route;
            // with rows 101 then 305 and company 305 the flag is "1", with company 101 it is "0".
            if (_arrivesite[_arrivesite.Length - 1] == DockContent.userinfo.CompanyID.ToString())
            {
                carInfo.CarBarCode.EndFlag = "1";
            }
            else
            {
                carInfo.CarBarCode.EndFlag = "0";
            }
            carInfo.CarBarCode.ArriveSealCode = _ArriveSealCode;
            carInfo.CarScanInInfo = new MisCarscaninObject();
            // Convert.ToInt32 needs digit text in both labels; CheckSaveData only guarantees
            // lblCSID is non-empty.
            carInfo.CarScanInInfo.CsId = Convert.ToInt32(lblCSID.Text);
            carInfo.CarScanInInfo.CsoId = Convert.ToInt32(lblCSOID.Text);
            carInfo.CarScanInInfo.WriteCode = DockContent.userinfo.EmployeeCode;
            // A blank remark leaves Remark unset rather than an empty string.
            if (txtAbnormal.Text.Trim() != "")
            {
                carInfo.CarScanInInfo.Remark = txtAbnormal.Text.Trim();
            }
            return carInfo;
        }

        /// <summary>
        ///  获取保存实体数据
        /// </summary>
        /// <returns>保存发车班车实体</returns>
        private MisCarscaninInfo GetSendSaveData()
        {
            // The departure payload carries only the departure detail ID, writer code and optional
            // remark, with no bar code entity.
            MisCarscaninInfo carInfo = new MisCarscaninInfo();

            carInfo.CarScanOutInfo = new MisCarscanoutObject();
            carInfo.CarScanOutInfo.CsoId = Convert.ToInt32(lblCSOID.Text);
            carInfo.CarScanOutInfo.WriteCode = DockContent.userinfo.EmployeeCode;
            if (txtSendRemark.Text.Trim() != "")
            {
                carInfo.CarScanOutInfo.Remark = txtSendRemark.Text.Trim();
            }
           
            return carInfo;
        }

        /// <summary>
        /// 清空表单为空
        /// </summary>
        private void ClearFormValue()
        {
            // Clears only controls; _ccId, _SealCode, _ArriveSealCode and the site arrays keep
            // their values.
            lblCSID.Text = "";
            lblCSOID.Text = "";
            txtCarBarCode.Text = "";
            txtCarName.Text = "";
            txtCarDriver.Text = "";
            txtDriverMobile.Text = "";
            txtCarNumber.Text = "";
            txtSealCode.Text = "";
            txtAbnormal.Text = "";
        }

        /// <summary>
        /// 清空表单为空
        /// </summary>
        private void ClearSendFormValue()
        {
            // Also clears lblCSID, so clearing the departure tab invalidates a pending arrival
            // scan.
            lblCSID.Text = "";
            lblCSOID.Text = "";
            txtSendBarCode.Text = "";
            txtSendCarName.Text = "";
            txtSendDriverName.Text = "";
            txtSendPhone.Text = "";
            txtSendCarCode.Text = "";
            txtSendRemark.Text = "";
        }

        /// <summary>
        /// The ID labels start empty and hidden, so neither confirm button passes validation before
        /// a scan.
        /// </summary>
        private void frm_ArriveCarsScans_Load(object sender, EventArgs e)
        {
            lblCSID.Text = "";
            lblCSOID.Text = "";
            lblCSID.Visible = false;
            lblCSOID.Visible = false;
        }

        private void txtSendBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter always runs the departure lookup; an empty box only clears both ID labels.
                SendScanCarBarCode();
            }
        }

        /// <summary>
        /// 扫描班车条码
        /// </summary>
        private void SendScanCarBarCode()
        {
            // Clearing both labels here means a departure scan also blocks the arrival confirm
            // until the arrival code is scanned again.
            lblCSID.Text = "";//班车到达扫描明细表主键ID
            lblCSOID.Text = "";//班车发车扫描明细表主键ID
            //验证班车条码
            if (txtSendBarCode.Text.Trim() == "")
            {
                return;
            }

            //根据班车条码查询班车信息
            // 创建查询班车信息的实体
            MisCarbarcodeObject objCarCode = new MisCarbarcodeObject();
            objCarCode.Barcode = txtSendBarCode.Text.Trim();// 班车条码
            objCarCode.EndFlag = "0";
            // Same query as the arrival scan, but filtered by the user's company as sending unit
            // and using SearchSendCarInfo.
            objCarCode.SendUnit = DockContent.userinfo.CompanyID.ToString();
            CarsInfo carsInfo;
            //查询
            StateBar loader = new StateBar();
            loader.Show("");
            try
            {
                IMisCarscanin oMisCarscanin = SPF.Create<IMisCarscanin>("MisCarscaninSrv1");
                carsInfo = oMisCarscanin.SearchSendCarInfo(objCarCode);

                loader.Close();
            }
            catch (Exception ex)
            {
                loader.Close();
                MessageBox.Show(string.Format("查询出错！{0} MisCarscaninSrv1", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (carsInfo != null)
            {
                LoadSendCarInfo(carsInfo);
            }
            else
            {
                MessageBox.Show("没有查询到班车条码信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A null result empties the departure tab fields and both ID labels.
                ClearSendFormValue();
            }
        }

        /// <summary>
        /// 加载班车信息
        /// </summary>
        /// <param name="carsInfo">班车信息实体</param>
        private void LoadSendCarInfo(CarsInfo carsInfo)
        {
            if (carsInfo.CarBarCode == null)
            {
                return;
            }

            if (carsInfo.CarInfo == null || !carsInfo.CarInfo.CId.HasValue)
            {
                return;
            }

            if (carsInfo.CarDriverInfo == null || !carsInfo.CarDriverInfo.CdId.HasValue)
            {
                return;
            }

            if (carsInfo.CarRouteInfo == null || carsInfo.CarRouteInfo.Tables["SetCarsroute"].Rows.Count == 0)
            {
                return;
            }

            // Departure needs only the departure detail ID, so lblCSID stays empty after a
            // departure scan.
            if (carsInfo.CarBarCode.CsoId==null)
            {
                return;
            }
            lblCSOID.Text = carsInfo.CarBarCode.CsoId.ToString();
            _ccId = Convert.ToInt64(carsInfo.CarBarCode.CcId);
            if (!string.IsNullOrEmpty(carsInfo.CarInfo.CarsName))
            {
                txtSendCarName.Text = carsInfo.CarInfo.CarsName;//车辆名称
            }
            if (!string.IsNullOrEmpty(carsInfo.CarDriverInfo.DriverName))
            {
                txtSendDriverName.Text = carsInfo.CarDriverInfo.DriverName;//司机姓名
            }
            if (!string.IsNullOrEmpty(carsInfo.CarDriverInfo.Mobile))
            {
                txtSendPhone.Text = carsInfo.CarDriverInfo.Mobile;//司机手机号
            }
            if (!string.IsNullOrEmpty(carsInfo.CarInfo.CarsCode))
            {
                txtSendCarCode.Text = carsInfo.CarInfo.CarsCode;//车牌号
            }

            // Fills _Sendsite from the DEPART_SITE_UNIT column, one entry per route row in row
            // order.
            int i = 0;
            if (carsInfo.CarRouteInfo.Tables["SetCarsroute"].Rows.Count != 0)
            {
                _Sendsite = new string[carsInfo.CarRouteInfo.Tables["SetCarsroute"].Rows.Count];
            }
            foreach (DataRow dr in carsInfo.CarRouteInfo.Tables["SetCarsroute"].Rows)
            {
                _Sendsite[i] = dr["DEPART_SITE_UNIT"].ToString();
                i++;
            }

        }

        /// <summary>
        /// Unlike the arrival box, leaving runs the lookup even when empty, which clears both ID
        /// labels.
        /// </summary>
        private void txtSendBarCode_Leave(object sender, EventArgs e)
        {
            SendScanCarBarCode();
        }

        /// <summary>
        /// Same flow as BtnConfirmClick, but validated by CheckSendSaveData and saved with
        /// SaveCarOutInfo; success clears only the departure tab.
        /// </summary>
        private void btnSendCar_Click(object sender, EventArgs e)
        {
            //检查保存数据
            if (!CheckSendSaveData())
            {
                return;
            }
            //获取保存实体数据
            MisCarscaninInfo sendData = GetSendSaveData();

            int errCode;//返回的错误码
            StateBar loader = new StateBar();
            loader.Show("");
            //保存
            try
            {
                IMisCarscanin oMisCarscanin = SPF.Create<IMisCarscanin>("MisCarscaninSrv");
                errCode = oMisCarscanin.SaveCarOutInfo(sendData);

                loader.Close();
            }
            catch (Exception ex)
            {
                loader.Close();
                MessageBox.Show(string.Format("保存出错！{0} MisCarscaninSrv", ex), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //提示保存情况
            if (errCode == 0)
            {
                MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearSendFormValue();
            }
            else
            {
                MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

    }
}
