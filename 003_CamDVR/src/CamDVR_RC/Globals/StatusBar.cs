/*
 * Static status bar helper. DoStrip writes a marker into the strip's item named "status", then
 * starts a short-lived thread that posts its own name back to that item through the UI thread.
 */
using System.Threading;
using System.Windows.Forms;
namespace CamDVR_RC.Globals
{
	public partial class StatusBar
	{
		private static ulong duration;

		private static StatusStrip strip;

		private static ThreadStart updateStart;

		public static StatusStrip Strip
		{
			get
			{
                return strip;
			}
			set
			{
                strip = value;
			}
		}

		public static ulong Duration
		{
			get
			{
				return duration;
			}
			set
			{
				duration = value;
			}
		}

		static StatusBar()
		{
			duration = 1000uL;
			strip = null;
		}

		/// <summary>
		/// Compares names exactly and returns null when no item matches.
		/// </summary>
		private static ToolStripItem FindItem(StatusStrip statusStrip, string name)
		{
			foreach (ToolStripItem item in statusStrip.Items)
            {
                if (item.Name == name)
                    return item;
            }
            return null;
		}

		/// <summary>
		/// Runs on the "StatusBar" thread and has the UI thread show that thread's name in the
		/// item.
		/// </summary>
		private static void ShowThreadName()
		{
			if (strip != null)
			{
				ToolStripItem item = FindItem(strip, "status");
				string name = Thread.CurrentThread.Name;
				// The name is read on the worker thread before BeginInvoke, because inside the
				// delegate the current thread is the UI thread.
				strip.BeginInvoke(new MethodInvoker(delegate
				{
					item.Text = "" + name;
					strip.Refresh();
				}));
			}
		}

		private static void Update()
		{
		}

		public static void DoStrip()
		{
			if (strip == null)
				return;

			// The strip must contain an item named "status"; otherwise status is null and the next
			// assignment throws.
			ToolStripItem status = FindItem(strip, "status");
			if (updateStart == null)
			{
				updateStart = new ThreadStart(Update);
			}
            status.Text = "(:";
            strip.Refresh();
			ThreadStart start = new ThreadStart(ShowThreadName);
			Thread thread = new Thread(start);
            thread.Name = "StatusBar";
            thread.Start();
		}
	}
}
