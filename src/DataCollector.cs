/*
 * Declares two native functions exported by Comm.dll for file transfer with a data collector.
 * Strings are marshaled as ANSI, and each function returns an int status that callers here compare
 * with 0.
 */
using System.Runtime.InteropServices;   //数据采集器调用时需要的命名空间

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 数据采集器封装类
    /// </summary>
    public class DataCollector
    {
        /// <summary>
        /// The signature must match the Comm.dll export exactly, or the native call fails.
        /// </summary>
        [DllImport("Comm.dll", CharSet = CharSet.Ansi)]  //调数据采集器API时，需添加的代码
        //从数据采集器下载数据接口函数
        public static extern int HTToPC(
           string PDFileName,	//文件名组，数据文件名之间用“，”隔开，COM方式传输时PDFileName可为空
           int TerminalType,	//数据采集器类型	
           int CommPort,		//通讯口	
           int CommSpeed,		//通讯速度	
           string CommDir		//COM方式传输时指定的工作目录，COM方式传输时所有数据文件下载至该目录下
        );

        [DllImport("Comm.dll", CharSet = CharSet.Ansi)]
        //上传数据采集器数据
        public static extern int PCToHT(
            string SrcFileName,	//上传数据文件名字列组，不同文件名之间用“，”隔开，Com方式传输时这里的文件名可以包含路径，如"c:\temp\file1.hwt,d:\file2.hwt"，如果不包含路径，则以CommDir目录为工作目录
            int TerminalType,	//数据采集器类型
            int CommPort,		//通讯口	
            int CommSpeed,		//通讯速度	
             string CommDir		//COM方式传输时指定的工作目录，
        );

    }
}
