/*
 * WCF service contract for waybill lookups: two operations return a WorkCodeDetailInfoObject for a
 * filter, one of them also taking a module number; one returns a BusMonitorResult by work id; and
 * three take the same MisWorkcodeinfoObject filter and return ResultPageWorkCodeReview.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads the details of a waybill.
    /// </summary>
    [ServiceContract]
    public interface IWorkCodeDetail
    {
        [OperationContract]
        WorkCodeDetailInfoObject SearchWorkCodeDetail(MisWorkcodeObject graph);
        [OperationContract]
        WorkCodeDetailInfoObject SearchWorkCodeDetailInfoObj(MisWorkcodeObject graph, int searchModule);
        [OperationContract]
        BusMonitorResult SearchBusMonitorInfo(int workId);
        [OperationContract]
        ResultPageWorkCodeReview CollectionRiskMonitorSearch(MisWorkcodeinfoObject graph);
        [OperationContract]
        ResultPageWorkCodeReview CustmerReviewSearch(MisWorkcodeinfoObject graph);
        [OperationContract]
        ResultPageWorkCodeReview SignRetrunReviewSearch(MisWorkcodeinfoObject graph);
    }
}
