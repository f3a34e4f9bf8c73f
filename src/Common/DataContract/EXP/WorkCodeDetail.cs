/*
 * Defines the WCF data contracts that carry one waybill's detail, its signing, interception and
 * third-party number, and the bus-leg and review result wrappers between service and client.
 * DataContractSerializer serializes only the properties marked [DataMember], so an unmarked
 * property would not cross the wire. The DataTable and DataSet members travel as XML with their
 * schema. ResultPageWorkCodeReview carries the typed WorkCodeReview_DS from Common.DataSet.Exp, so
 * its table and column names must match on both sides.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// Everything the detail window shows about one waybill.
    /// </summary>
    [DataContract]
    public class WorkCodeDetailInfoObject
    {
        /// <summary>
        /// Reference-typed members default to null, so any of these can arrive null when the sender
        /// leaves it unset; check before use.
        /// </summary>
        [DataMember] public MisWorkcodeObject WorkCode { get; set; }
        [DataMember] public MisWorkcodeinfoObject WorkCodeInfo { get; set; }
        [DataMember] public MisWorkStateObject CurrentState { get; set; }
        [DataMember] public MisSignObject SignInfo { get; set; }
        [DataMember] public MisInterceptObject InterceptInfo { get; set; }
        [DataMember] public MisTplWorkcodeObject MisTplWorkcodeObj { get; set; }
        [DataMember] public string NewAddress { get; set; }
        [DataMember] public string ReceiptCode { get; set; }
        /// <summary>
        /// SendScaneDt is the only bare DataTable here; the other result members are whole
        /// DataSets, so callers reach their rows through Tables.
        /// </summary>
        [DataMember] public DataTable SendScaneDt { get; set; }
        [DataMember] public System.Data.DataSet OperateInfo { get; set; }
        [DataMember] public System.Data.DataSet OperateReceiptInfo { get; set; }
        [DataMember] public System.Data.DataSet ReceiverState { get; set; }
        [DataMember] public System.Data.DataSet SubCodeInfo { get; set; }
        [DataMember] public System.Data.DataSet AbnormalInfo { get; set; }
        [DataMember] public System.Data.DataSet ReceiverStateAbnormal { get; set; }
        [DataMember] public System.Data.DataSet ComplaintInfo { get; set; }
        [DataMember] public System.Data.DataSet WorkCodeUpdateInfo { get; set; }
        [DataMember] public System.Data.DataSet OperatingTracesInfo { get; set; }
        [DataMember] public System.Data.DataSet WeightRecordInfo { get; set; }
        [DataMember] public System.Data.DataSet ExchangeGoodsInfo { get; set; }
        [DataMember] public System.Data.DataSet CustomerRegistrationInfo { get; set; }
        [DataMember] public System.Data.DataSet EmployeeInfo { get; set; }
    }

    /// <summary>
    /// The signing of a waybill.
    /// </summary>
    [DataContract]
    public class MisSignObject
    {
        [DataMember] public string Workcode { get; set; }
        [DataMember] public string SignPerson { get; set; }
        [DataMember] public string SignHand { get; set; }
        [DataMember] public string PayRemark { get; set; }
        /// <summary>
        /// Nullable, so a sign record without a write time serializes as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember] public DateTime? WriteTime { get; set; }
        [DataMember] public string CancleReson { get; set; }
    }

    /// <summary>
    /// The interception of a waybill.
    /// </summary>
    [DataContract]
    public class MisInterceptObject
    {
        [DataMember] public string Workcode { get; set; }
        [DataMember] public string InterceptNote { get; set; }
    }

    /// <summary>
    /// The third-party carrier number of a waybill.
    /// </summary>
    [DataContract]
    public class MisTplWorkcodeObject
    {
        [DataMember] public string Workcode { get; set; }
        [DataMember] public string TplName { get; set; }
        [DataMember] public string TplWorkcode { get; set; }
    }

    /// <summary>
    /// The bus legs a waybill travelled on (table BusMonitordt).
    /// </summary>
    [DataContract]
    public class BusMonitorResult
    {
        /// <summary>
        /// Untyped DataSet, so readers find the bus-leg table by name; a misspelled name makes the
        /// Tables indexer return null instead of throwing.
        /// </summary>
        [DataMember] public System.Data.DataSet DataSetData { get; set; }
    }

    /// <summary>
    /// Review records of a waybill: collection risk, customer review, signed-return review.
    /// </summary>
    [DataContract]
    public class ResultPageWorkCodeReview
    {
        /// <summary>
        /// Typed as WorkCodeReview_DS, so the receiver gets the three named review tables through
        /// that class's properties.
        /// </summary>
        [DataMember] public Common.DataSet.Exp.WorkCodeReview_DS DataSetData { get; set; }
    }
}
