// Stand-in for the application server's waybill import service: stores waybills and supplement edits.
using System.Collections.Generic;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    /// <summary>
    /// A waybill is stored as one record of each part type (header, detail, state, operations,
    /// sub-orders, fee records), all carrying its code in Workcode and its WorkId.
    /// </summary>
    public class WorkCodeService : IMisWorkcodeimport
    {
        /// <summary>
        /// Stores a new waybill, or for an update replaces the stored detail and fee records and
        /// adds or changes the sub-orders sent. saveFlag: "4" a new code that exists, "1" an
        /// update of an unknown code, "3" an update of a waybill past the opened state; null saved.
        /// </summary>
        public MisWorkCode InsertWorkCode(MisWorkCode pMisWorkCode, bool isBackOrder, bool isUpdate, bool isCommon)
        {
            lock (typeof(WorkCodeService))
            {
                string code = pMisWorkCode.WorkCode.Workcode;
                MisWorkcodeObject stored = Store.Of<MisWorkcodeObject>().FirstOrDefault(w => w.Workcode == code);
                if (stored != null && !isUpdate)
                {
                    pMisWorkCode.saveFlag = "4";
                    return pMisWorkCode;
                }
                if (stored == null && isUpdate)
                {
                    pMisWorkCode.saveFlag = "1";
                    return pMisWorkCode;
                }
                if (isUpdate && Store.Of<MisWorkStateObject>().Any(s => s.Workcode == code && s.CurrentWorkstate != 0))
                {
                    pMisWorkCode.saveFlag = "3";
                    return pMisWorkCode;
                }
                long workId;
                if (isUpdate)
                {
                    workId = stored.WorkId.Value;
                    stored.Receiver = pMisWorkCode.WorkCode.Receiver;
                    Store.Of<MisWorkcodeinfoObject>().RemoveAll(i => i.Workcode == code);
                    Store.Of<NetVerificationsheetObject>().RemoveAll(n => n.Workcode == code);
                }
                else
                {
                    workId = Store.Of<MisWorkcodeObject>().Max(w => w.WorkId) + 1 ?? 1;
                    pMisWorkCode.WorkCode.WorkId = workId;
                    Store.Of<MisWorkcodeObject>().Add(pMisWorkCode.WorkCode);
                    pMisWorkCode.WorkCodeCurState.Workcode = code;
                    Store.Of<MisWorkStateObject>().Add(pMisWorkCode.WorkCodeCurState);
                    pMisWorkCode.operateObj.Workcode = code;
                    pMisWorkCode.operateObj.WorkId = workId;
                    pMisWorkCode.operateObj.Dstate = pMisWorkCode.operateObj.Dstate ?? "0";
                    Store.Of<MisOperationstatusObject>().Add(pMisWorkCode.operateObj);
                }
                pMisWorkCode.WorkCodeInfo.WorkId = workId;
                Store.Of<MisWorkcodeinfoObject>().Add(pMisWorkCode.WorkCodeInfo);
                foreach (NetVerificationsheetObject fee in pMisWorkCode.NetVerList ?? new List<NetVerificationsheetObject>())
                {
                    fee.Workcode = code;
                    fee.WorkId = workId;
                    Store.Of<NetVerificationsheetObject>().Add(fee);
                }
                List<MisWorkorderSubObject> subs = Store.Of<MisWorkorderSubObject>();
                foreach (MisWorkorderSubObject sub in pMisWorkCode.subObjectList ?? new List<MisWorkorderSubObject>())
                {
                    subs.RemoveAll(s => s.Workcode == code && s.SubCode == sub.SubCode);
                    sub.Workcode = code;
                    sub.WorkId = workId;
                    sub.WsId = subs.Max(s => s.WsId) + 1 ?? 1;
                    sub.Dstate = sub.Dstate ?? "0";
                    subs.Add(sub);
                }
                pMisWorkCode.saveFlag = null;
                return pMisWorkCode;
            }
        }

        /// <summary>
        /// The stored waybill of this code with its sub-orders and fee records in force, or null.
        /// UpdateFreightFlag and UpdateReplFlag tell whether a freight or collection record
        /// exists: "0" not yet confirmed, so the edit may change it, "1" confirmed; null none.
        /// saveFlag is "3" when the waybill is past the opened state.
        /// </summary>
        public MisWorkCode SelectWorkCode(string workCode)
        {
            lock (typeof(WorkCodeService))
            {
                MisWorkcodeObject header = Store.Of<MisWorkcodeObject>().FirstOrDefault(w => w.Workcode == workCode);
                if (header == null)
                {
                    return null;
                }
                MisWorkCode bill = new MisWorkCode();
                bill.WorkCode = header;
                bill.WorkCodeInfo = Store.Of<MisWorkcodeinfoObject>().First(i => i.Workcode == workCode);
                bill.WorkCodeCurState = Store.Of<MisWorkStateObject>().FirstOrDefault(s => s.Workcode == workCode);
                bill.subObjectList = Store.Of<MisWorkorderSubObject>().Where(s => s.Workcode == workCode && s.Dstate == "0").ToList();
                bill.NetVerList = Store.Of<NetVerificationsheetObject>().Where(n => n.Workcode == workCode && n.Dstate == "0").ToList();
                bill.UpdateFreightFlag = FeeFlag(bill.NetVerList, "现付运费", "到付运费");
                bill.UpdateReplFlag = FeeFlag(bill.NetVerList, "代收款", "代收款");
                if (bill.WorkCodeCurState != null && bill.WorkCodeCurState.CurrentWorkstate != 0)
                {
                    bill.saveFlag = "3";
                }
                return bill;
            }
        }

        private static string FeeFlag(List<NetVerificationsheetObject> fees, string costType, string otherType)
        {
            NetVerificationsheetObject fee = fees.FirstOrDefault(n => n.CostType == costType || n.CostType == otherType);
            return fee == null ? null : (fee.Confirmstatus == "0" ? "0" : "1");
        }
    }
}
