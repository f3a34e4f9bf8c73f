using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Saves waybills.
    /// </summary>
    [ServiceContract]
    public interface IMisWorkcodeimport
    {
        [OperationContract]
        MisWorkCode InsertWorkCode(MisWorkCode pMisWorkCode, bool isBackOrder, bool isUpdate, bool isCommon);
    }
}
