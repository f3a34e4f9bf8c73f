/*
 * Loads a cached sign-unit table from SET_SIGNUNIT.xml under the application's startup folder and
 * answers which UNITA values are paired with a given UNITB id. The constructor sets
 * CacheTableRead.DECKey from the current user's info before the read. GetUnit then filters the
 * loaded table.
 */
using System;
using System.Linq;
using System.Data;
using Common.CommonTools.Pub;
using Common.OperaContract.EXP;
using Common.DataContract.Exp;
using System.Windows.Forms;

namespace Client.Exp.ShareClass.CacheTable
{
    public class SetSignUnitXml
    {        
        public DataTable _SetSignUnit = null;

        public SetSignUnitXml()
        {
            try
            {
                // The key is set before ReadDataTableFromXml runs, because the read happens on the
                // next line.
                CacheTableRead.DECKey = Client.Pub.GetUserInfo.GetCurUserInfo.DECKey;
                // A read failure leaves _SetSignUnit null, and GetUnit then gives the id alone.
                _SetSignUnit = CacheTableRead.ReadDataTableFromXml(Application.StartupPath + "\\CacheTable\\PUB\\SET_SIGNUNIT.xml");
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Builds a comma-joined list that starts with the id itself. For example, id "5" with
        /// UNITA rows "7" and "9" gives "5,7,9".
        /// </summary>
        public string GetUnit(string UnitId)
        {
            string UnitIdS = UnitId + ",";
            // Apostrophes are doubled so that the id stays one literal in the Select filter. A
            // null id is filtered as empty.
            DataRow[] rows = _SetSignUnit == null ? new DataRow[0] : _SetSignUnit.Select(" UNITB='" + (UnitId ?? "").Replace("'", "''") + "'");
            foreach (DataRow row in rows)
            {
                if (row["UNITA"] != null)
                {
                    UnitIdS = UnitIdS + row["UNITA"].ToString() + ",";
                }
            }
            // The string always ends in a comma at this point, so this check always passes and the
            // trailing comma is dropped. A null id gives ",", which becomes "".
            if (UnitIdS.Length > 0)
            {
                UnitIdS = UnitIdS.Substring(0, UnitIdS.Length - 1);
            }
            return UnitIdS;
        }
    }
}
