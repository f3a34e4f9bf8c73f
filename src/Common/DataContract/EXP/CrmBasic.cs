/*
 * Data contracts for customer records, contract template fields and warehouse assessment settings.
 * The ResultPage types wrap a query result as a single DataSet. The Object types carry one record,
 * or the filter of a query, by value.
 */
using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// A customer.
    /// </summary>
    [DataContract]
    public class CrmBasicObject
    {
        /// <summary>
        /// ClientNum is long?. MisComplaintObject and MisWorkcodeinfoObject carry it under the same
        /// name and type.
        /// </summary>
        [DataMember] public long? ClientNum { get; set; }
        [DataMember] public string ClientName { get; set; }
        [DataMember] public string ShortName { get; set; }
        [DataMember] public string Address { get; set; }
        [DataMember] public string Contacts { get; set; }
        [DataMember] public string Mobile { get; set; }
        [DataMember] public string Phone { get; set; }
        /// <summary>
        /// BelongUnit is long? while PersonCode is int?, so the two code fields do not share a
        /// range.
        /// </summary>
        [DataMember] public long? BelongUnit { get; set; }
        [DataMember] public int? PersonCode { get; set; }
    }

    /// <summary>
    /// Customers found (table CrmBasic).
    /// </summary>
    [DataContract]
    public class ResultPageCrmBasic
    {
        /// <summary>
        /// The result rows come as an untyped DataSet whose columns are read by name at run time.
        /// </summary>
        [DataMember] public System.Data.DataSet DataSetDataInfo { get; set; }
    }

    /// <summary>
    /// Query of contract template fields.
    /// </summary>
    [DataContract]
    public class CrmNormaltemplateObject
    {
        [DataMember] public string Dstate { get; set; }
        /// <summary>
        /// rowcount is a plain int, so an omitted value arrives as 0, not null. Its lower-case name
        /// is also its wire name.
        /// </summary>
        [DataMember] public int rowcount { get; set; }
    }

    /// <summary>
    /// Contract template fields found (table CrmNormaltemplate).
    /// </summary>
    [DataContract]
    public class ResultPageCrmNormaltemplate
    {
        [DataMember] public System.Data.DataSet DataSetData { get; set; }
    }

    /// <summary>
    /// The assessment settings of a warehouse.
    /// </summary>
    [DataContract]
    public class CrmStorageExamineObject
    {
        [DataMember] public long? SeId { get; set; }
        [DataMember] public long? SsId { get; set; }
        [DataMember] public string Dstate { get; set; }
        /// <summary>
        /// The nine 24/48/72 values are all strings. Nothing here checks that they are numbers, so
        /// readers must parse them and handle failures.
        /// </summary>
        [DataMember] public string Hurl24 { get; set; }
        [DataMember] public string Hurl48 { get; set; }
        [DataMember] public string Hurl72 { get; set; }
        [DataMember] public string Successrate24 { get; set; }
        [DataMember] public string Successrate48 { get; set; }
        [DataMember] public string Successrate72 { get; set; }
        [DataMember] public string Trydeliveryrate24 { get; set; }
        [DataMember] public string Trydeliveryrate48 { get; set; }
        [DataMember] public string Trydeliveryrate72 { get; set; }
    }
}
