using System.Media;

namespace Client.Pub.Tools
{
    /// <summary>
    /// Plays sound files.
    /// </summary>
    public static class Play_Sound
    {
        /// <summary>
        /// Starts playing a .wav file.
        /// </summary>
        public static void Play(string path)
        {
            new SoundPlayer(path).Play();
        }
    }
}
