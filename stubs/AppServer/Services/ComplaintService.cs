// Stand-in for the application server's complaint services: registering complaints and recording their handling.
using System;
using System.Collections.Generic;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class ComplaintService : IMisComplaint, IMisComplaintsSearch
    {
        /// <summary>
        /// Stores the complaint with the next ID and the current time, and its text message when
        /// one goes with it; 0 when stored.
        /// </summary>
        public int InsertMisComplaint(MisComplaintObject complaint, MisSendsmsrecordObject sms)
        {
            lock (typeof(ComplaintService))
            {
                List<MisComplaintObject> complaints = Store.Of<MisComplaintObject>();
                complaint.McId = (complaints.Max(c => c.McId) ?? 0) + 1;
                complaint.WriteTime = DateTime.Now;
                complaints.Add(complaint);
                if (sms != null)
                {
                    Store.Of<MisSendsmsrecordObject>().Add(sms);
                }
                return 0;
            }
        }

        /// <summary>
        /// The detail of the waybill graph.Workcode, or null when there is none.
        /// </summary>
        public MisWorkcodeinfoObject SelectOneInfoMisWorkcode(MisWorkcodeObject graph)
        {
            return Store.Of<MisWorkcodeinfoObject>().FirstOrDefault(i => i.Workcode == graph.Workcode);
        }

        /// <summary>
        /// Writes the handling state and details of each listed complaint; the number of listed
        /// complaints not found (0: all written).
        /// </summary>
        public int UpdateComplaintsList(List<MisComplaintsSearchObject> list)
        {
            int missing = 0;
            foreach (MisComplaintsSearchObject item in list)
            {
                MisComplaintObject complaint = Store.Of<MisComplaintObject>().FirstOrDefault(c => c.McId == item.McId);
                if (complaint == null)
                {
                    missing++;
                    continue;
                }
                complaint.DisposeState = item.DisposeState;
                complaint.DisposeDetails = item.DisposeDetails;
            }
            return missing;
        }
    }
}
