using System.Collections.Generic;

namespace Client.Exp.ShareClass.CacheTable
{
    /// <summary>
    /// The cached list of company databases (CacheTable\PUB\CompanyDbInfoArray.xml).
    /// </summary>
    public class CompanyDbInfoArray
    {
        public List<CompanyDbInfoObject> CompanyDbInfoList { get; set; }
    }

    /// <summary>
    /// A company and the name of its database.
    /// </summary>
    public class CompanyDbInfoObject
    {
        public int CompanyID { get; set; }

        public string DbName { get; set; }
    }
}
