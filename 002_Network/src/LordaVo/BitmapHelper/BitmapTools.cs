using System.Drawing;
using System.IO;

namespace LordaVo.BitmapHelper
{
    public class BitmapTools
    {
        /// <summary>
        /// Decodes the image and copies it, so the bitmap stays valid after the stream is closed.
        /// </summary>
        public static Bitmap BitmapFromStream(Stream s)
        {
            using (Image img = Image.FromStream(s))
            {
                return new Bitmap(img);
            }
        }
    }
}
