using System.Drawing;
using System.IO;

namespace LordaVo.BitmapHelper
{
    public class BitmapTools
    {
        /// <summary>
        /// Decodes the image and copies it, so the bitmap stays valid after the stream is closed.
        /// A memory stream, which may be a remoting proxy, is read in one piece through ToArray.
        /// </summary>
        public static Bitmap BitmapFromStream(Stream s)
        {
            MemoryStream copy = new MemoryStream();
            if (s is MemoryStream)
                copy = new MemoryStream(((MemoryStream)s).ToArray());
            else
                s.CopyTo(copy);
            copy.Position = 0;
            using (copy)
            using (Image img = Image.FromStream(copy))
            {
                return new Bitmap(img);
            }
        }
    }
}
