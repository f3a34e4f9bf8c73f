/*
 * Declares a WCF contract whose one operation sends a list of MisWorkorderSubObject items and gets
 * a list back.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Checks the sub-codes of waybills.
    /// </summary>
    [ServiceContract]
    public interface IMisWorkorderSub
    {
        [OperationContract]
        List<MisWorkorderSubObject> SubCodeExist(List<MisWorkorderSubObject> list);
    }
}
