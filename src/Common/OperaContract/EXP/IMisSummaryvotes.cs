/*
 * WCF service contract with one operation that takes a summary-votes object as a filter and
 * returns a list of such objects.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Common.DataContract.EXP;

namespace Common.OperaContract.EXP
{
    /// <summary>
    /// Reads summary bills.
    /// </summary>
    [ServiceContract]
    public interface IMisSummaryvotes
    {
        [OperationContract]
        List<MisSummaryvotesObject> SelectInFoList(MisSummaryvotesObject graph);
    }
}
