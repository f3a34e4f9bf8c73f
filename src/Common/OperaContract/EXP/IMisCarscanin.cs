/*
 * Declares a WCF service contract whose two save operations take a MisCarscaninInfo and return an
 * int, and whose two search operations take a MisCarbarcodeObject and return CarsInfo. WCF needs
 * operation names to stay distinct within one contract.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Scans buses in and out at a stop.
    /// </summary>
    [ServiceContract]
    public interface IMisCarscanin
    {
        [OperationContract]
        int SaveCarInInfo(MisCarscaninInfo info);
        [OperationContract]
        int SaveCarOutInfo(MisCarscaninInfo info);
        [OperationContract]
        CarsInfo SearchCarInfo(MisCarbarcodeObject graph);
        [OperationContract]
        CarsInfo SearchSendCarInfo(MisCarbarcodeObject graph);
    }
}
