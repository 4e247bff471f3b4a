using System;
using LordaVo.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace LordaVo.Tools
{
	/// <summary>
	/// Static helpers for monitor sizes and for converting points between screen and desktop
	/// coordinates.
	/// </summary>
	public class MyScreen
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MyScreen()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static Size PrimayScreenSize()
		{
			return Screen.PrimaryScreen.Bounds.Size;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static Screen GetSecondaryScreen()
		{
			if (!IsMultiMonitor())
				return null;
			return Screen.AllScreens[Order[1]];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool IsMultiMonitor()
		{
			return CntMonitors > 1;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool IsPrimaryFirst()
		{
			return Screen.AllScreens[0].Primary;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static Point CheckPoint(Point p)
		{
			Rectangle r = SystemInformation.VirtualScreen;
			return new Point(Math.Max(r.Left, Math.Min(p.X, r.Right - 1)), Math.Max(r.Top, Math.Min(p.Y, r.Bottom - 1)));
		}

		/// <summary>
		/// Takes the form to be fitted to the screen area.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SizeAnpassen(Form f)
		{
			Rectangle r = Screen.FromControl(f).WorkingArea;
			f.Size = new Size(Math.Min(f.Width, r.Width), Math.Min(f.Height, r.Height));
			f.Location = new Point(Math.Max(r.Left, Math.Min(f.Left, r.Right - f.Width)), Math.Max(r.Top, Math.Min(f.Top, r.Bottom - f.Height)));
		}

		public static System.Drawing.Size AllSize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return SystemInformation.VirtualScreen.Size;
			}
		}

		/// <summary>
		/// The argument is a monitor number. Its range is bounded by CntMonitors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static Size SizeMonitor(int nr)
		{
			return Screen.AllScreens[Order[nr]].Bounds.Size;
		}

		public static int CntMonitors
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return Screen.AllScreens.Length;
			}
		}

		/// <summary>
		/// Exposed as a byte array, so each monitor index held in it is limited to 0 to 255.
		/// </summary>
		public static byte[] Order
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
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

		/// <summary>
		/// The inverse of ScreenPos2ActiveDesktop. A point converted one way and then back should
		/// be unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static Point ActiveDesktopPos2Screen(Point p)
		{
			Point o = SystemInformation.VirtualScreen.Location;
			return new Point(p.X + o.X, p.Y + o.Y);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static Point ScreenPos2ActiveDesktop(Point p)
		{
			Point o = SystemInformation.VirtualScreen.Location;
			return new Point(p.X - o.X, p.Y - o.Y);
		}
	}
}
