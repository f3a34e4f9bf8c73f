/*
 * Moves data between the PC and a data collector through the DataCollector functions and reports
 * each outcome in a message box. ReceiveData sends the base data files it finds in
 * DataCollector\BaseData to the device with PCToHT. SendData empties DataCollector\UploadData and
 * then has HTToPC write the device's data there. Both pass device type 1, port 1 and speed 4, and
 * both treat a return code of 0 as success.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 数据读行和下载的封装
    /// </summary>
    public class DataReadAndDown
    {
        /// <summary>
        /// 下载数据
        /// </summary>
        /// <returns></returns>
        public static void ReceiveData()
        {
            string commDir = Application.StartupPath + @"\DataCollector\BaseData\";
            string[] files = { 
                               "USER.txt", 
                                "YC.txt",
                                "ZD.txt", 
                            };
            try
            {
                string strFileName = "";
                foreach (string file in files)
                {
                    if (File.Exists(commDir + file))
                    {
                        // Existing files are joined with '|' and the trailing separator is removed
                        // below. For example, if only USER.txt and ZD.txt exist, the list is
                        // "USER.txt|ZD.txt"; missing files are skipped without notice.
                        strFileName += file + "|";
                    }
                }
                if (strFileName.Length > 0)
                {
                    strFileName = strFileName.Substring(0, strFileName.Length - 1);

                }
                else
                {
                    // When none of the three files exist, the device call is skipped.
                    MessageBox.Show("没有找到要下载的数据文件", "提示"
              , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //参数依次为：数据采集器类型、通讯口、通讯速度
                int nErr = DataCollector.PCToHT(strFileName
                        , 1
                        , 1
                        , 4
                        , commDir);

                if (nErr == 0)
                {
                    MessageBox.Show("下载数据成功", "提示"
                     , MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("下载数据失败", "提示"
                     , MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // File errors, or a Comm.dll that cannot be loaded, are shown here instead of
                // being thrown to the caller.
                MessageBox.Show(ex.Message, "提示"
                  , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 上传数据接口
        /// </summary>
        /// <returns></returns>
        public static bool SendData()
        {
            string dirRoot = Application.StartupPath + @"\DataCollector\UploadData\";
            if (Directory.Exists(dirRoot))
            {
                // The folder is cleared first, so nothing from an earlier run remains before the
                // device writes into it.
                string[] fileDir = Directory.GetDirectories(dirRoot);
                string[] fileName = Directory.GetFiles(dirRoot);

                //删除文件
                foreach (string file in fileName)
                {
                    File.Delete(file);
                }

                //删除文件夹（子目录）
                foreach (string dir in fileDir)
                {
                    Directory.Delete(dir, true);
                }
            }
            else
            {
                // A missing folder only triggers this message; the transfer below still runs with
                // that folder as its target.
                MessageBox.Show("删除文件失败", "提示"
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            //参数依次为：数据采集器类型、通讯口、通讯速度
            int nError = DataCollector.HTToPC("", 1
                , 1
                , 4
                , dirRoot);

            if (nError == 0)
            {
                MessageBox.Show("上传数据成功", "提示"
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("上传数据失败", "提示"
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Returns true whenever it returns. Deletion errors are not caught and reach the
            // caller, and a failed transfer is reported only by a message box.
            return true;
        }
    }
}
