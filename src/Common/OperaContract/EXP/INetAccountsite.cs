/*
 * WCF service contract of read operations: five take a unit id (two return a decimal, one a bool,
 * two a decimal array), and one returns a DataSet for a type and a company.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads the accounts of sites.
    /// </summary>
    [ServiceContract]
    public interface INetAccountsite
    {
        [OperationContract]
        decimal SelectUnitBalance(int unitId);
        [OperationContract]
        bool SelectUnitBalanceInfo(int unitId);
        [OperationContract]
        decimal GetAnticitation(int unitId);
        /// <summary>
        /// The contract does not fix the length or order of the returned arrays; the service sets
        /// them.
        /// </summary>
        [OperationContract]
        decimal[] GetAccountsiteMoneyObject(int unitId);
        [OperationContract]
        decimal[] GetAccountsiteInfoByUnit(int unitId);
        [OperationContract]
        System.Data.DataSet SelectDetailsInfo(int type, int company);
    }
}
