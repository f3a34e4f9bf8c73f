/*
 * WCF service contract with one operation that sends a list of complaint records to the service
 * and gets an int back.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Handles complaints.
    /// </summary>
    [ServiceContract]
    public interface IMisComplaintsSearch
    {
        [OperationContract]
        int UpdateComplaintsList(List<MisComplaintsSearchObject> list);
    }
}
