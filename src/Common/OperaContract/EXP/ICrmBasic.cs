/*
 * Declares a WCF service contract with one operation that takes a CrmBasicObject and returns a
 * ResultPageCrmBasic.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads customers.
    /// </summary>
    [ServiceContract]
    public interface ICrmBasic
    {
        [OperationContract]
        ResultPageCrmBasic SelectClientInFo(CrmBasicObject graph);
    }
}
