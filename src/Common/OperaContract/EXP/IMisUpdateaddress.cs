/*
 * Declares a WCF service contract with one operation that sends a MisUpdateaddressObject and
 * returns an integer.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Keeps new delivery addresses.
    /// </summary>
    [ServiceContract]
    public interface IMisUpdateaddress
    {
        [OperationContract]
        int InsertMisUpdateaddress(MisUpdateaddressObject graph);
    }
}
