/*
 * Loads the system logic settings from an XML cache file and copies them into one
 * SetSystemlogicObject when the class is constructed. The constructor first copies the current
 * user's DECKey into the static CacheTableRead.DECKey, then reads the table, then calls GetInfo,
 * which maps each named column onto a property of the object. The result stays in the public field
 * SetSystemlogicObject and nothing reloads it, so a changed file is only seen through a new
 * instance. Errors while reading the file are not caught here, while errors in GetInfo are shown
 * in a message box and a partly filled object is still returned.
 */
using System;
using System.Data;
using Common.DataContract.EXP;
using Common.CommonTools.Pub;
using Common.DataSet.Pub;
using System.Windows.Forms;

namespace Client.Exp.ShareClass.CacheTable
{
   /// <summary>
   /// Each instance does its own file read; instances share no loaded data with one another.
   /// </summary>
   public class Set_SystemLogicXml
    {
        /// <summary>
        /// Filled once by the constructor. Most properties receive the cell text through ToString,
        /// so a DBNull cell becomes an empty string rather than null.
        /// </summary>
        public SetSystemlogicObject SetSystemlogicObject;
        /// <summary>
        /// Raw table from the XML file; it is only used to feed GetInfo during construction.
        /// </summary>
        private DataTable systemLogicTable=null;
        /// <summary>
        /// Exceptions from the key lookup or the XML read leave the constructor, because only
        /// GetInfo catches.
        /// </summary>
        public Set_SystemLogicXml()
        {
            //所有配置表加上密钥
            Common.CommonTools.Pub.CacheTableRead.DECKey = Client.Pub.GetUserInfo.GetCurUserInfo.DECKey;
            // Placed after the static DECKey assignment, as every cache-table loader in these
            // files sets the key just before its own read.
            systemLogicTable = CacheTableRead.ReadDataTableFromXml(Application.StartupPath + @"\CacheTable\PUB\SET_SYSTEMLOGIC.xml");
            // GetInfo walks systemLogicTable, so it has to run after the read above.
            SetSystemlogicObject = GetInfo();
        }
        /// <summary>
        /// 获取系统逻辑配置信息
        /// </summary>
        /// <returns></returns>
        private SetSystemlogicObject GetInfo()
        {
            // Starts with default values that stay in place for any column not reached. If the
            // table has no rows, this default object is returned unchanged.
            SetSystemlogicObject systemObject = new SetSystemlogicObject();
            try
            {
               // An exception inside the loop is shown to the user. Fields already assigned keep
               // their values, and later ones stay at their defaults.
               foreach (DataRow row in systemLogicTable.Rows)
                {
                    // Every row overwrites all properties, so with several rows the object ends up
                    // with the last row's values. A column name absent from the table makes the
                    // row indexer throw ArgumentException, which goes to the catch.
                    systemObject.WorkcodeType = row["WORKCODE_TYPE"].ToString();
                    systemObject.GoodsType = row["GOODS_TYPE"].ToString();
                    systemObject.Settlementway = row["SETTLEMENTWAY"].ToString();
                    systemObject.PayType = row["PAY_TYPE"].ToString();
                    systemObject.Noworkcodenotsent = row["NOWORKCODENOTSENT"].ToString();
                    systemObject.Nosentnotarrive = row["NOSENTNOTARRIVE"].ToString();
                    systemObject.Noarrivenotdelivery = row["NOARRIVENOTDELIVERY"].ToString();
                    systemObject.Nodeliverynotsign = row["NODELIVERYNOTSIGN"].ToString();
                    systemObject.CilienName = row["CILIEN_NAME"].ToString();
                    systemObject.Sendupdateworkinfo = row["SENDUPDATEWORKINFO"].ToString();
                    systemObject.Workinfoagainupdate = row["WORKINFOAGAINUPDATE"].ToString();
                    systemObject.Weightupdate = row["WEIGHTUPDATE"].ToString();
                    systemObject.Insurancereadonly = row["INSURANCEREADONLY"].ToString();
                    systemObject.Prepaymentsinadequate = row["PREPAYMENTSINADEQUATE"].ToString();
                    systemObject.Isenableworkcodeset = row["ISENABLEWORKCODESET"].ToString();
                    systemObject.Nowendworkcode = row["NOWENDWORKCODE"].ToString();
                    systemObject.Statementworkcode = row["STATEMENTWORKCODE"].ToString();
                    systemObject.Topayworkcode = row["TOPAYWORKCODE"].ToString();
                    systemObject.Replcostworkcode = row["REPLCOSTWORKCODE"].ToString();
                    systemObject.Isreplcost = row["ISREPLCOST"].ToString();
                    systemObject.Thirdpartypayment = row["THIRDPARTYPAYMENT"].ToString();
                    systemObject.Receiver = row["RECEIVER"].ToString();
                    systemObject.DeliverVisible = row["DELIVERVISIBLE"].ToString();
                    // Numeric columns are checked for DBNull because Convert.ToInt32 throws
                    // InvalidCastException on DBNull; an empty cell leaves Id at its earlier
                    // value, the default on the first row.
                    if (row["ID"] !=System.DBNull.Value)
                    {
                        // Convert accepts a number or numeric text, so a cell holding "12" gives
                        // 12; non-numeric text throws FormatException and stops the rest of the
                        // mapping.
                        systemObject.Id = Convert.ToInt32(row["ID"]);
                    }
                    systemObject.Workcodemark = row["WORKCODEMARK"].ToString();
                    systemObject.Subcodeflag = row["SUBCODEFLAG"].ToString();
                    systemObject.ProduceSubCodeflag = row["PRODUCESUBCODEFLAG"].ToString();
                    if (row["MININSURANCE"] != System.DBNull.Value)
                    {
                        // A cell holding 0.5 or the text "0.5" becomes 0.5m; other text throws
                        // FormatException.
                        systemObject.Mininsurance = Convert.ToDecimal(row["MININSURANCE"]);
                    }
                  
                    // Same DBNull guard as above, so an empty cell leaves Insurancerate at its
                    // earlier value.
                    if (row["INSURANCERATE"] != System.DBNull.Value)
                    {
                        systemObject.Insurancerate = Convert.ToDecimal(row["INSURANCERATE"]);
                    }
                    systemObject.Senttransportmodeflag = row["SENTTRANSPORTMODEFLAG"].ToString();
                    systemObject.Refundssenttransportmodeflag = row["REFUNDSSENTTRANSPORTMODEFLAG"].ToString();
                    systemObject.Pickupelectronics = row["PICKUPELECTRONICS"].ToString();
                    systemObject.Sentelectronics = row["SENTELECTRONICS"].ToString();
                    systemObject.Refundssentelectronics = row["REFUNDSSENTELECTRONICS"].ToString();
                    systemObject.Arrivalelectronics = row["ARRIVALELECTRONICS"].ToString();
                    systemObject.Refundsarrivalelectronics = row["REFUNDSARRIVALELECTRONICS"].ToString();
                    systemObject.ReplCostSettlementway = row["REPLCOSTSETTLEMENTWAY"].ToString();
                    systemObject.Forciblysent = row["FORCIBLYSENT"].ToString();
                    systemObject.DirectDelivery = row["DIRECTDELIVERY"].ToString();
                    systemObject.LoadWarehousingData = row["LOADWAREHOUSINGDATA"].ToString();
                    systemObject.IsEditSettlementway = row["ISEDITSETTLEMENTWAY"].ToString();
                    systemObject.Iseditsettlementwayinupdate = row["ISEDITSETTLEMENTWAYINUPDATE"].ToString();
                    systemObject.Checkline = row["CHECKLINE"].ToString();
                    systemObject.Operatebyarrivetime = row["OPERATEBYARRIVETIME"].ToString();
                    systemObject.Signperson = row["SIGNPERSON"].ToString();
                    systemObject.Enablecontextmenu = row["ENABLECONTEXTMENU"].ToString();
                    systemObject.Isonescan = row["ISONESCAN"].ToString();
                    systemObject.Subcodefromtwo = row["SUBCODEFROMTWO"].ToString();
                    systemObject.Returnsendscanaftersign = row["RETURNSENDSCANAFTERSIGN"].ToString();
                    systemObject.Returnarrivescanaftersign = row["RETURNARRIVESCANAFTERSIGN"].ToString();
                    systemObject.Lineautomaticload = row["LINEAUTOMATICLOAD"].ToString();
                    systemObject.Clientwithreadonly = row["CLIENTWITHREADONLY"].ToString();
                    systemObject.Clientwithunit = row["CLIENTWITHUNIT"].ToString();
                    systemObject.Notreturnsendnotreturnarrive = row["NOTRETURNSENDNOTRETURNARRIVE"].ToString();
                    systemObject.Automaticsave = row["AUTOMATICSAVE"].ToString();
                    systemObject.Notinunitcannotsend = row["NOTINUNITCANNOTSEND"].ToString();
                    // The column is text, so an empty or missing value leaves the property unset.
                    if (row["ARRIVEDEFAULTLOADDAYS"].ToString() != "")
                    {
                        // The text is parsed as a whole number, so "3" gives 3. Whitespace-only
                        // text or "2.5" throws FormatException, and the catch ends the mapping at
                        // this column.
                        systemObject.Arrivedefaultloaddays =Convert.ToInt32( row["ARRIVEDEFAULTLOADDAYS"].ToString());
                    }
                    systemObject.Autofreshinsendscan = row["AUTOFRESHINSENDSCAN"].ToString();
                    systemObject.SelectOne = row["SELECTONE"].ToString();
                    systemObject.SumLackSave = row["SUMLACKSAVE"].ToString();
                    systemObject.Notreviewnotsign = row["NOTREVIEWNOTSIGN"].ToString();
                    systemObject.IsExistAllowSign = row["ISEXISTALLOWSIGN"].ToString();
                    systemObject.ArriveScanLastUnit = row["ARRIVESCANLASTUNIT"].ToString();
                    systemObject.IsSubCode = row["ISSUBCODE"].ToString();
                    systemObject.IsDeliveryVisible = row["ISDELIVERYVISIBLE"].ToString();
                    systemObject.ArriveScanAddress = row["ARRIVESCANADDRESS"].ToString();
                    systemObject.ArriveScanReceiver = row["ARRIVESCANRECEIVER"].ToString();
                    systemObject.ReviewIsNotUpdate = row["REVIEWISNOTUPDATE"].ToString();
                    systemObject.SettlementLimit = row["SETTLEMENTLIMIT"].ToString();
                    systemObject.PdaReceiver = row["PDARECEIVER"].ToString();
                    systemObject.AppVerifyUnit = row["APPVERIFYUNIT"].ToString();
                    systemObject.Weight = row["WEIGHT"].ToString();
                    systemObject.CreatCode = row["CREATCODE"].ToString();
                    systemObject.PDASendCreatCode = row["PDASENDCREATCODE"].ToString();
                    systemObject.Relatefiled = row["RELATEFILED"].ToString();
                    systemObject.Accumulated = row["ACCUMULATED"].ToString();
                    systemObject.SubstringSymbol = row["SUBSTRINGSYMBOL"].ToString();
                    systemObject.UpdateNum = row["UPDATENUM"].ToString();
                    systemObject.Remark = row["REMARK"].ToString();
                    systemObject.Remark1 = row["REMARK1"].ToString();
                    systemObject.Remark2 = row["REMARK2"].ToString();
                    systemObject.Replcost = row["REPLCOST"].ToString();
                    systemObject.SignPersonType = row["SIGNPERSONTYPE"].ToString();
                    systemObject.TimeLimit = row["TIMELIMIT"].ToString();
                    systemObject.ClientOrAddress = row["CLIENTORADDRESS"].ToString();
                    systemObject.SendScanUnit = row["SENDSCANUNIT"].ToString();
                    systemObject.Sortareacode = row["SORTAREACODE"].ToString();
                    systemObject.Nosigncanwriteoff = row["NOSIGNCANWRITEOFF"].ToString();
                    systemObject.WorkCodeHead = row["WORKCODEHEAD"].ToString();
                    systemObject.IsSearchWorkcode = row["ISSEARCHWORKCODE"].ToString();
                    systemObject.Chargingmode = row["CHARGINGMODE"].ToString();
                    systemObject.VERIFICATION = row["VERIFICATION"].ToString();
                    systemObject.IsWeight = row["ISWEIGHT"].ToString();
                    systemObject.ISUPDATEREPLCOST = row["ISUPDATEREPLCOST"].ToString();
                    systemObject.ISSENDYANZHENGCOST = row["ISSENDYANZHENGCOST"].ToString();
                    systemObject.Correctdistributedeadline = row["CORRECTDISTRIBUTEDEADLINE"].ToString();
                    systemObject.Deliverydeadline = row["DELIVERYDEADLINE"].ToString();
                }
            }
            catch(Exception ex)
            {
                // The user sees only the exception message. The method then carries on to the
                // return below.
                MessageBox.Show("读取系统逻辑配置失败！\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Returned on both paths. The message box is the only sign that the mapping stopped
            // early.
            return systemObject;
        }
    }

}
