using System;
using System.Data;
using System.Windows.Forms;
using Client.Pub;
using Common.CommonTools.Pub;

namespace Client.Pub.Tools
{
    /// <summary>
    /// A company (unit) of the cached company table.
    /// </summary>
    public class CompanyObject
    {
        public int FatherID { get; set; }

        public int Type { get; set; }
    }

    /// <summary>
    /// Looks up companies (units) in the cached company table CacheTable\PUB\Company.xml.
    /// </summary>
    public class CompanyXML
    {
        private DataTable _company;

        /// <summary>
        /// Reads the company table with the current user's key.
        /// </summary>
        public CompanyXML()
        {
            CacheTableRead.DECKey = GetUserInfo.GetCurUserInfo.DECKey;
            _company = CacheTableRead.ReadDataTableFromXml(Application.StartupPath + "\\CacheTable\\PUB\\Company.xml");
        }

        /// <summary>
        /// Gives the company with this ID, or null when there is none.
        /// </summary>
        public CompanyObject GetCompanyObjectFromID(int id)
        {
            DataRow row = FindRow(id);
            if (row == null)
            {
                return null;
            }
            CompanyObject company = new CompanyObject();
            company.FatherID = Convert.ToInt32(row["FatherID"]);
            company.Type = Convert.ToInt32(row["Type"]);
            return company;
        }

        /// <summary>
        /// Gives the name of the company with this ID, or an empty text when there is none.
        /// </summary>
        public string GetCompanyNameFromID(int id)
        {
            DataRow row = FindRow(id);
            return row == null ? "" : row["Name"].ToString();
        }

        /// <summary>
        /// Gives a copy of the company table to bind lists to (columns ID and Name among others).
        /// </summary>
        public DataTable GetCompanyBind()
        {
            return _company.Copy();
        }

        /// <summary>
        /// Finds the row of a company by its ID.
        /// </summary>
        private DataRow FindRow(int id)
        {
            foreach (DataRow row in _company.Rows)
            {
                if (row["ID"].ToString() == id.ToString())
                {
                    return row;
                }
            }
            return null;
        }
    }
}
