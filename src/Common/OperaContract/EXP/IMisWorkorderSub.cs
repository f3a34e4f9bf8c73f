using System.Collections.Generic;
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Checks and saves the sub-orders of waybills.
    /// </summary>
    [ServiceContract]
    public interface IMisWorkorderSub
    {
        [OperationContract]
        List<MisWorkorderSubObject> SubCodeExist(List<MisWorkorderSubObject> list);
        [OperationContract]
        int SaveSubOrders(string workcode, List<MisWorkorderSubObject> list);
    }
}
