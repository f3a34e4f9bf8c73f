using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// A customer or a site.
    /// </summary>
    [DataContract]
    public class ClientAndSiteObj
    {
        [DataMember] public long ID { get; set; }
        [DataMember] public string Name { get; set; }
    }

    /// <summary>
    /// A province, city and district.
    /// </summary>
    [DataContract]
    public class SetCityareaObject
    {
        [DataMember] public string Province { get; set; }
        [DataMember] public string City { get; set; }
        [DataMember] public string District { get; set; }
        [DataMember] public string Dstate { get; set; }
    }

    /// <summary>
    /// Cities found (table CityInfo).
    /// </summary>
    [DataContract]
    public class ResultPageCityarea
    {
        [DataMember] public System.Data.DataSet DataSetData { get; set; }
    }

    /// <summary>
    /// How one input field of the waybill entry is shown.
    /// </summary>
    [DataContract]
    public class SetWorkcodesetObject
    {
        [DataMember] public string Lablename { get; set; }
        [DataMember] public int? Isshowhide { get; set; }
        [DataMember] public int? Entersort { get; set; }
        [DataMember] public int? NeedShow { get; set; }
    }

    /// <summary>
    /// Input field settings found (table SetWorkcodeset).
    /// </summary>
    [DataContract]
    public class ResultPageSetWorkcodeset
    {
        [DataMember] public System.Data.DataSet DataSetData { get; set; }
    }

    /// <summary>
    /// A delivery charge model of a site.
    /// </summary>
    [DataContract]
    public class NetDeliverychargessetObject
    {
        [DataMember] public string Dstate { get; set; }
    }

    /// <summary>
    /// Delivery charge models found (table NetDeliverychargesset).
    /// </summary>
    [DataContract]
    public class ResultPageNetDeliverychargesset
    {
        [DataMember] public System.Data.DataSet DataSetData { get; set; }
    }

    /// <summary>
    /// A summary bill of a site.
    /// </summary>
    [DataContract]
    public class MisSummaryvotesObject
    {
        [DataMember] public int? SumUnit { get; set; }
    }
}
