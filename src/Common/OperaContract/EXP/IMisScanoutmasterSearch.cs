/*
 * WCF service contract: one operation searches scan-out list records by a filter object and a
 * flag, the other takes id strings plus line, company and unit numbers and returns a string.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads and edits load manifests.
    /// </summary>
    [ServiceContract]
    public interface IMisScanoutmasterSearch
    {
        [OperationContract]
        ResultPageMisScanoutlist SearchSomListData(MisScanoutlistObject graph, int isTplflag);
        [OperationContract]
        string DelCheckedDate(string workIds, int line, int companyId, string solIds, int sendUnit);
    }
}
