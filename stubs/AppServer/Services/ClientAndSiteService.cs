// Stand-in for the application server's route service: the customers and sites a route can serve.
using System.Collections.Generic;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class ClientAndSiteService : ISetRoute
    {
        /// <summary>
        /// The stored customers and sites by ID.
        /// </summary>
        public List<ClientAndSiteObj> SelectClientAndSiteInfo()
        {
            return Store.Of<ClientAndSiteObj>().OrderBy(c => c.ID).ToList();
        }
    }
}
