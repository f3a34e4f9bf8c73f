/*
 * Declares two Comm.dll entry points taking a file name, three integer settings and a directory:
 * HTToPC moves data from the handheld to the PC, and PCToHT moves it the other way.
 */
using System;
using System.Runtime.InteropServices;

namespace Client.Exp.ShareClass
{
    public class DataCollectorNew
    {
        [DllImport("Comm.dll")]
        public static extern int HTToPC(String PDFileName, int TerminalType, int CommPort, int CommSpeed, String CommDir);//PDA-->PC
        [DllImport("Comm.dll")]
        public static extern int PCToHT(String SrcFileName, int TerminalType, int CommPort, int CommSpeed, String CommDir);//PC-->PDA
                
    }
}
