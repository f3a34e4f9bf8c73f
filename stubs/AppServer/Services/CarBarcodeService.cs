// Stand-in for the application server's bus barcode service.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class CarBarcodeService : IMisCarbarcode
    {
        /// <summary>
        /// The bus lines of the departure site and state asked for, with their routes and drivers.
        /// </summary>
        public CarsLineObject SearchCarsInfo(SetCarsObject graph)
        {
            List<SetCarsObject> lines = Store.Of<SetCarsObject>().Where(c =>
                (graph.DepartSiteUnit == null || c.DepartSiteUnit == graph.DepartSiteUnit)
                && (graph.Dstate == null || c.Dstate == graph.Dstate)).ToList();
            DataTable cars = new DataTable("SetCars");
            cars.Columns.Add("C_ID", typeof(long));
            cars.Columns.Add("CARS_NAME");
            cars.Columns.Add("CARS_CODE");
            cars.Columns.Add("DEPART_SITE_UNIT", typeof(int));
            cars.Columns.Add("ARRIVE_SITE_UNIT", typeof(int));
            DataTable drivers = new DataTable("SetCarsDriver");
            drivers.Columns.Add("CD_ID", typeof(long));
            drivers.Columns.Add("C_ID", typeof(long));
            drivers.Columns.Add("DRIVER_NAME");
            drivers.Columns.Add("MOBILE");
            foreach (SetCarsObject c in lines)
            {
                cars.Rows.Add(c.CId, c.CarsName, c.CarsCode, c.DepartSiteUnit, c.ArriveSiteUnit);
                foreach (SetCarsdriverObject d in Store.Of<SetCarsdriverObject>().Where(d => d.CId == c.CId))
                {
                    drivers.Rows.Add(d.CdId, d.CId, d.DriverName, d.Mobile);
                }
            }
            return new CarsLineObject
            {
                DataSetCarsM = Wrap(cars),
                DataSetCarsroute = Routes(lines.Select(c => c.CId).ToList()),
                DataSetDeiver = Wrap(drivers)
            };
        }

        /// <summary>
        /// Stores a new barcode: 1 for an unknown line, 2 for a driver not of the line, 3 for a
        /// barcode already stored, else 0.
        /// </summary>
        public int InsertMisCarbarcode(MisCarbarcodeObject graph)
        {
            if (!Store.Of<SetCarsObject>().Any(c => c.CId == graph.CId))
            {
                return 1;
            }
            if (!Store.Of<SetCarsdriverObject>().Any(d => d.CdId == graph.CdId && d.CId == graph.CId))
            {
                return 2;
            }
            if (string.IsNullOrEmpty(graph.Barcode) || Store.Of<MisCarbarcodeObject>().Any(b => b.Barcode == graph.Barcode))
            {
                return 3;
            }
            graph.CcId = (Store.Of<MisCarbarcodeObject>().Max(b => b.CcId) ?? 0) + 1;
            Store.Of<MisCarbarcodeObject>().Add(graph);
            return 0;
        }

        /// <summary>
        /// The route legs of the lines as table SetCarsroute, in leg order.
        /// </summary>
        internal static DataSet Routes(List<long?> lineIds)
        {
            DataTable table = new DataTable("SetCarsroute");
            foreach (string c in new[] { "CR_ID", "C_ID" })
            {
                table.Columns.Add(c, typeof(long));
            }
            table.Columns.Add("DEPART_SITE_UNIT", typeof(int));
            table.Columns.Add("ARRIVE_SITE_UNIT", typeof(int));
            foreach (SetCarsrouteObject r in Store.Of<SetCarsrouteObject>().Where(r => lineIds.Contains(r.CId)).OrderBy(r => r.CrId))
            {
                table.Rows.Add(r.CrId, r.CId, r.DepartSiteUnit, r.ArriveSiteUnit);
            }
            return Wrap(table);
        }

        /// <summary>
        /// A barcode with its bus, driver and route, or null when one of them is missing.
        /// </summary>
        internal static CarsInfo Info(MisCarbarcodeObject b, long? csId, long? csoId)
        {
            SetCarsObject car = Store.Of<SetCarsObject>().FirstOrDefault(c => c.CId == b.CId);
            SetCarsdriverObject driver = Store.Of<SetCarsdriverObject>().FirstOrDefault(d => d.CdId == b.CdId);
            if (car == null || driver == null)
            {
                return null;
            }
            MisCarbarcodeObject code = new MisCarbarcodeObject
            {
                CcId = b.CcId, CId = b.CId, CdId = b.CdId, CsId = csId, CsoId = csoId, Barcode = b.Barcode,
                StartFlag = b.StartFlag, EndFlag = b.EndFlag, SealCode = b.SealCode, ArriveSealCode = b.ArriveSealCode
            };
            return new CarsInfo { CarBarCode = code, CarInfo = car, CarDriverInfo = driver, CarRouteInfo = Routes(new List<long?> { b.CId }) };
        }

        private static DataSet Wrap(DataTable table)
        {
            DataSet data = new DataSet();
            data.Tables.Add(table);
            return data;
        }
    }
}
