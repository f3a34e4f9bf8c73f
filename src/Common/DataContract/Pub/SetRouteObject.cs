using System.Runtime.Serialization;

namespace Common.DataContract.Pub
{
    /// <summary>
    /// One leg of a custom delivery route.
    /// </summary>
    [DataContract]
    public class SetRouteObject
    {
        [DataMember] public int? SrId { get; set; }
        [DataMember] public string Abbreviation { get; set; }
        [DataMember] public int? Departure { get; set; }
        [DataMember] public int? Destination { get; set; }
    }
}
