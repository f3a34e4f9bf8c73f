using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Saves waybills and reads one back for a supplement edit.
    /// </summary>
    [ServiceContract]
    public interface IMisWorkcodeimport
    {
        [OperationContract]
        MisWorkCode InsertWorkCode(MisWorkCode pMisWorkCode, bool isBackOrder, bool isUpdate, bool isCommon);
        [OperationContract]
        MisWorkCode SelectWorkCode(string workCode);
    }
}
