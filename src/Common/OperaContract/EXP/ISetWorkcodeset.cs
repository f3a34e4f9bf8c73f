using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads and saves the input field settings of waybill entry.
    /// </summary>
    [ServiceContract]
    public interface ISetWorkcodeset
    {
        [OperationContract]
        ResultPageSetWorkcodeset SelectInFoPage(SetWorkcodesetObject graph);
        [OperationContract]
        int UpdateSetWorkcodesetArray(SetWorkcodesetObject[] list);
    }
}
