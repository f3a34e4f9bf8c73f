// Stand-in for the application server's dispatch-scan (load manifest) service.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    /// <summary>
    /// One scanned waybill of a load manifest (MisScanoutmasterObject): the pieces (none when not
    /// counted) and weight scanned, the sub numbers scanned and, for a third-party handover, the courier's number;
    /// the unit and time of the send scan, the carrier and its shipping number, IsShare "0" not shared.
    /// </summary>
    public class ScanoutlistRecord
    {
        public long SolId { get; set; }
        public long SomId { get; set; }
        public string Workcode { get; set; }
        public int? ActNum { get; set; }
        public decimal ActWeight { get; set; }
        public string ScanSubWorkcodes { get; set; }
        public string TplWorkcode { get; set; }
        public int? WriteUnit { get; set; }
        public DateTime? WriteTime { get; set; }
        public string CarriersName { get; set; }
        public string SendCode { get; set; }
        public string IsShare { get; set; }
    }

    public class ScanOutService : IMisScanoutmasterSearch
    {
        /// <summary>
        /// The scanned waybills of the manifest SomId, or of the comma-separated manifests of
        /// SomIdStr when set, whose kind is isTplflag (0 station, 1 third party), joined with the
        /// stored waybills. Scans of unknown waybills and short scans are listed as anomalies.
        /// </summary>
        public ResultPageMisScanoutlist SearchSomListData(MisScanoutlistObject graph, int isTplflag)
        {
            List<long> ids = string.IsNullOrEmpty(graph.SomIdStr)
                ? new List<long> { graph.SomId ?? 0 }
                : graph.SomIdStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => long.Parse(s.Trim())).ToList();
            HashSet<long> soms = new HashSet<long>(Store.Of<MisScanoutmasterObject>()
                .Where(m => ids.Contains(m.SomId ?? 0) && (m.IsTplflag ?? 0) == isTplflag).Select(m => m.SomId ?? 0));
            DataTable table = new DataTable("MisScanoutlist");
            table.Columns.Add("queren", typeof(bool));
            foreach (string c in new[] { "SOL_ID", "SOM_ID", "WORK_ID" })
            {
                table.Columns.Add(c, typeof(long));
            }
            foreach (string c in new[] { "WORKCODE", "CILIEN_NAME", "GET_ADDRESS", "SORT_AREA_CODE", "SETTLEMENTWAY", "CLIENT_PERSON", "GET_PERSON", "TPL_WORKCODE", "SignFlag", "DELIVERY_REUIRE", "SubWorkcodes", "ScanSubWorkcodes" })
            {
                table.Columns.Add(c);
            }
            table.Columns.Add("GOODS_NUM", typeof(int));
            table.Columns.Add("ACT_NUM", typeof(int));
            foreach (string c in new[] { "WEIGHT", "ACT_WEIGHT", "REPL_COST", "FREIGHT" })
            {
                table.Columns.Add(c, typeof(decimal));
            }
            List<SendAbnormalObject> abnormal = new List<SendAbnormalObject>();
            foreach (ScanoutlistRecord line in Store.Of<ScanoutlistRecord>().Where(l => soms.Contains(l.SomId)).OrderBy(l => l.SolId))
            {
                MisWorkcodeinfoObject w = Store.Of<MisWorkcodeinfoObject>().FirstOrDefault(i => i.Workcode == line.Workcode);
                if (w == null)
                {
                    abnormal.Add(new SendAbnormalObject { Workcode = line.Workcode, Abnormalinfo = "无此运单" });
                    continue;
                }
                MisWorkStateObject state = Store.Of<MisWorkStateObject>().FirstOrDefault(s => s.Workcode == line.Workcode);
                string subs = string.Join(",", Store.Of<MisWorkorderSubObject>().Where(s => s.Workcode == line.Workcode).Select(s => s.SubCode));
                DataRow row = table.Rows.Add(false, line.SolId, line.SomId, w.WorkId, w.Workcode, w.CilienName, w.GetAddress, w.SortAreaCode, w.Settlementway,
                    w.ClientPerson, w.GetPerson, line.TplWorkcode, state != null && state.CurrentWorkstate == 5 ? "已签收" : "未签收", w.DeliveryReuire, subs, line.ScanSubWorkcodes,
                    w.GoodsNum, line.ActNum, w.GoodsWeight, line.ActWeight, w.ReplCost, w.Freight);
                if (line.ActNum < (w.GoodsNum ?? 0))
                {
                    abnormal.Add(new SendAbnormalObject { Workcode = w.Workcode, Clientname = w.CilienName, Deliveryunit = w.GetCity, Address = w.GetAddress, Abnormalinfo = "少扫" + (w.GoodsNum - line.ActNum) + "件" });
                }
            }
            System.Data.DataSet data = new System.Data.DataSet();
            data.Tables.Add(table);
            return new ResultPageMisScanoutlist { DataSetData = data, listSendAbObj = abnormal };
        }

        /// <summary>
        /// Removes the scans named by solIds (comma-separated, in the order of workIds) and returns
        /// the WORK_ID of each scan removed followed by a comma.
        /// </summary>
        public string DelCheckedDate(string workIds, int line, int companyId, string solIds, int sendUnit)
        {
            string[] works = workIds.Split(',');
            string[] sols = solIds.Split(',');
            string removed = "";
            for (int i = 0; i < sols.Length && i < works.Length; i++)
            {
                if (Store.Of<ScanoutlistRecord>().RemoveAll(l => l.SolId.ToString() == sols[i]) > 0)
                {
                    removed += works[i] + ",";
                }
            }
            return removed;
        }
    }
}
