/*
 * Data contracts for a waybill that is saved in one message. MisWorkCode nests the header, detail,
 * current state, settlement object, one operation record, a list of sub-orders and a list of fee
 * records. It also carries the operator's company and employee, and three string flags. Most parts
 * repeat WorkId and/or Workcode, but nothing ties these copies together, so the caller that builds
 * the message must keep them equal. The MisSettlestatusObject part declares no data members, so it
 * carries no values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// A waybill as saved in one call: its header, details, state, sub-orders and fee records.
    /// </summary>
    [DataContract]
    public class MisWorkCode
    {
        /// <summary>
        /// None of these parts is marked IsRequired, so any of them may arrive as null.
        /// </summary>
        [DataMember] public MisWorkcodeObject WorkCode { get; set; }
        [DataMember] public MisWorkcodeinfoObject WorkCodeInfo { get; set; }
        [DataMember] public MisWorkStateObject WorkCodeCurState { get; set; }
        [DataMember] public MisSettlestatusObject StateObject { get; set; }
        /// <summary>
        /// The lower-case names operateObj, subObjectList and saveFlag are also their wire names,
        /// so renaming them breaks existing senders and receivers.
        /// </summary>
        [DataMember] public MisOperationstatusObject operateObj { get; set; }
        /// <summary>
        /// A null list and an empty list serialize differently, as nil and as an empty element.
        /// Readers must accept both.
        /// </summary>
        [DataMember] public List<MisWorkorderSubObject> subObjectList { get; set; }
        [DataMember] public List<NetVerificationsheetObject> NetVerList { get; set; }
        /// <summary>
        /// CompanyCode and EmployeeCode are non-nullable ints, so an omitted value arrives as 0.
        /// The nested codes are int? and arrive as null.
        /// </summary>
        [DataMember] public int CompanyCode { get; set; }
        [DataMember] public int EmployeeCode { get; set; }
        [DataMember] public string CompanyName { get; set; }
        [DataMember] public string EmployeeName { get; set; }
        /// <summary>
        /// The three flags are plain strings. The class does not limit their values.
        /// </summary>
        [DataMember] public string UpdateFreightFlag { get; set; }
        [DataMember] public string UpdateReplFlag { get; set; }
        [DataMember] public string saveFlag { get; set; }
    }

    /// <summary>
    /// The waybill header row.
    /// </summary>
    [DataContract]
    public class MisWorkcodeObject
    {
        /// <summary>
        /// WorkId is nullable, so a header sent without a key arrives with null.
        /// </summary>
        [DataMember] public long? WorkId { get; set; }
        [DataMember] public string Workcode { get; set; }
        [DataMember] public string Receiver { get; set; }
        [DataMember] public DateTime? WriteTime { get; set; }
        [DataMember] public string Dstate { get; set; }
    }

    /// <summary>
    /// The waybill detail row: sender, receiver, goods and fees.
    /// </summary>
    [DataContract]
    public class MisWorkcodeinfoObject
    {
        [DataMember] public long? WorkId { get; set; }
        [DataMember] public string Workcode { get; set; }
        [DataMember] public string WorkcodeType { get; set; }
        [DataMember] public string GoodsType { get; set; }
        [DataMember] public string GoodsName { get; set; }
        /// <summary>
        /// Chargingmode, Settlementway and PayType are strings. SetSystemlogicObject has members
        /// with the same names.
        /// </summary>
        [DataMember] public string Chargingmode { get; set; }
        [DataMember] public int? GoodsNum { get; set; }
        [DataMember] public decimal? GoodsWeight { get; set; }
        /// <summary>
        /// GoodsWeight and GoodsBillableWeight are separate values. Nothing here derives one from
        /// the other.
        /// </summary>
        [DataMember] public decimal? GoodsBillableWeight { get; set; }
        [DataMember] public string GoodsSize { get; set; }
        /// <summary>
        /// Every money field is decimal?, so null is distinct from 0 and amounts keep exact decimal
        /// digits.
        /// </summary>
        [DataMember] public decimal? ReplCost { get; set; }
        [DataMember] public string Settlementway { get; set; }
        [DataMember] public decimal? Freight { get; set; }
        [DataMember] public decimal? PackingCost { get; set; }
        [DataMember] public decimal? GoodsValue { get; set; }
        [DataMember] public decimal? Insurance { get; set; }
        [DataMember] public decimal? OtherCost { get; set; }
        [DataMember] public string OrderCode { get; set; }
        [DataMember] public int? ReceiptNumber { get; set; }
        [DataMember] public string Remark1 { get; set; }
        [DataMember] public string Remark2 { get; set; }
        [DataMember] public string ClientPerson { get; set; }
        /// <summary>
        /// The spelling CilienName is part of the wire contract. SetSystemlogicObject uses the same
        /// name.
        /// </summary>
        [DataMember] public string CilienName { get; set; }
        [DataMember] public long? ClientNum { get; set; }
        [DataMember] public string PayType { get; set; }
        [DataMember] public string ClientAddress { get; set; }
        [DataMember] public string ClientCity { get; set; }
        [DataMember] public string ClientPhone { get; set; }
        [DataMember] public string ClientTel { get; set; }
        [DataMember] public string GetAddress { get; set; }
        [DataMember] public string GetCity { get; set; }
        [DataMember] public string GetPerson { get; set; }
        [DataMember] public string GetPhone { get; set; }
        [DataMember] public string GetTel { get; set; }
        [DataMember] public string SortAreaCode { get; set; }
        [DataMember] public long? GetclientNum { get; set; }
        [DataMember] public string GetclientName { get; set; }
        [DataMember] public string Ismyself { get; set; }
        /// <summary>
        /// DeliveryReuire has the same name as the member in BackBillPrintObject.
        /// </summary>
        [DataMember] public string DeliveryReuire { get; set; }
        /// <summary>
        /// WriteCode and UpdateCode are int? here, whereas MisCustomerregistrationObject.WriteCode
        /// is long?.
        /// </summary>
        [DataMember] public int? WriteCode { get; set; }
        [DataMember] public int? WriteUnit { get; set; }
        [DataMember] public string BuildAction { get; set; }
        [DataMember] public string Dstate { get; set; }
        [DataMember] public int? ReplacementCode { get; set; }
        [DataMember] public int? UpdateCode { get; set; }
        [DataMember] public DateTime? UpdateTime { get; set; }
        [DataMember] public int? UpdateUnit { get; set; }
        [DataMember] public string Isdirect { get; set; }
        [DataMember] public DateTime? Hopearrivetime { get; set; }
        [DataMember] public string SendAreaCode { get; set; }
        [DataMember] public string SignRemark { get; set; }
        [DataMember] public long? CustomerReviewFlag { get; set; }
        /// <summary>
        /// The upper-case names STANDTYPE, CARRIERSNAME and SENDCODE serialize exactly as written.
        /// </summary>
        [DataMember] public string STANDTYPE { get; set; }
        [DataMember] public string CARRIERSNAME { get; set; }
        [DataMember] public string SENDCODE { get; set; }
    }

    /// <summary>
    /// The current state of a waybill: who holds it and where.
    /// </summary>
    [DataContract]
    public class MisWorkStateObject
    {
        [DataMember] public string Workcode { get; set; }
        /// <summary>
        /// All four state values are int?, so each can be null on its own.
        /// </summary>
        [DataMember] public int? CurrentCode { get; set; }
        [DataMember] public int? CurrentUnit { get; set; }
        [DataMember] public int? CurrentWorkstate { get; set; }
        [DataMember] public int? CurrentFlag { get; set; }
    }

    /// <summary>
    /// The settlement state of a waybill.
    /// </summary>
    [DataContract]
    public class MisSettlestatusObject
    {
    }

    /// <summary>
    /// One operation record of a waybill.
    /// </summary>
    [DataContract]
    public class MisOperationstatusObject
    {
        /// <summary>
        /// An operation record carries both Workcode and WorkId, and nothing checks that they refer
        /// to the same waybill.
        /// </summary>
        [DataMember] public string Workcode { get; set; }
        [DataMember] public long? WorkId { get; set; }
        [DataMember] public int? OperationCode { get; set; }
        [DataMember] public string OperationName { get; set; }
        [DataMember] public int? OperationUnit { get; set; }
        [DataMember] public string OperationUnitname { get; set; }
        /// <summary>
        /// OperationType is an int? code, while IsState and Dstate are strings.
        /// </summary>
        [DataMember] public int? OperationType { get; set; }
        [DataMember] public string IsState { get; set; }
        [DataMember] public string Dstate { get; set; }
    }

    /// <summary>
    /// A fee record of a waybill to be confirmed (freight, cash on delivery).
    /// </summary>
    [DataContract]
    public class NetVerificationsheetObject
    {
        [DataMember] public string Workcode { get; set; }
        [DataMember] public long? WorkId { get; set; }
        /// <summary>
        /// CostType is a string. GetMoney is decimal?, so a missing amount is null, not 0.
        /// </summary>
        [DataMember] public string CostType { get; set; }
        [DataMember] public decimal? GetMoney { get; set; }
        [DataMember] public string Confirmstatus { get; set; }
        [DataMember] public int? HandUnit { get; set; }
        /// <summary>
        /// HandCode is long? while UpdateCode is int?, so they do not share a range.
        /// </summary>
        [DataMember] public long? HandCode { get; set; }
        [DataMember] public string HandName { get; set; }
        [DataMember] public int? UpdateCode { get; set; }
        [DataMember] public int? UpdateUnit { get; set; }
        [DataMember] public DateTime? UpdateTime { get; set; }
        [DataMember] public string Dstate { get; set; }
    }

    /// <summary>
    /// A sub-order (one parcel) of a waybill.
    /// </summary>
    [DataContract]
    public class MisWorkorderSubObject
    {
        [DataMember] public string Workcode { get; set; }
        [DataMember] public long? WsId { get; set; }
        [DataMember] public long? WorkId { get; set; }
        [DataMember] public string SubCode { get; set; }
        /// <summary>
        /// UpdateFlag and ExistFlag are strings. The class does not restrict their values.
        /// </summary>
        [DataMember] public string UpdateFlag { get; set; }
        [DataMember] public string ExistFlag { get; set; }
        [DataMember] public string Dstate { get; set; }
    }
}
