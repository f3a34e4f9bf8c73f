// Stand-in for the application server's service of the waybill entry's input field settings.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class WorkCodeSetService : ISetWorkcodeset
    {
        /// <summary>
        /// The settings in entry order as table SetWorkcodeset.
        /// </summary>
        public ResultPageSetWorkcodeset SelectInFoPage(SetWorkcodesetObject graph)
        {
            IEnumerable<SetWorkcodesetObject> rows = Store.Of<SetWorkcodesetObject>().OrderBy(s => s.Entersort);
            DataTable table = new DataTable("SetWorkcodeset");
            table.Columns.Add("LABLENAME");
            table.Columns.Add("ISSHOWHIDE");
            table.Columns.Add("ENTERSORT", typeof(int));
            table.Columns.Add("NEEDSHOW");
            foreach (SetWorkcodesetObject s in rows)
            {
                table.Rows.Add(s.Lablename, s.Isshowhide, s.Entersort, s.NeedShow);
            }
            DataSet set = new DataSet("SetWorkcodeset");
            set.Tables.Add(table);
            return new ResultPageSetWorkcodeset { DataSetData = set };
        }

        /// <summary>
        /// Saves each setting to the stored one of its label, keeping the order of the list among
        /// equal entry positions. Returns how many labels were not found.
        /// </summary>
        public int UpdateSetWorkcodesetArray(SetWorkcodesetObject[] list)
        {
            List<SetWorkcodesetObject> store = Store.Of<SetWorkcodesetObject>();
            int missing = 0;
            foreach (SetWorkcodesetObject item in list)
            {
                SetWorkcodesetObject s = store.FirstOrDefault(r => r.Lablename == item.Lablename);
                if (s == null)
                {
                    missing++;
                    continue;
                }
                s.Isshowhide = item.Isshowhide;
                s.Entersort = item.Entersort;
                s.NeedShow = item.NeedShow;
                store.Remove(s);
                store.Add(s);
            }
            return missing;
        }
    }
}
