/*
 * WCF service contract whose two operations send one customer registration record for insert or
 * update, each returning an int.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Keeps customer follow-up entries.
    /// </summary>
    [ServiceContract]
    public interface IMisCustomerregistration
    {
        [OperationContract]
        int InsertMisCustomerregistration(MisCustomerregistrationObject graph);
        [OperationContract]
        int UpdateMisCustomerregistration(MisCustomerregistrationObject graph);
    }
}
