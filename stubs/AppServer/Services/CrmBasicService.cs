// Stand-in for the application server's customer service.
using System.Data;
using System.Linq;
using Common.DataContract.EXP;
using Common.DataSet.Exp;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class CrmBasicService : ICrmBasic
    {
        /// <summary>
        /// The customers served by the given staff member (a customer without one is served by
        /// everybody), of the given unit where set, as the table CrmBasic.
        /// </summary>
        public ResultPageCrmBasic SelectClientInFo(CrmBasicObject graph)
        {
            CrmBasic_DS.CrmBasicDataTable table = new CrmBasic_DS.CrmBasicDataTable();
            foreach (CrmBasicObject c in Store.Of<CrmBasicObject>().Where(c =>
                (graph.PersonCode == null || c.PersonCode == null || c.PersonCode == graph.PersonCode)
                && (graph.BelongUnit == null || c.BelongUnit == graph.BelongUnit)))
            {
                table.Rows.Add(false, c.ClientNum, c.ClientName, c.ShortName, c.BelongUnit, c.Address, c.Contacts, c.Mobile, c.Phone);
            }
            DataSet set = new DataSet("CrmBasic_DS");
            set.Tables.Add(table);
            return new ResultPageCrmBasic { DataSetDataInfo = set };
        }
    }
}
