// Stand-in for the program's image resources: the art is missing, so each image is a blank placeholder or a plain drawing.
using System.Drawing;

namespace Client.Exp.ShareClass.Properties
{
    /// <summary>
    /// The images the screens show. Other screens' images are added here as further members.
    /// </summary>
    internal partial class Resources
    {
        /// <summary>
        /// The picture of the data collector on the collector dialog (176 x 422).
        /// </summary>
        internal static Bitmap xxxx
        {
            get { return new Bitmap(176, 422); }
        }

        /// <summary>
        /// The arrow of the settings screen's move-up button (32 x 32).
        /// </summary>
        internal static Bitmap up
        {
            get { return Arrow(new[] { new Point(16, 4), new Point(28, 18), new Point(4, 18) }, 18); }
        }

        /// <summary>
        /// The arrow of the settings screen's move-down button (32 x 32).
        /// </summary>
        internal static Bitmap down
        {
            get { return Arrow(new[] { new Point(16, 28), new Point(28, 14), new Point(4, 14) }, 4); }
        }

        /// <summary>
        /// Draws an arrow head and its shaft, which starts at shaftTop.
        /// </summary>
        private static Bitmap Arrow(Point[] head, int shaftTop)
        {
            Bitmap image = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.FillPolygon(Brushes.SteelBlue, head);
                g.FillRectangle(Brushes.SteelBlue, 11, shaftTop, 10, 10);
            }
            return image;
        }
    }
}
