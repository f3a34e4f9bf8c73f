/*
 * WCF service contract with one operation that takes a filter object and returns a
 * ResultPageNetDeliverychargesset.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads delivery charge models.
    /// </summary>
    [ServiceContract]
    public interface INetDeliverychargesset
    {
        [OperationContract]
        ResultPageNetDeliverychargesset SelectInFoPage(NetDeliverychargessetObject graph);
    }
}
