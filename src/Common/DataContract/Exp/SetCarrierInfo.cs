/*
 * Carries one carrier, or the filter of a carrier query, between client and service as a WCF data
 * contract; its namespace is spelled Exp, which C# treats as distinct from the EXP namespace of
 * the other contracts.
 */
using System;
using System.Runtime.Serialization;

namespace Common.DataContract.Exp
{
    /// <summary>
    /// A carrier, or a carrier query.
    /// </summary>
    [DataContract]
    public class D_Set_CarrierInfoObject
    {
        [DataMember] public long ID { get; set; }
        [DataMember] public string CarriersCode { get; set; }
        [DataMember] public string CarriersName { get; set; }
        [DataMember] public string Abbreviation { get; set; }
        [DataMember] public string LinkMan { get; set; }
        [DataMember] public string Phone { get; set; }
        [DataMember] public string MainBusiness { get; set; }
        /// <summary>
        /// Each coded field is an int? with a string partner; both are serialized independently, so
        /// nothing here keeps a number and its text in step.
        /// </summary>
        [DataMember] public int? State { get; set; }
        [DataMember] public string StateStr { get; set; }
        [DataMember] public int? BillingType { get; set; }
        [DataMember] public string BillingTypeStr { get; set; }
        [DataMember] public int? StandType { get; set; }
        [DataMember] public string StandTypeStr { get; set; }
        [DataMember] public DateTime? BeginTime { get; set; }
        [DataMember] public DateTime? EndTime { get; set; }
        [DataMember] public DateTime? OperateTime { get; set; }
    }
}
