/*
 * Data contracts for a waybill complaint, a text message sent with it, and the handling update of
 * one complaint. McId links the complaint record to the handling object. WorkId and ClientNum tie
 * it to a waybill and a customer.
 */
using System;
using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// A complaint about a waybill.
    /// </summary>
    [DataContract]
    public class MisComplaintObject
    {
        /// <summary>
        /// McId has the same name and type in MisComplaintsSearchObject. A handling update relies
        /// on it to find its complaint.
        /// </summary>
        [DataMember] public long? McId { get; set; }
        /// <summary>
        /// WriteTime is nullable, so an omitted time stays null rather than DateTime.MinValue.
        /// </summary>
        [DataMember] public DateTime? WriteTime { get; set; }
        [DataMember] public string DisposeDetails { get; set; }
        [DataMember] public long? WorkId { get; set; }
        /// <summary>
        /// ComplaintType and ComplaintLevel are long? codes, not text. Any labels for them live
        /// outside this class.
        /// </summary>
        [DataMember] public long? ComplaintType { get; set; }
        [DataMember] public long? ComplaintsUnit { get; set; }
        [DataMember] public string ComplaintsCode { get; set; }
        [DataMember] public string ComplaintPerson { get; set; }
        [DataMember] public long? ComplaintLevel { get; set; }
        [DataMember] public string Contacts { get; set; }
        [DataMember] public string Details { get; set; }
        [DataMember] public int? WriteCode { get; set; }
        [DataMember] public int? WriteUnit { get; set; }
        /// <summary>
        /// DisposeState is free text and also appears in MisComplaintsSearchObject. No allowed
        /// values are enforced here.
        /// </summary>
        [DataMember] public string DisposeState { get; set; }
        [DataMember] public long? ClientNum { get; set; }
    }

    /// <summary>
    /// A text message to send with a complaint.
    /// </summary>
    [DataContract]
    public class MisSendsmsrecordObject
    {
        /// <summary>
        /// The message object has no complaint key of its own. It is only linked to a complaint by
        /// being sent alongside one.
        /// </summary>
        [DataMember] public int? WriteCode { get; set; }
        [DataMember] public int? WriteUnit { get; set; }
        [DataMember] public string SendFlag { get; set; }
        [DataMember] public string SmsContent { get; set; }
    }

    /// <summary>
    /// The handling of one complaint.
    /// </summary>
    [DataContract]
    public class MisComplaintsSearchObject
    {
        [DataMember] public long? McId { get; set; }
        [DataMember] public string DisposeDetails { get; set; }
        /// <summary>
        /// Only these three members travel, so a handling update cannot change any other complaint
        /// field.
        /// </summary>
        [DataMember] public string DisposeState { get; set; }
    }
}
