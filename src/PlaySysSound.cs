/*
 * Declares the Windows PlaySound and Beep functions; Play ignores its path argument and sounds an
 * 800 Hz beep lasting 400 ms.
 */
using System;
using System.Runtime.InteropServices;
namespace Client.Exp.ShareClass
{
    public class PlaySysSound
    {
        [DllImport("winmm.dll", EntryPoint = "PlaySound")]
        public static extern bool PlaySound(string pszSound, int hmod, int fdwSound);

        [DllImport("kernel32.dll")]
        public static extern bool Beep(int freq, int duration);

        public static void Play(String path)
        {
                 Beep(800, 400);
        }

        /// <summary>
        /// Flag values for PlaySound's fdwSound argument.
        /// </summary>
        public const int SND_FILENAME = 0x00020000;
        public const int SND_ASYNC = 0x0001;
    }
}
