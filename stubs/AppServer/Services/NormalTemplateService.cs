// Stand-in for the application server's contract-template service.
using System.Data;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    /// <summary>
    /// One field of the contract template: its key, its display name and its state (0 in force).
    /// </summary>
    public class CrmNormaltemplateRecord
    {
        public string NT_VALUE { get; set; }
        public string NT_NAME { get; set; }
        public string Dstate { get; set; }
    }

    public class NormalTemplateService : ICrmNormaltemplate
    {
        /// <summary>
        /// The fields in the state asked for (any state when none is set), at most rowcount of them
        /// when it is set, in table CrmNormaltemplate.
        /// </summary>
        public ResultPageCrmNormaltemplate SelectInFoPage(CrmNormaltemplateObject graph)
        {
            DataTable table = new DataTable("CrmNormaltemplate");
            table.Columns.Add("NT_VALUE");
            table.Columns.Add("NT_NAME");
            var found = Store.Of<CrmNormaltemplateRecord>().Where(t => graph.Dstate == null || t.Dstate == graph.Dstate);
            foreach (CrmNormaltemplateRecord t in graph.rowcount > 0 ? found.Take(graph.rowcount) : found)
            {
                table.Rows.Add(t.NT_VALUE, t.NT_NAME);
            }
            DataSet set = new DataSet("CrmNormaltemplate");
            set.Tables.Add(table);
            return new ResultPageCrmNormaltemplate { DataSetData = set };
        }
    }
}
