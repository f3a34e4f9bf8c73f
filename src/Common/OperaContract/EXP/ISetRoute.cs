using System.Collections.Generic;
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads routes, customers and sites.
    /// </summary>
    [ServiceContract]
    public interface ISetRoute
    {
        [OperationContract]
        List<ClientAndSiteObj> SelectClientAndSiteInfo();
    }
}
