/*
 * Moves data files between the PC and a handheld through DataCollector's PCToHT and HTToPC calls,
 * with a message box for each outcome. ReceiveData sends whichever of the three BaseData text
 * files exist. SendData empties the UploadData folder first and then has HTToPC fill it.
 */
using System;
using System.IO;
using Client.Exp;
using System.Windows.Forms;

namespace Client.Exp.ShareClass
{
   public class DataReadAndDownNew
    {
     

       /// <summary>
       /// 下载得到数据
       /// </summary>
       public static void ReceiveData()
       {
           string WorkDir = Application.StartupPath + "\\\\DataCollector\\\\BaseData\\\\";
           string[] files = {"USER.txt",
            "YC.txt",
            "ZD.txt"};

           try
           {
               // Collects the existing files as a '|'-joined list; with only USER.txt and ZD.txt
               // present, the loop gives "USER.txt|ZD.txt|" and the trim below gives
               // "USER.txt|ZD.txt".
               string filenames = "";
               foreach (string f in files)
               {
                   if (File.Exists(WorkDir + f))
                       filenames = filenames + f + "|";
               }
               if (filenames.Length > 0)
               {
                   filenames = filenames.Substring(0, filenames.Length - 1);
               }
               else
               {
                   // With none of the three files present, the transfer is never attempted.
                   MessageBox.Show("没有找到要下载的数据文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   return;
               }

               // A return of 0 counts as success; any other value counts as failure.
               int res = DataCollector.PCToHT(filenames, 1, 1, 4, WorkDir);
               if (res == 0)
               {
                   MessageBox.Show("下载数据成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
               }
               else
               {
                   MessageBox.Show("下载数据失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
               }
           }
           catch (Exception ex)
           {
               // Any exception is shown as its message rather than passed to the caller.
               MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
           }
       }
    
       /// <summary>
       /// 上传数据
       /// </summary>
       public static bool SendData()
       {
           // The folder is cleared first, so after the transfer it holds only what HTToPC wrote.
           string path = Application.StartupPath + "\\DataCollector\\UploadData\\";
            if (Directory.Exists(path))
            {
                string[] dirs = Directory.GetDirectories(path);
                string[] files = Directory.GetFiles(path);
                foreach (string s in files)
                {
                    File.Delete(s);
                }
                foreach (string s in dirs)
                {
                    // Recursive delete removes each subfolder with its contents; a delete that
                    // throws escapes SendData, since nothing here catches it.
                    Directory.Delete(s, true);
                }
            }
            else
            {
                // A missing folder is reported, but the upload below still runs.
                MessageBox.Show("删除文件失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
           // The file name is empty, and the target folder is the path.
           int res = DataCollector.HTToPC("", 1, 1, 4, path);
           if (res == 0)
           {
               MessageBox.Show("上传数据成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
           }
           else
           {
               MessageBox.Show("上传数据失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
           }
           // The result is true whatever HTToPC returned, so callers see the outcome only through
           // the message box.
           return true;
       }
        
      
    }
}
