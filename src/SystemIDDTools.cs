/*
 * Returns a list of nullable longs for a sequence name and a requested count, built fresh on each
 * call.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Forms;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// SequenceID
    /// </summary>
    public class SystemIDDTools
    {
        #region Func

        /// <summary>
        /// 获取指定IDD列表
        /// </summary>
        public List<long?> GetIDDListBySEQName(String SeqName, int? SeqNum)
        {
            // Neither argument is read, so every call returns a new empty list.
            return new List<long?>();
        }

        #endregion Func
    }
}
