using System.IO;
using System.Media;

namespace Client.Pub.Tools
{
    /// <summary>
    /// Plays sound files.
    /// </summary>
    public static class Play_Sound
    {
        /// <summary>
        /// Starts playing a .wav file. A missing file plays nothing.
        /// </summary>
        public static void Play(string path)
        {
            if (!File.Exists(path))
            {
                return;
            }
            new SoundPlayer(path).Play();
        }
    }
}
