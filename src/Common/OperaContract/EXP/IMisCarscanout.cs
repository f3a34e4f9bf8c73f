/*
 * Declares a WCF service contract for saving a CarScanOutInfo and for searching by
 * MisCarbarcodeObject or MisScanoutmasterObject.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Scans buses out.
    /// </summary>
    [ServiceContract]
    public interface IMisCarscanout
    {
        [OperationContract]
        int SaveSomInfo(CarScanOutInfo info);
        [OperationContract]
        CarsInfo SearchCarInfo(MisCarbarcodeObject graph);
        [OperationContract]
        MisScanoutmasterObject SearchSomInfo(MisScanoutmasterObject graph);
        /// <summary>
        /// The List result is serialized as a collection, so a generated client proxy may expose it
        /// as an array.
        /// </summary>
        [OperationContract]
        List<MisScanoutmasterObject> SearchSomsInfo(MisScanoutmasterObject graph);
    }
}
