/*
 * Builds a DataSet of three review tables through one helper and exposes each as a plain DataTable
 * found by name.
 */
using System.Data;

namespace Common.DataSet.Exp
{
    /// <summary>
    /// The review and risk rows of one waybill: collection-risk monitoring, customer reviews and sign-return reviews.
    /// </summary>
    public class WorkCodeReview_DS : System.Data.DataSet
    {
        public WorkCodeReview_DS()
        {
            DataSetName = "WorkCodeReview_DS";
            // Each call passes the table name and then its column names; every column is a string,
            // and each table begins with WORK_CODE.
            Tables.Add(Table("CollectionRiskMonitorDetails", "WORK_CODE", "COLORCONFIRM_UNIT", "COLORCONFIRM_CODE", "COLORCONFIRM"));
            Tables.Add(Table("MisCustomerreview", "WORK_CODE", "CV_ID", "write_unit", "WRITE_CODE"));
            Tables.Add(Table("NetSignReturnReview", "WORK_CODE", "REVIEW_UNIT", "REVIEW_CODE", "SIGNRETURNSTATUS"));
        }

        public DataTable CollectionRiskMonitorDetails { get { return Tables["CollectionRiskMonitorDetails"]; } }

        public DataTable MisCustomerreview { get { return Tables["MisCustomerreview"]; } }

        public DataTable NetSignReturnReview { get { return Tables["NetSignReturnReview"]; } }

        /// <summary>
        /// Adds each given name as a string column, in order; Columns.Add throws
        /// DuplicateNameException if a name repeats.
        /// </summary>
        private static DataTable Table(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
            {
                table.Columns.Add(column);
            }
            return table;
        }
    }
}
