/*
 * Screen helpers whose working part counts the monitors and orders their indexes so the primary
 * screen comes first; GetSecondaryScreen takes the second entry of that order. The size and point
 * methods return default values.
 */
using LordaVo.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace LordaVo.Tools
{
	public class MyScreen
	{
		public MyScreen()
		{
		}

		public static Size PrimayScreenSize()
		{
			return default(Size);
		}

		public static Screen GetSecondaryScreen()
		{
			if (!IsMultiMonitor())
				return null;
			// Order[1] is an index into AllScreens; with one monitor the method has already
			// returned null before this line.
			return Screen.AllScreens[Order[1]];
		}

		private static bool IsMultiMonitor()
		{
			return CntMonitors > 1;
		}

		private static bool IsPrimaryFirst()
		{
			return Screen.AllScreens[0].Primary;
		}

		public static Point CheckPoint(Point p)
		{
			return default(Point);
		}

		public static void SizeAnpassen(Form f)
		{
			
		}

		public static System.Drawing.Size AllSize
		{
			get
			{
				return default(System.Drawing.Size);
			}
		}

		public static Size SizeMonitor(int nr)
		{
			return default(Size);
		}

		public static int CntMonitors
		{
			get
			{
				return Screen.AllScreens.Length;
			}
		}

		public static byte[] Order
		{
			get
			{
				// Example with three screens and the primary at index 2: the order starts as
				// {0,1,2} and the loop swaps the primary's index to the front, giving {2,1,0}, so
				// position 1 still names screen 1.
				byte[] order = new byte[CntMonitors];
				for (int i = 0; i < order.Length; i++)
					order[i] = (byte)i;
				if (!IsPrimaryFirst())
					for (int i = 0; i < order.Length; i++)
						if (Screen.AllScreens[i].Primary)
						{
							order[i] = 0;
							order[0] = (byte)i;
						}
				return order;
			}
		}

		public static Point ActiveDesktopPos2Screen(Point p)
		{
			return default(Point);
		}

		public static Point ScreenPos2ActiveDesktop(Point p)
		{
			return default(Point);
		}
	}
}
