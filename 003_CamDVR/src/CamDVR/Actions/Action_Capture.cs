using CamDVR.Cameras;
using CamDVR.Common;
using CamDVR.Properties;
using CamDVR.Tools;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using LordaVo.BitmapHelper;
using LordaVo.IO;
using LordaVo.Tools;

namespace CamDVR.Actions
{
	/// <summary>
	/// Saves captured frames for one camera in the chosen format. A filter stack and timing values
	/// go along with it.
	/// </summary>
	public class Action_Capture
	{
		public Format TheFormat;

		/// <summary>
		/// Counter kept per capture action.
		/// </summary>
		private int m_Counter;

		public MyThreadSaveBitmapDispose TheBitmap;

		public DateTime StartTime;

		public BitmapFilter_Stack FilterStack;

		protected TTime m_RunningTime;

		/// <summary>
		/// m_RunningTime, m_CalcTime and m_NeedingTime are separate timers for the capture work.
		/// </summary>
		protected TTime m_CalcTime;

		protected TTime m_NeedingTime;

		private Camera_Base m_Camera;

		public Filename TheFilename;

		protected object lockThis;

		private Thread m_Thread;

		public Action_Capture(Camera_Base cam)
		{
			m_Camera = cam;
			lockThis = new object();
			TheBitmap = new MyThreadSaveBitmapDispose();
			TheFilename = new Filename(".jpg");
			TheFormat = new Format();
			TheFormat.JPG = true;
		}

		/// <summary>
		/// Starts the saving work at the start of a recording: the file names begin anew, an empty
		/// folder becomes the camera's folder in the program folder. TheSaving_Thread is the
		/// matching thread entry point.
		/// </summary>
		public void StartSaving()
		{
			lock (lockThis)
			{
				TheFilename.Init();
				if (TheFilename.Dir == "")
					TheFilename.Dir = Path.Combine(Application.StartupPath, m_Camera.DisplayName);
				StartTime = DateTime.Now;
				if (m_Thread == null)
				{
					m_Thread = new Thread(new ThreadStart(TheSaving_Thread));
					m_Thread.IsBackground = true;
					m_Thread.Start();
				}
			}
		}

		/// <summary>
		/// Saves each frame handed over by Start while the camera's recording is on.
		/// </summary>
		public void TheSaving_Thread()
		{
			while (true)
			{
				Bitmap bmp;
				string filename;
				lock (lockThis)
				{
					if (!m_Camera.order.HistoryOn)
					{
						m_Thread = null;
						return;
					}
					lock (TheBitmap.LockThis)
					{
						bmp = TheBitmap.GetBitmap_WithoutLock;
						TheBitmap.GetBitmap_WithoutLock = null;
					}
					filename = bmp == null ? null : TheFilename.Build("");
					if (bmp != null)
						TheFilename.IncNumber();
				}
				if (bmp == null)
				{
					Thread.Sleep(10);
					continue;
				}
				using (bmp)
					SaveBitmap(bmp, filename);
			}
		}

		/// <summary>
		/// Saves the frame as JPG when that format is chosen; filename is without extension.
		/// </summary>
		private void SaveBitmap(Bitmap bmp, string filename)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(filename)));
			if (TheFormat.JPG)
			{
				EncoderParameters p = new EncoderParameters(1);
				p.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)m_Camera.Quality);
				bmp.Save(filename + ".jpg", Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid), p);
			}
		}

		/// <summary>
		/// Hands the frame to the saving thread; a frame it has not saved yet is replaced.
		/// </summary>
		public void Start(Bitmap bmp)
		{
			TheBitmap.TheValue = bmp;
		}

		/// <summary>
		/// Must mirror Load so a saved capture setup reads back the same.
		/// </summary>
		public void Save(MyXML xml)
		{

		}

		public void Load(XmlNode node)
		{

		}
	}
}
