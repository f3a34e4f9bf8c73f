/*
 * Reads the PDA address table from the PUB cache folder once, at construction, and returns that
 * same DataTable from every GetPDAaddress call.
 */
using System.Data;
using Common.CommonTools.Pub;
using System.Windows.Forms;

namespace Client.Exp.ShareClass.CacheTable
{
   public class net_pdaaddressXML
    {
        DataTable _pdaaddress = null;
        public net_pdaaddressXML()
        {
           
                try
                {
                    //所有配置表加上密钥
                    Common.CommonTools.Pub.CacheTableRead.DECKey = Client.Pub.GetUserInfo.GetCurUserInfo.DECKey;
                    _pdaaddress = CacheTableRead.ReadDataTableFromXml(Application.StartupPath + @"\CacheTable\PUB\net_pdaaddress.xml");
                }
                catch
                {
                    // After this warning, _pdaaddress keeps its initial null, so GetPDAaddress
                    // returns null.
                    MessageBox.Show("请先设置PDA地址维护，并重新登录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            
        }

      public DataTable GetPDAaddress()
      {
          return _pdaaddress;
      }
    }
}
