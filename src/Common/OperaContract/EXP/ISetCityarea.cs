using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads provinces, cities and districts.
    /// </summary>
    [ServiceContract]
    public interface ISetCityarea
    {
        [OperationContract]
        ResultPageCityarea SelectCityInfo(SetCityareaObject graph);
    }
}
