/*
 * WCF service contract with two operations, each taking a unit id and returning a decimal amount.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads what sites owe.
    /// </summary>
    [ServiceContract]
    public interface INetOperatecost
    {
        [OperationContract]
        decimal GetUnitArrears(int unitId);
        [OperationContract]
        decimal GetUnitReceivables(int unitId);
    }
}
