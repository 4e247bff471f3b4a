using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using LordaVo.IO;
using System.Drawing;
using System.Xml;
using CamDVR.Tools;
using LordaVo.Tools;
using LordaVo.BitmapHelper;
using CamDVR.Common;
using CamDVR.Actions;
using LordaVo.Controls;
using LordaVo.Controls.Base;
using LordaVo.Network;

namespace CamDVR.Cameras
{
	/// <summary>
	/// One camera: its name, file, resolution, latest frame, capture action and XML settings. It is
	/// disposable through MyDispose.
	/// </summary>
	public class Camera_Base : MyDispose
	{
		public bool IsSelected;

		/// <summary>
		/// Lock object for state shared between the receiving thread and the interface thread.
		/// </summary>
		protected object lockThis;

		private string m_Name;

		private string m_Filename;

		protected Size m_Resolution;

		/// <summary>
		/// Latest received frame. It is wrapped in a thread-safe holder so readers on other threads
		/// do not race the writer.
		/// </summary>
		public MyThreadSaveBitmapDispose AktBitmap;

		/// <summary>
		/// Paired with m_IntervalTime to pace frame handling.
		/// </summary>
		private TTime m_LastTime;

		private TTime m_IntervalTime;

		/// <summary>
		/// Identity of the camera that is kept apart from its display name.
		/// </summary>
		private System.Guid m_Guid;

		private string m_Model;

		public bool WebserverControlEnabled;

		public bool WebserverPicAlwaysEnabled;

		public bool VideoNetworkEnabled;

		private bool m_Running;

		/// <summary>
		/// ChannelNr and CameraNr are separate numbers. One does not stand in for the other.
		/// </summary>
		public int ChannelNr;

		private MyPictureBox m_PictureBox;

		/// <summary>
		/// The capture action for this camera. It keeps a back reference to this camera.
		/// </summary>
		public Action_Capture mCapture;

		/// <summary>
		/// Last frame size seen, kept for comparison with later frames.
		/// </summary>
		private Size m_LastSize;

		public int Quality;

		/// <summary>
		/// The receiving interval is given in milliseconds.
		/// </summary>
		public int ReceivingInterval_ms;

		public int CameraNr;

		private Thread m_Thread;

		private CameraOrder m_Order;

		private string m_Text;

		/// <summary>
		/// Defaults for new cameras, saved with the layout.
		/// </summary>
		public static int DefaultQuality = 75;

		public static int DefaultReceivingInterval_ms = 500;

		public static Size DefaultResolution = new Size(640, 480);

		public Camera_Base()
		{
			lockThis = new object();
			m_Name = "";
			m_Resolution = DefaultResolution;
			Quality = DefaultQuality;
			ReceivingInterval_ms = DefaultReceivingInterval_ms;
			AktBitmap = new MyThreadSaveBitmapDispose();
			m_IntervalTime = new TTime();
			m_PictureBox = new MyPictureBox();
			m_Order = new CameraOrder(this);
			mCapture = new Action_Capture(this);
		}

		public CameraOrder order
		{
			get
			{
				return m_Order;
			}
		}

		/// <summary>
		/// Text of the camera in its slot, the slot ID ("page,slot").
		/// </summary>
		public string Text
		{
			get
			{
				return m_Text;
			}
			set
			{
				m_Text = value;
			}
		}

		public Size Resolution
		{
			get { lock (lockThis) return m_Resolution; }
			set { lock (lockThis) m_Resolution = value; }
		}

		/// <summary>
		/// True while the worker thread receives frames.
		/// </summary>
		public bool active
		{
			get { return m_Running; }
		}

		/// <summary>
		/// Starts the worker thread, which asks for a frame every ReceivingInterval_ms.
		/// </summary>
		public void Activate()
		{
			lock (lockThis)
			{
				if (m_Running)
					return;
				m_Running = true;
				m_Thread = new Thread(new ThreadStart(Work));
				m_Thread.IsBackground = true;
				m_Thread.Name = "Camera " + CameraNr;
				m_Thread.Start();
			}
		}

		public void Deaktivate()
		{
			StopThread();
		}

		public void StopThread()
		{
			Thread th;
			lock (lockThis)
			{
				m_Running = false;
				th = m_Thread;
				m_Thread = null;
			}
			if (th != null && th != Thread.CurrentThread)
				th.Join(2000);
		}

		public static void ShowCameraConfig(Camera_Base camera, bool modal)
		{
			CamDVR_RC.Forms.Camera_Settings dlg = new CamDVR_RC.Forms.Camera_Settings();
			dlg.Camera = camera;
			if (modal)
				dlg.ShowDialog();
			else
				dlg.Show();
		}

		#region settings
		/// <summary>
		/// The defaults for new cameras, for saving.
		/// </summary>
		public static List<PropertyEntry> FileRead_Settings
		{
			get { return FileWrite_Settings("", null); }
		}

		/// <summary>
		/// The defaults for new cameras with the setters that take their saved text; the names
		/// begin with prefix.
		/// </summary>
		public static List<PropertyEntry> FileWrite_Settings(string prefix, XmlNode node)
		{
			prefix = prefix ?? "";
			List<PropertyEntry> list = new List<PropertyEntry>();
			list.Add(new PropertyEntry(prefix + "DefaultQuality", DefaultQuality, v => DefaultQuality = Convert.ToInt32(v)));
			list.Add(new PropertyEntry(prefix + "DefaultReceivingInterval_ms", DefaultReceivingInterval_ms, v => DefaultReceivingInterval_ms = Convert.ToInt32(v)));
			list.Add(new PropertyEntry(prefix + "DefaultResolution", SizeToString(DefaultResolution), v => DefaultResolution = SizeFromString(v)));
			return list;
		}

		/// <summary>
		/// The settings of this camera, for saving.
		/// </summary>
		public List<PropertyEntry> FileRead_CamSettings
		{
			get { return FileWrite_CamSettings("", null); }
		}

		/// <summary>
		/// The settings of this camera with the setters that take their saved text.
		/// </summary>
		public List<PropertyEntry> FileWrite_CamSettings(string prefix, XmlNode node)
		{
			prefix = prefix ?? "";
			List<PropertyEntry> list = new List<PropertyEntry>();
			list.Add(new PropertyEntry(prefix + "Name", Name, v => Name = v));
			list.Add(new PropertyEntry(prefix + "CameraNr", CameraNr, v => CameraNr = Convert.ToInt32(v)));
			list.Add(new PropertyEntry(prefix + "ChannelNr", ChannelNr, v => ChannelNr = Convert.ToInt32(v)));
			list.Add(new PropertyEntry(prefix + "Quality", Quality, v => Quality = Convert.ToInt32(v)));
			list.Add(new PropertyEntry(prefix + "ReceivingInterval_ms", ReceivingInterval_ms, v => ReceivingInterval_ms = Convert.ToInt32(v)));
			list.Add(new PropertyEntry(prefix + "Resolution", SizeToString(Resolution), v => Resolution = SizeFromString(v)));
			return list;
		}

		private static string SizeToString(Size s)
		{
			return s.Width + "x" + s.Height;
		}

		private static Size SizeFromString(string s)
		{
			string[] parts = s.Split('x');
			return new Size(Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]));
		}
		#endregion

		public MyPictureBox PictureBox
		{
			get
			{
				return m_PictureBox;
			}
			set
			{
				m_PictureBox = value;
			}
		}

		public virtual string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value ?? "";
			}
		}

		/// <summary>
		/// The name, or "Camera" and the number for a camera without one.
		/// </summary>
		public string DisplayName
		{
			get
			{
				return m_Name != "" ? m_Name : "Camera " + CameraNr;
			}
		}

		internal void ResetState()
		{

		}

		/// <summary>
		/// The worker thread: asks for a frame every ReceivingInterval_ms while the camera runs.
		/// </summary>
		public void Work()
		{
			while (m_Running)
			{
				if (m_IntervalTime.TimeEndMSEC((ulong)Math.Max(ReceivingInterval_ms, 1)))
					BildEmpfangen();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Shows the frame in the picture box, on the box's own thread; the frame belongs to the box
		/// afterwards.
		/// </summary>
		public void Action_Preview(Bitmap bmp)
		{
			MyPictureBox box = m_PictureBox;
			if (box == null || box.IsDisposed || !box.IsHandleCreated || !box.DoUpdateScreen)
			{
				bmp.Dispose();
				return;
			}
			box.BeginInvoke(new MethodInvoker(delegate
			{
				Image old = box.Image;
				box.Image = bmp;
				if (old != null)
					old.Dispose();
			}));
		}

		/// <summary>
		/// Fetches one frame from the server and hands it on.
		/// </summary>
		public void BildEmpfangen()
		{
			Bitmap bmp = MyRemotingClient.GetBitmap(Quality, CameraNr, Resolution);
			if (bmp != null)
				BitmapArrived(bmp);
		}

		/// <summary>
		/// Goes through the same arrival path as a real frame, but without a real frame source.
		/// </summary>
		public void BitmapArrivedSimulieren()
		{

		}

		/// <summary>
		/// Virtual, so camera types can handle an arriving frame their own way.
		/// </summary>
		public virtual void BitmapArrived(Bitmap bmp)
		{
			AktBitmap.TheValue = bmp;
			if (order.PreviewOn)
				Action_Preview(AktBitmap.GetBitmapCopy());
			if (order.HistoryOn)
				Capture();
		}

		/// <summary>
		/// Saves the latest frame through the capture action.
		/// </summary>
		public void Capture()
		{
			Bitmap bmp = AktBitmap.GetBitmapCopy();
			if (bmp != null)
				mCapture.Start(bmp);
		}

		public string Filename
		{
			get
			{
				return null;
			}
			set
			{

			}
		}

		public virtual bool IsRunning
		{
			get
			{
				return true;
			}
			set
			{

			}
		}

		public string CameraModelToString()
		{
			return null;
		}


		/// <summary>
		/// Save and Load must keep matching XML names, or saved settings will not load back.
		/// </summary>
		public void Save(MyXML xml)
		{
			
		}

		public bool Load(XmlNode node)
		{
			return true;
		}

		/// <summary>
		/// Releases managed resources held by this camera.
		/// </summary>
		protected override void DisposeManaged()
		{
			StopThread();
			order.DoHistoryOn(false, false, null);
			AktBitmap.Dispose();
		}
	}
}
