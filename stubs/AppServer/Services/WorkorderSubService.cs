// Stand-in for the application server's sub-order service.
using System.Collections.Generic;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class WorkorderSubService : IMisWorkorderSub
    {
        /// <summary>
        /// Flags each sub-code: "1" when a waybill has it as its code, "2" when a stored sub-order
        /// other than the entry's own or one deleted in the list holds it, else "0".
        /// </summary>
        public List<MisWorkorderSubObject> SubCodeExist(List<MisWorkorderSubObject> list)
        {
            List<long?> deleted = list.Where(s => s.Dstate == "1").Select(s => s.WsId).ToList();
            foreach (MisWorkorderSubObject s in list)
            {
                if (s.Dstate != "1" && Store.Of<MisWorkcodeObject>().Any(w => w.Workcode == s.SubCode))
                {
                    s.ExistFlag = "1";
                }
                else if (s.Dstate != "1" && Store.Of<MisWorkorderSubObject>().Any(o => o.SubCode == s.SubCode && o.Dstate == "0" && o.WsId != s.WsId && !deleted.Contains(o.WsId)))
                {
                    s.ExistFlag = "2";
                }
                else
                {
                    s.ExistFlag = "0";
                }
            }
            return list;
        }
    }
}
