using System.Collections.Generic;
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Checks sub-orders.
    /// </summary>
    [ServiceContract]
    public interface IMisWorkorderSub
    {
        [OperationContract]
        List<MisWorkorderSubObject> SubCodeExist(List<MisWorkorderSubObject> list);
    }
}
