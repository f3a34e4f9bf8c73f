/*
 * Loads the cached work-code-segment table from CacheTable\PUB\SET_WORKCODESET.xml under the
 * startup folder when constructed, first handing the cache reader the current user's decryption
 * key.
 */
using System.Data;
using System.Windows.Forms;
using Common.CommonTools.Pub;

namespace Client.Exp.ShareClass
{
    public class SetWorkCodeSetXml
    {
        /// <summary>
        ///【内】工号段信息
        /// 传送报文
        /// </summary>
        public DataTable _setWorkCodeSetInfo = null;
        public SetWorkCodeSetXml()
        {
                //设置解密Key
                CacheTableRead.DECKey = Client.Pub.GetUserInfo.GetCurUserInfo.DECKey;
                _setWorkCodeSetInfo = CacheTableRead.ReadDataTableFromXml(System.Windows.Forms.Application.StartupPath + "\\CacheTable\\PUB\\SET_WORKCODESET.xml");
        }
    }
}
