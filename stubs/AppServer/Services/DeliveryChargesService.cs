// Stand-in for the application server's delivery charge model service.
using System.Data;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    /// <summary>
    /// The delivery charge model a unit uses. Dstate: "0" in force, "1" void.
    /// </summary>
    public class NetDeliverychargessetRecord
    {
        public int CompanyId { get; set; }
        public string ModelName { get; set; }
        public string Dstate { get; set; }
    }

    public class DeliveryChargesService : INetDeliverychargesset
    {
        /// <summary>
        /// The models of the given state as the table NetDeliverychargesset.
        /// </summary>
        public ResultPageNetDeliverychargesset SelectInFoPage(NetDeliverychargessetObject graph)
        {
            DataTable table = new DataTable("NetDeliverychargesset");
            table.Columns.Add("COMPANY_ID", typeof(int));
            table.Columns.Add("MODELNAME");
            table.Columns.Add("DSTATE");
            foreach (NetDeliverychargessetRecord r in Store.Of<NetDeliverychargessetRecord>().Where(r => graph.Dstate == null || r.Dstate == graph.Dstate))
            {
                table.Rows.Add(r.CompanyId, r.ModelName, r.Dstate);
            }
            DataSet set = new DataSet("NetDeliverychargessetDS");
            set.Tables.Add(table);
            return new ResultPageNetDeliverychargesset { DataSetData = set };
        }
    }
}
