// Stand-in for the application server's bus departure scan service.
using System;
using System.Collections.Generic;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class CarScanOutService : IMisCarscanout
    {
        /// <summary>
        /// The bus trip of a barcode in the start state asked for, or null.
        /// </summary>
        public CarsInfo SearchCarInfo(MisCarbarcodeObject graph)
        {
            MisCarbarcodeObject b = Store.Of<MisCarbarcodeObject>().FirstOrDefault(c =>
                c.Barcode == graph.Barcode && (graph.StartFlag == null || c.StartFlag == graph.StartFlag));
            return b == null ? null : CarBarcodeService.Info(b, null, null);
        }

        /// <summary>
        /// A manifest that can be loaded, with the count, pieces and weight of its scanned
        /// waybills that are stored; null when it is unknown, holds no stored waybill or is
        /// already on a bus.
        /// </summary>
        public MisScanoutmasterObject SearchSomInfo(MisScanoutmasterObject graph)
        {
            MisScanoutmasterObject som = Store.Of<MisScanoutmasterObject>().FirstOrDefault(m => m.SomId == graph.SomId);
            if (som == null || Store.Of<MisCarscanlistObject>().Any(l => l.SomId == som.SomId))
            {
                return null;
            }
            List<ScanoutlistRecord> lines = Store.Of<ScanoutlistRecord>().Where(l => l.SomId == som.SomId
                && Store.Of<MisWorkcodeinfoObject>().Any(w => w.Workcode == l.Workcode)).ToList();
            if (lines.Count == 0)
            {
                return null;
            }
            return new MisScanoutmasterObject
            {
                SomId = som.SomId,
                TotalNum = lines.Select(l => l.Workcode).Distinct().Count(),
                TotalHav = lines.Sum(l => l.ActNum),
                TotalWeight = lines.Sum(l => l.ActWeight),
                ReceiveUnit = som.ReceiveUnit
            };
        }

        /// <summary>
        /// The loadable manifests among the comma-separated SomIds.
        /// </summary>
        public List<MisScanoutmasterObject> SearchSomsInfo(MisScanoutmasterObject graph)
        {
            return graph.SomIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => SearchSomInfo(new MisScanoutmasterObject { SomId = long.Parse(s.Trim()) }))
                .Where(m => m != null).ToList();
        }

        /// <summary>
        /// Saves a departure: 1 for an unknown barcode, 2 for a bus already sent, 3 for a manifest
        /// that cannot be loaded, else 0. Each leg is stored with its manifests, a manifest
        /// scanned twice once; each arrival waits for its bus at its stop.
        /// </summary>
        public int SaveSomInfo(CarScanOutInfo info)
        {
            MisCarbarcodeObject code = Store.Of<MisCarbarcodeObject>().FirstOrDefault(b => b.CcId == info.barCode.CcId);
            if (code == null)
            {
                return 1;
            }
            if (code.StartFlag == "1")
            {
                return 2;
            }
            List<MisCarscanoutObjectArray> legs = info.ScanArrayList
                ?? new List<MisCarscanoutObjectArray> { new MisCarscanoutObjectArray { ScanMaster = info.ScanMaster, ScanList = info.ScanList } };
            if (legs.SelectMany(l => l.ScanList).Any(s => SearchSomInfo(new MisScanoutmasterObject { SomId = s.SomId }) == null))
            {
                return 3;
            }
            code.StartFlag = info.barCode.StartFlag;
            code.SealCode = info.barCode.SealCode;
            List<MisCarscanoutObject> masters = new List<MisCarscanoutObject>();
            foreach (MisCarscanoutObjectArray leg in legs)
            {
                leg.ScanMaster.CsoId = (Store.Of<MisCarscanoutObject>().Max(m => m.CsoId) ?? 0) + 1;
                Store.Of<MisCarscanoutObject>().Add(leg.ScanMaster);
                masters.Add(leg.ScanMaster);
                foreach (MisCarscanlistObject som in leg.ScanList)
                {
                    if (!Store.Of<MisCarscanlistObject>().Any(l => l.SomId == som.SomId))
                    {
                        som.CsoId = leg.ScanMaster.CsoId;
                        Store.Of<MisCarscanlistObject>().Add(som);
                    }
                }
            }
            List<MisCarscaninObject> arrivals = info.ScanInfoList ?? Store.Of<SetCarsrouteObject>().Where(r => r.CId == code.CId)
                .Select(r => new MisCarscaninObject { CcId = code.CcId, WriteUnit = r.ArriveSiteUnit, SendUnit = r.DepartSiteUnit }).ToList();
            foreach (MisCarscaninObject arrival in arrivals)
            {
                arrival.CsId = (Store.Of<MisCarscaninObject>().Max(a => a.CsId) ?? 0) + 1;
                arrival.CsoId = (masters.FirstOrDefault(m => m.WriteUnit == arrival.SendUnit) ?? masters[0]).CsoId;
                arrival.Dstate = "0";
                Store.Of<MisCarscaninObject>().Add(arrival);
            }
            return 0;
        }
    }
}
