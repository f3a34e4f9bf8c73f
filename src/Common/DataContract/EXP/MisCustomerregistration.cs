/*
 * Data contracts for a customer follow-up entry on a waybill, keyed by WorkId, and for a new
 * delivery address, keyed by Workcode.
 */
using System;
using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// A customer follow-up entry of a waybill.
    /// </summary>
    [DataContract]
    public class MisCustomerregistrationObject
    {
        /// <summary>
        /// CrId has the same name as SetCarsrouteObject.CrId, but it belongs to a different class.
        /// </summary>
        [DataMember] public long? CrId { get; set; }
        [DataMember] public long? WorkId { get; set; }
        [DataMember] public string Customerregistration { get; set; }
        /// <summary>
        /// WriteCode and WriteUnit are long? here, but int? in most other contracts, so converting
        /// between them can overflow.
        /// </summary>
        [DataMember] public long? WriteCode { get; set; }
        [DataMember] public long? WriteUnit { get; set; }
        [DataMember] public DateTime? WriteTime { get; set; }
        [DataMember] public string Dstate { get; set; }
        [DataMember] public long? AppState { get; set; }
        [DataMember] public string SendContent { get; set; }
    }

    /// <summary>
    /// A new delivery address for a waybill.
    /// </summary>
    [DataContract]
    public class MisUpdateaddressObject
    {
        /// <summary>
        /// The address change is keyed by the Workcode string, not by WorkId.
        /// </summary>
        [DataMember] public string Workcode { get; set; }
        [DataMember] public string GetAddress { get; set; }
        [DataMember] public long? WriteCode { get; set; }
        [DataMember] public long? WriteUnit { get; set; }
        [DataMember] public string Dstate { get; set; }
    }
}
