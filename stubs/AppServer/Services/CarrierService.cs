// Stand-in for the application server's carrier service.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.DataContract.Exp;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class CarrierService : ISet_CarrierInfo
    {
        /// <summary>
        /// Carriers operated within the time range, filtered by state, and by code, abbreviation and name where set.
        /// </summary>
        public List<D_Set_CarrierInfoObject> GetCarrierInfoObjList(D_Set_CarrierInfoObject graph)
        {
            return Store.Of<D_Set_CarrierInfoObject>().Where(c =>
                (graph.BeginTime == null || c.OperateTime >= graph.BeginTime)
                && (graph.EndTime == null || c.OperateTime <= graph.EndTime)
                && (graph.State == null || c.State == graph.State)
                && Like(c.CarriersCode, graph.CarriersCode)
                && Like(c.Abbreviation, graph.Abbreviation)
                && Like(c.CarriersName, graph.CarriersName)).ToList();
        }

        /// <summary>
        /// The carriers in force as a table of code, ID and name.
        /// </summary>
        public DataTable SelectInFoTable(D_Set_CarrierInfoObject graph)
        {
            DataTable table = new DataTable("Carriers");
            table.Columns.Add("CarriersCode");
            table.Columns.Add("ID", typeof(long));
            table.Columns.Add("CarriersName");
            foreach (D_Set_CarrierInfoObject c in GetCarrierInfoObjList(new D_Set_CarrierInfoObject { State = 0, CarriersName = graph.CarriersName }))
            {
                table.Rows.Add(c.CarriersCode, c.ID, c.CarriersName);
            }
            return table;
        }

        internal static bool Like(string value, string part)
        {
            return string.IsNullOrEmpty(part) || (value ?? "").Contains(part);
        }
    }
}
