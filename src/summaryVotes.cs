/*
 * Fetches the summary-votes list for one unit from the MisSummaryvotesSrv service. It sends a
 * query object carrying only the unit id through a proxy from the service proxy factory and
 * returns the service's list. Any exception while creating the proxy or calling it returns null,
 * so callers must check for null.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Common.OperaContract.EXP;
using Client.Pub;
using Common.DataContract.EXP;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 汇总单获取（更新）
    /// </summary>
    public class summaryVotes
    {
        /// <summary>
        /// 汇总单获取（更新）
        /// </summary>
        public static List<MisSummaryvotesObject> GetSummaryVotesInfoByUnit(int UnitId)
        {
            List<MisSummaryvotesObject> result = new List<MisSummaryvotesObject>();
            MisSummaryvotesObject misSummaryvotesObject = new MisSummaryvotesObject();
            misSummaryvotesObject.SumUnit = UnitId;
            try
            {
               IMisSummaryvotes misSummaryvotes = ServiceProxyFactoryLib.SPF.Create<IMisSummaryvotes>("MisSummaryvotesSrv");
               result = misSummaryvotes.SelectInFoList(misSummaryvotesObject);
            }
            catch (Exception)
            {
                return null;
            }
            return result;
        }
    }
}
