using System.IO;
using System.Windows.Forms;
using Client.Pub.Tools;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 语音播报
    /// </summary>
    public class SpeechRead
    {
        /// <summary>
        /// 语音播报
        /// </summary>
        /// <param name="CallStr"></param>
        public static void PlaySound(string CallStr)
        {
            // Sound errors are swallowed so that a missing or unplayable file never interrupts
            // scanning.
            try
            {
                Play_Sound.Play(Application.StartupPath + @"\" + "WAV" + @"\" + CallStr + ".wav");
            }
            catch
            { }
        }
        /// <summary>
        /// cue 1, 2 and 3 select WHOOSH, ALARM and BUZZ from the WAV folder. Any other value
        /// leaves the name empty, and Play_Sound is called with an empty string.
        /// </summary>
        public static void PlayMedia(int cue)
        {
            try
            {
                string filePath = Application.StartupPath + @"\" + "WAV" + @"\";
                string wavName = string.Empty;
                if (cue == 1)
                {
                    wavName = filePath + "WHOOSH.wav";
                }
                else if (cue == 2)
                {
                    wavName = filePath + "ALARM.wav";
                }
                else if (cue == 3)
                {
                    wavName = filePath + "BUZZ.wav";
                }
                Play_Sound.Play(wavName);
            }
            catch
            { }
        }
        public static void PlayMediaWav(string nameWav)
        {
            try
            {
                string filePath = Application.StartupPath + @"\" + "WAV" + @"\" + nameWav + ".wav";
                // When the named cue is missing, the WHOOSH cue is played instead, so the user
                // still hears feedback.
                if (File.Exists(filePath))
                {
                    Play_Sound.Play(filePath);
                }
                else
                {
                    Play_Sound.Play(Application.StartupPath + @"\" + "WAV" + @"\" + "WHOOSH.wav");
                }
            }
            catch
            { }
        }
    }
}
