/*
 * WCF service contract that reads carrier records by a filter object, either as a list of
 * D_Set_CarrierInfoObject or as a DataTable; these types come from Common.DataContract.Exp, which
 * differs in case from the EXP namespace.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Common.DataContract.Exp;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads carriers.
    /// </summary>
    [ServiceContract]
    public interface ISet_CarrierInfo
    {
        [OperationContract]
        List<D_Set_CarrierInfoObject> GetCarrierInfoObjList(D_Set_CarrierInfoObject graph);
        [OperationContract]
        DataTable SelectInFoTable(D_Set_CarrierInfoObject graph);
    }
}
