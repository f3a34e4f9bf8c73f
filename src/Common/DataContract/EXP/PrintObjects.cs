/*
 * Data contracts for print rows. BackBillPrintObject holds only strings, so whoever fills it must
 * format the numbers and amounts first. AlreaScanObject keeps the count and the weight as numbers.
 */
using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// One return slip to print.
    /// </summary>
    [DataContract]
    public class BackBillPrintObject
    {
        [DataMember] public string WorkCode { get; set; }
        [DataMember] public string GetPerson { get; set; }
        [DataMember] public string GetPhone { get; set; }
        [DataMember] public string GetAddress { get; set; }
        [DataMember] public string DeliveryReuire { get; set; }
        [DataMember] public string GoodsName { get; set; }
        /// <summary>
        /// GoodsNum, GoodsValue, ReplCose and RefundableAmount are strings, so they print exactly
        /// as filled. No numeric check happens here.
        /// </summary>
        [DataMember] public string GoodsNum { get; set; }
        [DataMember] public string GoodsValue { get; set; }
        [DataMember] public string ReplCose { get; set; }
        [DataMember] public string RefundableAmount { get; set; }
    }

    /// <summary>
    /// A scanned waybill to print in a return list.
    /// </summary>
    [DataContract]
    public class AlreaScanObject
    {
        [DataMember] public string WorkCode { get; set; }
        [DataMember] public string CilientName { get; set; }
        [DataMember] public string ClientPerson { get; set; }
        [DataMember] public string ClientAddress { get; set; }
        /// <summary>
        /// GoodsNum is int? and GoodsWeight is decimal?, so the printer formats them and may
        /// receive null.
        /// </summary>
        [DataMember] public int? GoodsNum { get; set; }
        [DataMember] public decimal? GoodsWeight { get; set; }
    }
}
