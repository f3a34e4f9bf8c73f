// Stand-in for the application server's customer follow-up service.
using System.Collections.Generic;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class CustomerRegistrationService : IMisCustomerregistration
    {
        /// <summary>
        /// Stores a follow-up entry with the next ID, not yet sent to the courier's app
        /// (AppState 0); 0 when stored.
        /// </summary>
        public int InsertMisCustomerregistration(MisCustomerregistrationObject graph)
        {
            lock (typeof(CustomerRegistrationService))
            {
                List<MisCustomerregistrationObject> entries = Store.Of<MisCustomerregistrationObject>();
                graph.CrId = (entries.Max(r => r.CrId) ?? 0) + 1;
                graph.AppState = graph.AppState ?? 0;
                entries.Add(graph);
                return 0;
            }
        }

        /// <summary>
        /// Sets the app state and the text to send of the entry graph.CrId; 1 when there is no
        /// such entry.
        /// </summary>
        public int UpdateMisCustomerregistration(MisCustomerregistrationObject graph)
        {
            MisCustomerregistrationObject entry = Store.Of<MisCustomerregistrationObject>().FirstOrDefault(r => r.CrId == graph.CrId);
            if (entry == null)
            {
                return 1;
            }
            entry.AppState = graph.AppState;
            entry.SendContent = graph.SendContent;
            return 0;
        }
    }
}
