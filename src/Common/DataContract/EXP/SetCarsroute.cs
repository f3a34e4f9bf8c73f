using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// One leg of a bus line: from a departure site to an arrival site.
    /// </summary>
    [DataContract]
    public class SetCarsrouteObject
    {
        [DataMember] public long? CrId { get; set; }
        [DataMember] public long? CId { get; set; }
        [DataMember] public int? DepartSiteUnit { get; set; }
        [DataMember] public int? ArriveSiteUnit { get; set; }
    }
}
