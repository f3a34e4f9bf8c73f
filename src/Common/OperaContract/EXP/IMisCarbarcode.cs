/*
 * Declares a WCF service contract with two operations: one takes a SetCarsObject and returns a
 * CarsLineObject, the other takes a MisCarbarcodeObject and returns an int.
 */
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Prints bus barcodes.
    /// </summary>
    [ServiceContract]
    public interface IMisCarbarcode
    {
        [OperationContract]
        CarsLineObject SearchCarsInfo(SetCarsObject graph);
        [OperationContract]
        int InsertMisCarbarcode(MisCarbarcodeObject graph);
    }
}
