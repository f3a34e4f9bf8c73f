/*
 * Declares a WCF service contract whose insert operation takes a complaint and an SMS record
 * together in one call, plus a lookup from a MisWorkcodeObject to a MisWorkcodeinfoObject.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Registers complaints.
    /// </summary>
    [ServiceContract]
    public interface IMisComplaint
    {
        [OperationContract]
        int InsertMisComplaint(MisComplaintObject complaint, MisSendsmsrecordObject sms);
        [OperationContract]
        MisWorkcodeinfoObject SelectOneInfoMisWorkcode(MisWorkcodeObject graph);
    }
}
