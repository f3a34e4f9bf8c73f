/*
 * Builds a two-column lookup from FieldName to ColumnName out of template records fetched through
 * the CrmNormaltemplateSrv service proxy, and answers name lookups against it. The constructor
 * fills the table once: first a row with FieldName "NULL" and an empty ColumnName, then one row
 * per returned record. GetClientRowsTable returns the same table instance, so changes made by
 * callers show up in later lookups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common.DataContract.EXP;
namespace Client.Exp.ShareClass
{
    public class ClientRowsTable
    {
        private DataTable _clientRowsTable = new DataTable();
        public ClientRowsTable()
        {
            GetTable();
        }

        private void GetTable()
        {
            _clientRowsTable.Columns.Add(new DataColumn("FieldName", typeof(string)));
            _clientRowsTable.Columns.Add(new DataColumn("ColumnName", typeof(string)));
            DataRow drSum = _clientRowsTable.NewRow();
            drSum["FieldName"] = "NULL";
            drSum["ColumnName"] = "";
            _clientRowsTable.Rows.Add(drSum);
            DataRow drSub = _clientRowsTable.NewRow();
            //查询合同模板系统内容取得
            Common.OperaContract.EXP.ICrmNormaltemplate ICrmNormaltemplatesrv = Client.Pub.ServiceProxyFactoryLib.SPF.Create<Common.OperaContract.EXP.ICrmNormaltemplate>("CrmNormaltemplateSrv");
            Common.DataContract.EXP.ResultPageCrmNormaltemplate thePage;
            try
            {
                Common.DataContract.EXP.CrmNormaltemplateObject item = new Common.DataContract.EXP.CrmNormaltemplateObject();
                item.Dstate = "0";
                item.rowcount = 100;
                // Only records with Dstate "0" are requested. On any exception a message box shows
                // the error and the table keeps just its first row.
                thePage = ICrmNormaltemplatesrv.SelectInFoPage(item);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("查询失败！\n{0}\n {1}", ex, "CrmNormaltemplateSrv"), string.Format("提示"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (thePage.DataSetData.Tables["CrmNormaltemplate"].Rows.Count == 0)
            {
                MessageBox.Show(string.Format("没有查询到数据！"), string.Format("提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                foreach (DataRow drEach in thePage.DataSetData.Tables["CrmNormaltemplate"].Rows)
                {
                    drSub = _clientRowsTable.NewRow();
                    // NT_VALUE becomes the lookup key and NT_NAME the returned name.
                    drSub["FieldName"] = drEach["NT_VALUE"].ToString();
                    drSub["ColumnName"] = drEach["NT_NAME"].ToString();
                    _clientRowsTable.Rows.Add(drSub);
                }
            }


        }

        public DataTable GetClientRowsTable()
        {
            return _clientRowsTable;
        }
        /// <summary>
        /// 根据要取得的标索引取得对应的列名
        /// </summary>
        /// <param name="FieldName">要取得的列名</param>
        /// <returns>返回要取得的列名</returns>
        public string GetColumnNameByFieldName(string FieldName)
        {
            string ColumnName = "";
            // Every row is scanned without stopping, so for duplicate FieldNames the last match
            // wins. No match returns an empty string, and so does "NULL".
            foreach (DataRow drEach in _clientRowsTable.Rows)
            {
                if (drEach["FieldName"].ToString() == FieldName)
                {
                    ColumnName = drEach["ColumnName"].ToString();
                }
            }
            return ColumnName;
        }
    }
}
