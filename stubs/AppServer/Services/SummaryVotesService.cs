// Stand-in for the application server's summary-bill service.
using System.Collections.Generic;
using System.Linq;
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class SummaryVotesService : IMisSummaryvotes
    {
        /// <summary>
        /// The stored summary bills of the unit asked for, or all of them when no unit is set.
        /// </summary>
        public List<MisSummaryvotesObject> SelectInFoList(MisSummaryvotesObject graph)
        {
            return Store.Of<MisSummaryvotesObject>().Where(s => graph.SumUnit == null || s.SumUnit == graph.SumUnit).ToList();
        }
    }
}
