using System.Drawing;
using System.IO;

namespace Client.Pub
{
    /// <summary>
    /// Turns photos as the photo service sends them into images.
    /// </summary>
    public static class UploadPhoto
    {
        /// <summary>
        /// The image in these bytes (any format GDI+ reads).
        /// </summary>
        public static Image ReadImage(byte[] data)
        {
            return Image.FromStream(new MemoryStream(data));
        }
    }
}
