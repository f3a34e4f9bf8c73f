// Stand-in for the application server's waybill detail service: a waybill's data, flow, tabs, reviews and bus legs from the stored records.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.CommonTools.Pub;
using Common.DataContract.EXP;
using Common.DataSet.Exp;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    /// <summary>
    /// An exception registered on a waybill and its follow-up (FeedName an employee code, FeedUnit a company ID).
    /// </summary>
    public class AbnormalRecord
    {
        public string Workcode { get; set; }
        public string Content { get; set; }
        public DateTime WriteTime { get; set; }
        public string FeedContent { get; set; }
        public string FeedName { get; set; }
        public int? FeedUnit { get; set; }
        public DateTime? FeedTime { get; set; }
    }

    /// <summary>
    /// A state of a parcel reported by its receiver's own system; Abnormal marks a reported problem.
    /// </summary>
    public class ReceiverStateRecord
    {
        public string Workcode { get; set; }
        public string Remark { get; set; }
        public string UnitName { get; set; }
        public string Name { get; set; }
        public DateTime Time { get; set; }
        public bool Abnormal { get; set; }
    }

    /// <summary>
    /// A change of a waybill field; the values are codes of the item's code list.
    /// </summary>
    public class UpdateTraceRecord
    {
        public string Workcode { get; set; }
        public string ItemName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UnitName { get; set; }
        public string Name { get; set; }
        public DateTime Time { get; set; }
    }

    /// <summary>
    /// A scan of a waybill or sub-order (OpCode) at a step (OpLink) by an employee and unit.
    /// </summary>
    public class OperatingTraceRecord
    {
        public string Workcode { get; set; }
        public string OpCode { get; set; }
        public string OpLink { get; set; }
        public string WriteCode { get; set; }
        public int WriteUnit { get; set; }
        public DateTime WriteTime { get; set; }
    }

    /// <summary>
    /// A weighing of a waybill; IsUpdate "1" when it changed the weight.
    /// </summary>
    public class WeightRecord
    {
        public long WrId { get; set; }
        public string Workcode { get; set; }
        public decimal ActWeight { get; set; }
        public decimal OriginalWeight { get; set; }
        public int WriteUnit { get; set; }
        public string WriteCode { get; set; }
        public DateTime WriteTime { get; set; }
        public string IsUpdate { get; set; }
    }

    /// <summary>
    /// An exchange: the waybill that carries the replacement goods of a waybill.
    /// </summary>
    public class ExchangeRecord
    {
        public long ExId { get; set; }
        public string Workcode { get; set; }
        public string ExWorkcode { get; set; }
        public string WriteCode { get; set; }
        public int WriteUnit { get; set; }
        public DateTime WriteTime { get; set; }
    }

    /// <summary>
    /// A review of a waybill. Kind 0: collection-on-delivery confirmation (Status 0 to 2);
    /// 1: customer payment write-off; 2: signed-return review (Status 0 to 3).
    /// </summary>
    public class ReviewRecord
    {
        public long Id { get; set; }
        public int Kind { get; set; }
        public string Workcode { get; set; }
        public int Unit { get; set; }
        public string Code { get; set; }
        public string Status { get; set; }
    }

    /// <summary>
    /// A bus leg a waybill travelled on: departure scan (CsoId), load manifest (SomId), bus,
    /// sites (company IDs), times and seals. CarType and CarProperty are code-list values, or none.
    /// </summary>
    public class BusLegRecord
    {
        public long CsoId { get; set; }
        public long SomId { get; set; }
        public long WorkId { get; set; }
        public string CarCode { get; set; }
        public string CarName { get; set; }
        public string CarId { get; set; }
        public int? CarType { get; set; }
        public int? CarProperty { get; set; }
        public int StartSite { get; set; }
        public int ArriveSite { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime ShouldArriveTime { get; set; }
        public DateTime? ArriveTime { get; set; }
        public string DriverName { get; set; }
        public string DriverPhone { get; set; }
        public string SealCode { get; set; }
        public string ArriveSealcode { get; set; }
        public string CarOutRemark { get; set; }
        public string CarInRemark { get; set; }
    }

    /// <summary>
    /// The receipt (return slip) of a waybill: its code, under which its flow is stored, and when it was entered.
    /// </summary>
    public class ReceiptRecord
    {
        public string Workcode { get; set; }
        public string ReceiptCode { get; set; }
        public DateTime WriteTime { get; set; }
    }

    /// <summary>
    /// The head image of an employee.
    /// </summary>
    public class HeadImageRecord
    {
        public string EmployeeCode { get; set; }
        public byte[] Image { get; set; }
    }

    public class WorkCodeDetailService : IWorkCodeDetail
    {
        /// <summary>
        /// The waybill of graph.Workcode in state graph.Dstate with its detail, state, signing,
        /// interception, third-party number, latest new address, flow (its operations and the
        /// receiver's states), receipt code and flow, send scans and sub-orders; null when there is none.
        /// </summary>
        public WorkCodeDetailInfoObject SearchWorkCodeDetail(MisWorkcodeObject graph)
        {
            MisWorkcodeObject header = Store.Of<MisWorkcodeObject>().FirstOrDefault(w => w.Workcode == graph.Workcode && w.Dstate == graph.Dstate);
            if (header == null)
            {
                return null;
            }
            string code = header.Workcode;
            WorkCodeDetailInfoObject detail = new WorkCodeDetailInfoObject();
            detail.WorkCode = header;
            detail.WorkCodeInfo = Store.Of<MisWorkcodeinfoObject>().First(i => i.Workcode == code);
            detail.CurrentState = Store.Of<MisWorkStateObject>().First(s => s.Workcode == code);
            detail.SignInfo = Store.Of<MisSignObject>().LastOrDefault(s => s.Workcode == code) ?? new MisSignObject();
            detail.InterceptInfo = Store.Of<MisInterceptObject>().LastOrDefault(i => i.Workcode == code);
            detail.MisTplWorkcodeObj = Store.Of<MisTplWorkcodeObject>().LastOrDefault(t => t.Workcode == code) ?? new MisTplWorkcodeObject();
            detail.NewAddress = Store.Of<MisUpdateaddressObject>().Where(a => a.Workcode == code).Select(a => a.GetAddress).LastOrDefault();
            ReceiptRecord receipt = Store.Of<ReceiptRecord>().LastOrDefault(r => r.Workcode == code) ?? new ReceiptRecord();
            detail.ReceiptCode = receipt.ReceiptCode;
            detail.OperateInfo = Operations(code, header.WriteTime);
            detail.OperateReceiptInfo = Operations(receipt.ReceiptCode, receipt.WriteTime);
            detail.SendScaneDt = Set("SendScane", "WRITE_UNIT CARRIERSNAME WRITE_TIME SENDCODE ISSHARE", Store.Of<ScanoutlistRecord>().Where(l => l.Workcode == code).Select(l => new object[]
            {
                l.WriteUnit, l.CarriersName, l.WriteTime, l.SendCode, l.IsShare
            })).Tables[0];
            detail.ReceiverState = Set("MisOperationstatus", "OPERATION_TIME REMARK OPERATION_UNITNAME OPERATION_NAME", Store.Of<ReceiverStateRecord>().Where(r => r.Workcode == code).Select(r => new object[] { r.Time, r.Remark, r.UnitName, r.Name }));
            detail.SubCodeInfo = SubCodes(code);
            return detail;
        }

        /// <summary>
        /// One tab of the waybill graph.Workcode (graph.WorkId), by SearchModule.
        /// </summary>
        public WorkCodeDetailInfoObject SearchWorkCodeDetailInfoObj(MisWorkcodeObject graph, int searchModule)
        {
            string code = graph.Workcode;
            WorkCodeDetailInfoObject detail = new WorkCodeDetailInfoObject();
            switch ((SearchModule)searchModule)
            {
                case SearchModule.AbnormalSearching:
                    string client = Store.Of<MisWorkcodeinfoObject>().Where(i => i.Workcode == code).Select(i => i.CilienName).FirstOrDefault();
                    detail.AbnormalInfo = Set("AbnormalSearch", "WORKCODE CILIEN_NAME ABNORMALCONTENT WRITE_TIME FEED_CONTENT FEED_NAME FEED_UNIT FEED_TIME", Store.Of<AbnormalRecord>().Where(a => a.Workcode == code).Select(a => new object[]
                    {
                        code, client, a.Content, a.WriteTime, a.FeedContent, a.FeedName, a.FeedUnit, a.FeedTime
                    }));
                    detail.ReceiverStateAbnormal = Set("AbnormalSearch", "WORKCODE CILIEN_NAME ABNORMALCONTENT", Store.Of<ReceiverStateRecord>().Where(r => r.Workcode == code && r.Abnormal).Select(r => new object[] { code, client, r.Remark }));
                    break;
                case SearchModule.ComplaintSearching:
                    detail.ComplaintInfo = Set("MisComplaint", "MC_ID WRITE_TIME COMPLAINT_TYPE COMPLAINTS_UNIT COMPLAINTS_CODE COMPLAINT_PERSON CONTACTS DETAILS DISPOSE_STATE DISPOSE_DETAILS", Store.Of<MisComplaintObject>().Where(c => c.WorkId == graph.WorkId).Select(c => new object[]
                    {
                        c.McId, c.WriteTime, c.ComplaintType, c.ComplaintsUnit, c.ComplaintsCode, c.ComplaintPerson, c.Contacts, c.Details, c.DisposeState, c.DisposeDetails
                    }));
                    break;
                case SearchModule.UpdateTracesSearching:
                    detail.WorkCodeUpdateInfo = Set("MisUpdateTraces", "WORKCODE ITEMNAME OLD_VALUE NEW_VALUE OPERATION_UNITNAME OPERATION_NAME OPERATION_TIME", Store.Of<UpdateTraceRecord>().Where(u => u.Workcode == code).Select(u => new object[]
                    {
                        code, u.ItemName, u.OldValue, u.NewValue, u.UnitName, u.Name, u.Time
                    }));
                    break;
                case SearchModule.OperatingTracesSearching:
                    detail.OperatingTracesInfo = Set("MisOperatingTraces", "OPCODE OPLINK WRITECODE WRITEUNIT WRITETIME", Store.Of<OperatingTraceRecord>().Where(t => t.Workcode == code).OrderBy(t => t.WriteTime).Select(t => new object[]
                    {
                        t.OpCode, t.OpLink, t.WriteCode, t.WriteUnit, t.WriteTime
                    }));
                    detail.SubCodeInfo = SubCodes(code);
                    break;
                case SearchModule.WeightRecordSearching:
                    detail.WeightRecordInfo = Set("MisWeightRecord", "WR_ID ACT_WEIGHT ORIGINAL_WEIGHT WRITE_UNIT WRITE_CODE WRITE_TIME IS_UPDATE", Store.Of<WeightRecord>().Where(w => w.Workcode == code).Select(w => new object[]
                    {
                        w.WrId, w.ActWeight, w.OriginalWeight, w.WriteUnit, w.WriteCode, w.WriteTime, w.IsUpdate
                    }));
                    break;
                case SearchModule.ExchangeGoodsSearching:
                    detail.ExchangeGoodsInfo = Set("MisExchangegoods", "EX_ID WORKCODE EXWORKCODE WRITECODE WRITEUNIT WRITETIME", Store.Of<ExchangeRecord>().Where(x => x.Workcode == code).Select(x => new object[]
                    {
                        x.ExId, code, x.ExWorkcode, x.WriteCode, x.WriteUnit, x.WriteTime
                    }));
                    break;
                case SearchModule.CustomerRegistrationSearching:
                    detail.CustomerRegistrationInfo = Set("MisCustomerregistration", "CR_ID CUSTOMERREGISTRATION WRITE_CODE WRITE_TIME APPSTATE SENDCONTENT PHOTOPATH", Store.Of<MisCustomerregistrationObject>()
                        .Where(r => r.WorkId == graph.WorkId && r.Dstate == "0").OrderByDescending(r => r.WriteTime).Select(r => new object[]
                    {
                        r.CrId, r.Customerregistration, r.WriteCode, r.WriteTime, r.AppState, r.SendContent, null
                    }));
                    detail.EmployeeInfo = Set("pub_employee", "EMPLOYEECODE HEADIMG", Store.Of<HeadImageRecord>().Select(h => new object[] { h.EmployeeCode, h.Image }));
                    break;
            }
            return detail;
        }

        /// <summary>
        /// The bus legs of the waybill in departure-scan order, with whether and how late each arrived.
        /// </summary>
        public BusMonitorResult SearchBusMonitorInfo(int workId)
        {
            BusMonitorResult result = new BusMonitorResult();
            result.DataSetData = Set("BusMonitordt", "CSO_ID SOM_ID CarCode CarName CarId CarType CarProperty StartSite ArriveSite StartTime ShouldArriveTime ArriveTime ArriveFlag AgingTime LateTime DriverName DriverPhone SEAL_CODE ARRIVE_SEALCODE CarOutRemark CarInRemark",
                Store.Of<BusLegRecord>().Where(b => b.WorkId == workId).OrderBy(b => b.CsoId).Select(b => new object[]
            {
                b.CsoId, b.SomId, b.CarCode, b.CarName, b.CarId, b.CarType, b.CarProperty, b.StartSite, b.ArriveSite, Text(b.StartTime), Text(b.ShouldArriveTime), Text(b.ArriveTime),
                b.ArriveTime == null ? "未到车" : b.ArriveTime > b.ShouldArriveTime ? "晚点" : "准点", (b.ShouldArriveTime - b.StartTime).TotalHours,
                b.ArriveTime > b.ShouldArriveTime ? (b.ArriveTime - b.ShouldArriveTime).Value.TotalMinutes : 0, b.DriverName, b.DriverPhone, b.SealCode, b.ArriveSealcode, b.CarOutRemark, b.CarInRemark
            }));
            return result;
        }

        /// <summary>
        /// The collection-on-delivery confirmations of the waybill.
        /// </summary>
        public ResultPageWorkCodeReview CollectionRiskMonitorSearch(MisWorkcodeinfoObject graph)
        {
            return Review(graph.Workcode, 0, r => new object[] { r.Workcode, r.Unit, r.Code, r.Status });
        }

        /// <summary>
        /// The customer payment write-offs of the waybill (CV_ID the write-off).
        /// </summary>
        public ResultPageWorkCodeReview CustmerReviewSearch(MisWorkcodeinfoObject graph)
        {
            return Review(graph.Workcode, 1, r => new object[] { r.Workcode, r.Id, r.Unit, r.Code });
        }

        /// <summary>
        /// The signed-return reviews of the waybill.
        /// </summary>
        public ResultPageWorkCodeReview SignRetrunReviewSearch(MisWorkcodeinfoObject graph)
        {
            return Review(graph.Workcode, 2, r => new object[] { r.Workcode, r.Unit, r.Code, r.Status });
        }

        /// <summary>
        /// The columns of a flow table.
        /// </summary>
        private const string Flow = "OPERATION_TIME OPERATION_TYPE OPERATION_CODE OPERATION_NAME OPERATION_UNIT OPERATION_UNITNAME TARGET_CODE TPL_WORKCODE CLIENT_NAME REMARK Phone Event";

        /// <summary>
        /// The flow of the operations in force stored under a code; the entry has the time given
        /// and, as its target, the unit it was entered at (the start station).
        /// </summary>
        private static DataSet Operations(string code, DateTime? entered)
        {
            return Set("MisOperationstatus", Flow, Store.Of<MisOperationstatusObject>().Where(o => o.Workcode == code && o.Dstate == "0").Select(o => new object[]
            {
                o.OperationType == 0 ? entered : null, o.OperationType, o.OperationCode, o.OperationName, o.OperationUnit, o.OperationUnitname, o.OperationType == 0 ? o.OperationUnit : null
            }));
        }

        /// <summary>
        /// The sub-orders in force of a waybill, with room for their scan count and trace.
        /// </summary>
        private static DataSet SubCodes(string code)
        {
            return Set("MisWorkorderSub", "SUB_CODE operateNum operateTrace", Store.Of<MisWorkorderSubObject>().Where(s => s.Workcode == code && s.Dstate == "0").Select(s => new object[] { s.SubCode }));
        }

        /// <summary>
        /// A review data set holding the reviews of one kind of a waybill in its table of that kind.
        /// </summary>
        private static ResultPageWorkCodeReview Review(string code, int kind, Func<ReviewRecord, object[]> row)
        {
            ResultPageWorkCodeReview result = new ResultPageWorkCodeReview();
            result.DataSetData = new WorkCodeReview_DS();
            foreach (ReviewRecord r in Store.Of<ReviewRecord>().Where(r => r.Workcode == code && r.Kind == kind))
            {
                result.DataSetData.Tables[kind].Rows.Add(row(r));
            }
            return result;
        }

        /// <summary>
        /// A data set of one table with the given space-separated columns and rows; missing
        /// values stay empty. Columns named ...TIME hold dates, PHOTOPATH and HEADIMG images,
        /// the rest text, as the client writes names over the codes in place.
        /// </summary>
        private static DataSet Set(string name, string columns, IEnumerable<object[]> rows)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns.Split(' '))
            {
                table.Columns.Add(column, column.EndsWith("TIME") ? typeof(DateTime) : column == "PHOTOPATH" || column == "HEADIMG" ? typeof(byte[]) : typeof(string));
            }
            foreach (object[] row in rows)
            {
                table.Rows.Add(row);
            }
            DataSet set = new DataSet();
            set.Tables.Add(table);
            return set;
        }

        private static string Text(DateTime? time)
        {
            return time == null ? null : time.Value.ToString("yyyy-MM-dd HH:mm");
        }
    }
}
