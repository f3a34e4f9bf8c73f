// Stand-in for the application server's bus arrival and stop departure service.
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class CarScanInService : IMisCarscanin
    {
        /// <summary>
        /// The sent bus of a barcode in the end state asked for, with the arrival that waits for
        /// it at ArriveUnit (CsId) and the leg it came on (CsoId), or null.
        /// </summary>
        public CarsInfo SearchCarInfo(MisCarbarcodeObject graph)
        {
            MisCarbarcodeObject b = Sent(graph);
            MisCarscaninObject arrival = b == null ? null : Store.Of<MisCarscaninObject>().FirstOrDefault(a =>
                a.CcId == b.CcId && a.WriteUnit.ToString() == graph.ArriveUnit && a.Dstate == "0");
            return arrival == null ? null : CarBarcodeService.Info(b, arrival.CsId, arrival.CsoId);
        }

        /// <summary>
        /// The sent bus of a barcode in the end state asked for, with its leg that has yet to
        /// leave SendUnit (CsoId), or null.
        /// </summary>
        public CarsInfo SearchSendCarInfo(MisCarbarcodeObject graph)
        {
            MisCarbarcodeObject b = Sent(graph);
            MisCarscanoutObject leg = b == null ? null : Store.Of<MisCarscanoutObject>().FirstOrDefault(m =>
                m.CcId == b.CcId && m.WriteUnit.ToString() == graph.SendUnit && m.Dstate == "0");
            return leg == null ? null : CarBarcodeService.Info(b, null, leg.CsoId);
        }

        /// <summary>
        /// Saves an arrival: 1 for an unknown arrival, 2 for one already scanned, else 0. The
        /// barcode takes the end flag and the arrival seal code sent.
        /// </summary>
        public int SaveCarInInfo(MisCarscaninInfo info)
        {
            MisCarscaninObject arrival = Store.Of<MisCarscaninObject>().FirstOrDefault(a => a.CsId == info.CarScanInInfo.CsId);
            if (arrival == null)
            {
                return 1;
            }
            if (arrival.Dstate != "0")
            {
                return 2;
            }
            arrival.Dstate = "1";
            arrival.WriteCode = info.CarScanInInfo.WriteCode;
            arrival.Remark = info.CarScanInInfo.Remark;
            MisCarbarcodeObject code = Store.Of<MisCarbarcodeObject>().First(b => b.CcId == arrival.CcId);
            code.EndFlag = info.CarBarCode.EndFlag;
            code.ArriveSealCode = info.CarBarCode.ArriveSealCode;
            return 0;
        }

        /// <summary>
        /// Saves a bus leaving a stop: 1 for an unknown leg, 2 for one already left, else 0.
        /// </summary>
        public int SaveCarOutInfo(MisCarscaninInfo info)
        {
            MisCarscanoutObject leg = Store.Of<MisCarscanoutObject>().FirstOrDefault(m => m.CsoId == info.CarScanOutInfo.CsoId);
            if (leg == null)
            {
                return 1;
            }
            if (leg.Dstate != "0")
            {
                return 2;
            }
            leg.Dstate = "1";
            leg.WriteCode = info.CarScanOutInfo.WriteCode;
            leg.Remark = info.CarScanOutInfo.Remark;
            return 0;
        }

        /// <summary>
        /// The barcode asked for once its bus has been sent.
        /// </summary>
        private static MisCarbarcodeObject Sent(MisCarbarcodeObject graph)
        {
            return Store.Of<MisCarbarcodeObject>().FirstOrDefault(c =>
                c.Barcode == graph.Barcode && c.StartFlag == "1" && (graph.EndFlag == null || c.EndFlag == graph.EndFlag));
        }
    }
}
