/*
 * Lets a user pick one of the shuttle lines leaving their own company, shows its stations, plate,
 * drivers and stops, then prints a barcode for it and saves that barcode through a service.
 * Loading makes the barcode and fetches the line, route and driver tables into carsInfo in one
 * service call. The line combo's selection handler then reads those tables to fill the fields and
 * the public CarsrouteDt. Printing passes the shown texts to frm_CarCodePrint. Confirming checks
 * the line and driver, inserts the record and, on a zero result, exposes the code in CarCode and
 * sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Client.Pub.Tools;
using Client.Pub.WinFormsUI.Docking;
using Common.DataContract.EXP;
using System.Linq;
using Common.OperaContract.EXP;

namespace Client.Exp.ShareClass
{
    public partial class frm_CarsBarcodePrint : BaseForm
    {
        /// <summary>
        /// 班车信息类
        /// </summary>
        private CarsLineObject carsInfo = null;
        /// <summary>
        /// 公司名称
        /// </summary>
        private CompanyXML company = null;

        /// <summary>
        /// 班车线路信息
        /// </summary>
        public DataTable CarsrouteDt = null;

        /// <summary>
        /// 班车条码
        /// </summary>
        public string CarCode = "";

        /// <summary>
        /// Made once in the load handler and used by both printing and saving, so the printed label
        /// and the stored record carry the same code; CarCode only receives it after a successful
        /// save.
        /// </summary>
        private string _carCode;

        public frm_CarsBarcodePrint()
        {
            InitializeComponent();
        }

        private void FrmCarsBarcodePrintLoad(object sender, EventArgs e)
        {
            Random rd = new Random();
            // Ten digits of local date and hour followed by Random.Next(1000, 9999), which yields
            // 1000 to 9998, so the code always has 14 digits.
            _carCode = DateTime.Now.ToString("yyyyMMddHH") + rd.Next(1000, 9999);
            //设置公司

            company = new CompanyXML();
            //加载班车线路
            LoadCarsLineName();

            // With CustomSource the suggestions come from the combo's AutoCompleteCustomSource
            // collection, not from its bound items.
            cboCarLineName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboCarLineName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cboCarLineName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboCarLineName.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void BtnPrintClick(object sender, EventArgs e)
        {
            PrintCarBarCode();
        }

        private void CboCarLineNameSelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips empty text, a null value when nothing is selected, and the -1 sentinel, so the
            // conversions below only see a real C_ID.
            if (cboCarLineName.Text == "" || cboCarLineName.SelectedValue == null || Convert.ToInt32(cboCarLineName.SelectedValue) == -1)
            {
                return;
            }
            DataRow[] lineRows = carsInfo.DataSetCarsM.Tables["SetCars"].Select("C_ID=" + Convert.ToInt32(cboCarLineName.SelectedValue));
            // If no line or more than one line has this C_ID, the fields keep their previous
            // values.
            if (lineRows.Length != 1)
                return;
            txtLineName.Text = lineRows[0]["CARS_NAME"].ToString();
            // The line row stores its departure and arrival units as ids, and CompanyXML turns
            // each id into a station name.
            txtStartCompany.Text = company.GetCompanyNameFromID(Convert.ToInt32(lineRows[0]["DEPART_SITE_UNIT"]));//查询始发机构
            txtEndCompany.Text = company.GetCompanyNameFromID(Convert.ToInt32(lineRows[0]["ARRIVE_SITE_UNIT"]));//查询终到机构
            txtCarNumbers.Text = lineRows[0]["CARS_CODE"].ToString();

            //加载途经机构

            txtPassCompany.Text = GetAllCompanyFromCurLine(Convert.ToInt32(cboCarLineName.SelectedValue));

            //条件司机信息
            DisplayCarsDriver(Convert.ToInt32(cboCarLineName.SelectedValue));
            //途经机构，运输路径
            // The rows are copied into an empty clone of the route table, so a line without route
            // rows gets an empty route.
            CarsrouteDt = carsInfo.DataSetCarsroute.Tables["SetCarsroute"].Clone();
            // The matching rows are loaded with OverwriteChanges, so they arrive unchanged; the
            // CR_ID sort applies only to DefaultView, not to the row order of the table.
            carsInfo.DataSetCarsroute.Tables["SetCarsroute"].Select("C_ID=" +
                Convert.ToInt32(cboCarLineName.SelectedValue)).CopyToDataTable(CarsrouteDt, LoadOption.OverwriteChanges);
            CarsrouteDt.DefaultView.Sort = "CR_ID asc";
        }

        #region 加载班车线路信息
        /// <summary>
        /// 加载班车线路名称
        /// </summary>
        private void LoadCarsLineName()
        {
            //获取查询条件
            SetCarsObject carsObject = new SetCarsObject
            {
                DepartSiteUnit = Client.Pub.WinFormsUI.Docking.DockContent.userinfo.CompanyID,
                Dstate = "0"
            };
            //调用服务
            StateBar stateBar = new StateBar();
            // The status bar is closed on both the success and the failure path before any message
            // box appears.
            stateBar.Show("");

            try
            {
                // This query uses the endpoint named MisCarbarcodeSrv1, while saving uses
                // MisCarbarcodeSrv.
                IMisCarbarcode oMisCarbarcode = Client.Pub.ServiceProxyFactoryLib.SPF.Create<IMisCarbarcode>("MisCarbarcodeSrv1");
                // One call returns the line, route and driver tables that later lookups filter by
                // C_ID, limited to lines departing from the logged-in user's company with Dstate
                // "0".
                carsInfo = oMisCarbarcode.SearchCarsInfo(carsObject);
                stateBar.Close();
            }
            catch (Exception ex)
            {
                stateBar.Close();
                // After a failure the combo stays unbound, so validation later finds a null
                // SelectedValue and refuses to save.
                MessageBox.Show("查询出错！" + ex + "\u00A0" + "MisCarbarcodeSrv1", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When there are no lines the combo is left empty and no field is filled.
            if (carsInfo.DataSetCarsM != null && carsInfo.DataSetCarsM.Tables["SetCars"].Rows.Count > 0)
            {
                DisplayLoadCarsLineInfo();
            }
        }

        private void DisplayLoadCarsLineInfo()
        {
            // Both members are set before DataSource, so the first selection event already returns
            // C_ID as SelectedValue.
            cboCarLineName.DisplayMember = "CARS_NAME";
            cboCarLineName.ValueMember = "C_ID";
            // Select("1=1") returns every row as a DataRow array; it is copied into a table, since a
            // combo bound to the array cannot read the columns named as its members.
            cboCarLineName.DataSource = carsInfo.DataSetCarsM.Tables["SetCars"].Select("1=1").CopyToDataTable();
            // The caller has checked that at least one row exists. Selecting the first line runs
            // the selection handler, which uses company, so the load handler must create company
            // before calling LoadCarsLineName.
            cboCarLineName.SelectedIndex = 0;
        }
        #endregion
        #region 加载司机信息
        private void DisplayCarsDriver(int carID)
        {
            // A -1 id leaves the current driver list as it is.
            if (carID == -1)
                return;

            // The drivers of an earlier line are dropped first, so a line without drivers leaves
            // none to pick.
            cboDrivers.DataSource = null;
            if (carsInfo.DataSetDeiver != null && carsInfo.DataSetDeiver.Tables["SetCarsDriver"].Rows.Count > 0)
            {
                // Only this line's drivers are bound, and CD_ID becomes the value later sent as
                // CdId; the first driver is preselected.
                DataRow[] driverRows = carsInfo.DataSetDeiver.Tables["SetCarsDriver"].Select("C_ID='" + carID + "'");

                if (driverRows.Length > 0)
                {
                    cboDrivers.DisplayMember = "DRIVER_NAME";
                    cboDrivers.ValueMember = "CD_ID";
                    cboDrivers.DataSource = driverRows.CopyToDataTable();
                    cboDrivers.SelectedIndex = 0;


                }

            }
        }
        #endregion
        #region 查询班车线路途经的所有点

        /// <summary>
        /// Builds an arrow-joined chain of station names. It starts at the line's departure unit
        /// and each time follows the first route leg whose departure unit is the current unit.
        /// Example: departure 10 with legs 20→30 and 10→20 gives name(10)→name(20)→name(30),
        /// whatever order the legs are stored in.
        /// </summary>
        private string GetAllCompanyFromCurLine(int carID)
        {
            DataRow[] lineRows = carsInfo.DataSetCarsM.Tables["SetCars"].Select("C_ID=" + carID);

            if (lineRows.Length == 0)
            {
                return "";
            }
            DataRow[] routeRows = carsInfo.DataSetCarsroute.Tables["SetCarsroute"].Select("C_ID = " + carID);
            if (routeRows.Length == 0)
            {
                return "";
            }
            string passCompany = company.GetCompanyNameFromID(Convert.ToInt32(lineRows[0]["DEPART_SITE_UNIT"])) + "→";
            int nDepart = Convert.ToInt32(lineRows[0]["DEPART_SITE_UNIT"]);
            // The outer loop allows at most one step per leg, so a route that leads back to an
            // earlier unit still ends. Once no leg leaves the current unit, the remaining steps
            // add nothing.
            for (int i = 0; i < routeRows.Length; i++)
            {

                foreach (DataRow drIn in routeRows)
                {
                    if (Convert.ToInt32(drIn["DEPART_SITE_UNIT"].ToString()) == nDepart)
                    {
                        passCompany += company.GetCompanyNameFromID(Convert.ToInt32(drIn["ARRIVE_SITE_UNIT"].ToString()))
                            + "→";
                        nDepart = Convert.ToInt32(drIn["ARRIVE_SITE_UNIT"].ToString());
                        break;
                    }
                }
            }

            if (passCompany.Length > 0)
            {
                // Drops the trailing arrow; if no leg leaves the departure unit, the result is
                // just the departure name.
                passCompany = passCompany.Substring(0, passCompany.Length - 1);
            }
            return passCompany;
        }

        #endregion

        #region 保存数据

        private Boolean CheckSaveData()
        {
            // A -1 value counts as no selection; both ids are read as Int64 because GetSaveData
            // sends them as longs.
            if (cboCarLineName.SelectedValue == null || Convert.ToInt64(cboCarLineName.SelectedValue) == -1)
            {
                MessageBox.Show("请选择正确的线路信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboCarLineName.Focus();
                return false;
            }
            if (cboDrivers.SelectedValue == null || Convert.ToInt64(cboDrivers.SelectedValue) == -1)
            {
                MessageBox.Show("请选择正确的司机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboDrivers.Focus();
                return false;
            }
            return true;

        }
        /// <summary>
        /// Fills the record from the selected line and driver ids, the logged-in user's employee
        /// code and company, the barcode made on load, and both flags set to "0".
        /// </summary>
        private MisCarbarcodeObject GetSaveData()
        {
            MisCarbarcodeObject barcodeData = new MisCarbarcodeObject
                                                 {
                                                     CId = Convert.ToInt64(cboCarLineName.SelectedValue),
                                                     PrintCode = Client.Pub.WinFormsUI.Docking.DockContent.userinfo.EmployeeCode,
                                                     PrintUnit = Client.Pub.WinFormsUI.Docking.DockContent.userinfo.CompanyID,
                                                     StartFlag = "0",
                                                     EndFlag = "0",
                                                     Barcode = _carCode,
                                                     CdId=Convert.ToInt64(cboDrivers.SelectedValue)
                                                 };
            return barcodeData;
        }
        #endregion

        #region 打印班车条码
        private void PrintCarBarCode()
        {
           // Prints what the fields and the driver combo show at this moment, passing the driver's
           // display name rather than its id; nothing is checked or saved here.
           frm_CarCodePrint print = new frm_CarCodePrint
                                     {
                                         CarCode = _carCode,
                                         LineName = txtLineName.Text,
                                         StartUnit = txtStartCompany.Text,
                                         EndUnit = txtEndCompany.Text,
                                         Drives = cboDrivers.Text,
                                         CarNumbers = txtCarNumbers.Text,
                                         PassCompany = txtPassCompany.Text
                                     };
            print.ShowDialog();
        }
        #endregion

        private void xButton1_Click(object sender, EventArgs e)
        {
            // When a check fails, the message names the problem, focus moves to that combo, and no
            // service call is made.
            if (!CheckSaveData())
            {
                return;
            }
            //保存
            MisCarbarcodeObject barcodeData = GetSaveData();
            int ret;
            StateBar stateBar = new StateBar();
            stateBar.Show("");

            try
            {
                IMisCarbarcode oMisCarbarcode = Client.Pub.ServiceProxyFactoryLib.SPF.Create<IMisCarbarcode>("MisCarbarcodeSrv");
                ret = oMisCarbarcode.InsertMisCarbarcode(barcodeData);
                stateBar.Close();
            }
            catch (Exception ex)
            {
                stateBar.Close();
                MessageBox.Show("查询出错！" + ex + "\u00A0" + "MisCarbarcodeSrv", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Zero from InsertMisCarbarcode counts as success: the code becomes readable through
            // CarCode, and setting DialogResult closes the form if it was shown with ShowDialog.
            // Any other result keeps the form open.
            if (ret == 0)
            {
                this.CarCode = this._carCode;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
    }
}
