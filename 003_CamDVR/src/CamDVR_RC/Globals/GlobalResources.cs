/*
 * Keeps status-circle bitmaps in a 16 set and a 24 set, plus a cursor field, as static fields
 * shared by the whole program and filled once when the class is first used.
 */
using LordaVo.BitmapHelper;
using LordaVo.Tools;
using System.Drawing;
using LordaVo;
using System.Windows.Forms;
using LordaVo.IO;
using CamDVR.Tools;
using CamDVR_RC.Properties;

namespace CamDVR_RC.Globals
{
	public class GlobalResources
	{
		public static Bitmap RedCircle16;

		public static Bitmap GreyCircle16;

		public static Bitmap GreenCircle16;

		public static Bitmap YellowCircle16;

		public static Bitmap RedCircle24;

		public static Bitmap GreyCircle24;

		public static Bitmap GreenCircle24;

		public static Bitmap YellowCircle24;

		public static Cursor CursorDrawArea;

		/// <summary>
		/// The runtime runs this once, before the first access to any static field here. If a load
		/// throws, the type fails to initialise and every later access throws
		/// TypeInitializationException.
		/// </summary>
		static GlobalResources()
		{
			// All eight bitmaps are loaded from embedded resources in the static constructor. A
			// name the assembly does not hold leaves its bitmap null.
			RedCircle24 = Misc.BitmapFromEingebetteteResource(Runtime2.Bootstrapper.GSxRuvVKrL(14436));
			// Each name comes from the same lookup call with its own number; the 24 set loads
			// before the 16 set.
			GreyCircle24 = Misc.BitmapFromEingebetteteResource(Runtime2.Bootstrapper.GSxRuvVKrL(14478));
			GreenCircle24 = Misc.BitmapFromEingebetteteResource(Runtime2.Bootstrapper.GSxRuvVKrL(14522));
			YellowCircle24 = Misc.BitmapFromEingebetteteResource(Runtime2.Bootstrapper.GSxRuvVKrL(14568));
			RedCircle16 = Misc.BitmapFromEingebetteteResource(Runtime2.Bootstrapper.GSxRuvVKrL(14616));
			GreyCircle16 = Misc.BitmapFromEingebetteteResource(Runtime2.Bootstrapper.GSxRuvVKrL(14658));
			GreenCircle16 = Misc.BitmapFromEingebetteteResource(Runtime2.Bootstrapper.GSxRuvVKrL(14702));
			YellowCircle16 = Misc.BitmapFromEingebetteteResource(Runtime2.Bootstrapper.GSxRuvVKrL(14748));
		}
	}
}
