/*
 * Data contracts for bus trips: barcodes, lines, drivers, departure and arrival scans, and the
 * load manifests put on a bus. They only carry data and run no logic. CarsInfo, CarsLineObject,
 * CarScanOutInfo, MisCarscanoutObjectArray and MisCarscaninInfo nest the flat record types, or
 * DataSets, into one message. The flat types are joined by same-named keys: CcId, CsoId and CdId
 * each appear in several classes, and SomId links a manifest row to MisScanoutmasterObject.
 * Nothing here checks that these keys agree, so the code that fills a message must keep them
 * consistent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// A bus barcode: one trip of a bus.
    /// </summary>
    [DataContract]
    public class MisCarbarcodeObject
    {
        /// <summary>
        /// CcId has the same name as MisCarscanoutObject.CcId and MisCarscaninObject.CcId. Because
        /// it is nullable, an unset key is sent as an explicit nil element rather than as 0.
        /// </summary>
        [DataMember] public long? CcId { get; set; }
        /// <summary>
        /// CId and CdId match the key names of SetCarsObject and SetCarsdriverObject. CsId matches
        /// MisCarscaninObject.CsId.
        /// </summary>
        [DataMember] public long? CId { get; set; }
        [DataMember] public long? CdId { get; set; }
        [DataMember] public long? CsId { get; set; }
        /// <summary>
        /// CsoId has the same name as the departure scan's key in MisCarscanoutObject. The arrival
        /// scan and manifest rows carry that key as well.
        /// </summary>
        [DataMember] public long? CsoId { get; set; }
        [DataMember] public string Barcode { get; set; }
        [DataMember] public int? PrintCode { get; set; }
        [DataMember] public int? PrintUnit { get; set; }
        [DataMember] public string StartFlag { get; set; }
        [DataMember] public string EndFlag { get; set; }
        /// <summary>
        /// SendUnit and ArriveUnit are strings here, but MisCarscanoutObject.SendUnit is int?, so
        /// copying a value between them needs parsing or formatting.
        /// </summary>
        [DataMember] public string SendUnit { get; set; }
        [DataMember] public string ArriveUnit { get; set; }
        /// <summary>
        /// The departure seal and the arrival seal are kept as two separate strings. Nothing in the
        /// class compares them.
        /// </summary>
        [DataMember] public string SealCode { get; set; }
        [DataMember] public string ArriveSealCode { get; set; }
    }

    /// <summary>
    /// A bus line.
    /// </summary>
    [DataContract]
    public class SetCarsObject
    {
        /// <summary>
        /// CId is the key that SetCarsdriverObject.CId and MisCarbarcodeObject.CId share by name.
        /// </summary>
        [DataMember] public long? CId { get; set; }
        [DataMember] public string CarsName { get; set; }
        [DataMember] public string CarsCode { get; set; }
        [DataMember] public string CarsType { get; set; }
        [DataMember] public string CarsAttribute { get; set; }
        /// <summary>
        /// DepartSiteUnit and ArriveSiteUnit use the same names and int? type as
        /// SetCarsrouteObject, so values copy across unchanged.
        /// </summary>
        [DataMember] public int? DepartSiteUnit { get; set; }
        [DataMember] public int? ArriveSiteUnit { get; set; }
        [DataMember] public string Dstate { get; set; }
    }

    /// <summary>
    /// A bus driver.
    /// </summary>
    [DataContract]
    public class SetCarsdriverObject
    {
        /// <summary>
        /// A driver row carries its own CdId and the CId of its line. A line can therefore have
        /// several driver rows.
        /// </summary>
        [DataMember] public long? CdId { get; set; }
        [DataMember] public long? CId { get; set; }
        [DataMember] public string DriverName { get; set; }
        [DataMember] public string Mobile { get; set; }
    }

    /// <summary>
    /// A bus trip found by its barcode: barcode, bus, driver and route (table SetCarsroute).
    /// </summary>
    [DataContract]
    public class CarsInfo
    {
        /// <summary>
        /// None of these members sets IsRequired, so a sender may omit any part and the receiver
        /// gets null. Consumers must null-check each of the four parts separately.
        /// </summary>
        [DataMember] public MisCarbarcodeObject CarBarCode { get; set; }
        [DataMember] public SetCarsObject CarInfo { get; set; }
        [DataMember] public SetCarsdriverObject CarDriverInfo { get; set; }
        /// <summary>
        /// A DataSet is serialized together with its schema, so table and column names are not
        /// checked by the compiler. Readers must look them up by name at run time.
        /// </summary>
        [DataMember] public System.Data.DataSet CarRouteInfo { get; set; }
    }

    /// <summary>
    /// The bus lines of a site with their routes and drivers.
    /// </summary>
    [DataContract]
    public class CarsLineObject
    {
        /// <summary>
        /// The three DataSets arrive independently. Rows are related only by the key columns they
        /// contain, not by any relation defined in this class.
        /// </summary>
        [DataMember] public System.Data.DataSet DataSetCarsM { get; set; }
        [DataMember] public System.Data.DataSet DataSetCarsroute { get; set; }
        [DataMember] public System.Data.DataSet DataSetDeiver { get; set; }
    }

    /// <summary>
    /// A bus departure scan.
    /// </summary>
    [DataContract]
    public class MisCarscanoutObject
    {
        /// <summary>
        /// CsoId keys the departure scan and is repeated in MisCarscaninObject and
        /// MisCarscanlistObject. CdId carries the driver key.
        /// </summary>
        [DataMember] public long? CsoId { get; set; }
        [DataMember] public long? CcId { get; set; }
        [DataMember] public long? CdId { get; set; }
        [DataMember] public int? WriteCode { get; set; }
        [DataMember] public int? WriteUnit { get; set; }
        [DataMember] public int? SendUnit { get; set; }
        [DataMember] public string Dstate { get; set; }
        /// <summary>
        /// IsIn is free text. This class does not limit which values it may hold.
        /// </summary>
        [DataMember] public string IsIn { get; set; }
        /// <summary>
        /// Driver and Contact are plain text kept beside CdId. Nothing keeps them in step with the
        /// driver record that CdId names.
        /// </summary>
        [DataMember] public string Driver { get; set; }
        [DataMember] public string Contact { get; set; }
        [DataMember] public string Remark { get; set; }
    }

    /// <summary>
    /// A bus arrival scan.
    /// </summary>
    [DataContract]
    public class MisCarscaninObject
    {
        [DataMember] public long? CsId { get; set; }
        /// <summary>
        /// CsoId points an arrival scan back at its departure scan. CcId points it at the barcode.
        /// </summary>
        [DataMember] public long? CsoId { get; set; }
        [DataMember] public long? CcId { get; set; }
        [DataMember] public int? WriteCode { get; set; }
        [DataMember] public int? WriteUnit { get; set; }
        [DataMember] public int? SendUnit { get; set; }
        [DataMember] public string Dstate { get; set; }
        [DataMember] public string Remark { get; set; }
    }

    /// <summary>
    /// A load manifest put on a bus.
    /// </summary>
    [DataContract]
    public class MisCarscanlistObject
    {
        /// <summary>
        /// Each row pairs one departure (CsoId) with one manifest (SomId). Putting several
        /// manifests on one bus therefore takes several rows.
        /// </summary>
        [DataMember] public long? CsoId { get; set; }
        [DataMember] public long? SomId { get; set; }
        [DataMember] public int? WriteUnit { get; set; }
    }

    /// <summary>
    /// One departure scan with its manifests.
    /// </summary>
    [DataContract]
    public class MisCarscanoutObjectArray
    {
        [DataMember] public MisCarscanoutObject ScanMaster { get; set; }
        /// <summary>
        /// A null ScanList and an empty ScanList serialize differently, as nil and as an empty
        /// element. Readers must handle both.
        /// </summary>
        [DataMember] public List<MisCarscanlistObject> ScanList { get; set; }
    }

    /// <summary>
    /// A bus departure to save: barcode, scans and manifests.
    /// </summary>
    [DataContract]
    public class CarScanOutInfo
    {
        /// <summary>
        /// A data member's wire name defaults to its property name, so renaming the lower-case
        /// barCode changes the contract.
        /// </summary>
        [DataMember] public MisCarbarcodeObject barCode { get; set; }
        [DataMember] public MisCarscanoutObject ScanMaster { get; set; }
        [DataMember] public List<MisCarscanlistObject> ScanList { get; set; }
        /// <summary>
        /// The class can carry a single departure (ScanMaster with ScanList) and also several
        /// (ScanArrayList). Nothing in it requires that only one shape is filled.
        /// </summary>
        [DataMember] public List<MisCarscanoutObjectArray> ScanArrayList { get; set; }
        [DataMember] public List<MisCarscaninObject> ScanInfoList { get; set; }
    }

    /// <summary>
    /// A bus arrival or departure to save.
    /// </summary>
    [DataContract]
    public class MisCarscaninInfo
    {
        /// <summary>
        /// Either scan may be null, so a message can carry an arrival, a departure, or both.
        /// </summary>
        [DataMember] public MisCarbarcodeObject CarBarCode { get; set; }
        [DataMember] public MisCarscaninObject CarScanInInfo { get; set; }
        [DataMember] public MisCarscanoutObject CarScanOutInfo { get; set; }
    }

    /// <summary>
    /// A load manifest.
    /// </summary>
    [DataContract]
    public class MisScanoutmasterObject
    {
        [DataMember] public long? SomId { get; set; }
        /// <summary>
        /// SomIds is a string next to the numeric SomId. Any list format it uses is not defined
        /// here.
        /// </summary>
        [DataMember] public string SomIds { get; set; }
        [DataMember] public int? TotalNum { get; set; }
        [DataMember] public int? TotalHav { get; set; }
        /// <summary>
        /// TotalWeight is decimal?, so weights keep exact decimal digits.
        /// </summary>
        [DataMember] public decimal? TotalWeight { get; set; }
        /// <summary>
        /// ReceiveUnit is long?, while the unit fields of the scan classes are int?, so converting
        /// between them can overflow.
        /// </summary>
        [DataMember] public long? ReceiveUnit { get; set; }
        [DataMember] public int? IsTplflag { get; set; }
    }
}
