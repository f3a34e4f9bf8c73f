using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// Query of the waybills of one or more load manifests.
    /// </summary>
    [DataContract]
    public class MisScanoutlistObject
    {
        [DataMember] public long? SomId { get; set; }
        [DataMember] public string SomIdStr { get; set; }
    }

    /// <summary>
    /// The waybills of a manifest (table MisScanoutlist) and its scanning anomalies.
    /// </summary>
    [DataContract]
    public class ResultPageMisScanoutlist
    {
        [DataMember] public System.Data.DataSet DataSetData { get; set; }
        [DataMember] public List<SendAbnormalObject> listSendAbObj { get; set; }
    }

    /// <summary>
    /// A scanning anomaly of a manifest.
    /// </summary>
    [DataContract]
    public class SendAbnormalObject
    {
        [DataMember] public string Workcode { get; set; }
        [DataMember] public string Clientname { get; set; }
        [DataMember] public string Deliveryunit { get; set; }
        [DataMember] public string Address { get; set; }
        [DataMember] public string Abnormalinfo { get; set; }
        [DataMember] public string Remark { get; set; }
    }
}
