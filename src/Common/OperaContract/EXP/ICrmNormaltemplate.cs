/*
 * Declares a WCF service contract with a single operation that takes a CrmNormaltemplateObject and
 * returns a ResultPageCrmNormaltemplate.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads contract template fields.
    /// </summary>
    [ServiceContract]
    public interface ICrmNormaltemplate
    {
        [OperationContract]
        ResultPageCrmNormaltemplate SelectInFoPage(CrmNormaltemplateObject graph);
    }
}
