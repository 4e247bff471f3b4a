using System;
using LordaVo.IO;
using System.Drawing;
using System.Xml;
using CamDVR.Tools;
using LordaVo.Tools;
using LordaVo.BitmapHelper;
using CamDVR.Common;
using CamDVR.Managers;
using CamDVR.Actions;
using LordaVo.Controls;
using CamDVR.HelperBox;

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

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Camera_Base()
		{

		}

		public MyPictureBox PictureBox
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{

			}
		}

		// Properties
		public virtual string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{

			}
		}

		public string DisplayName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void ResetState()
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Work()
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Action_Preview(Bitmap bmp)
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void BildEmpfangen()
		{

		}

		/// <summary>
		/// Goes through the same arrival path as a real frame, but without a real frame source.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void BitmapArrivedSimulieren()
		{

		}

		/// <summary>
		/// Virtual, so camera types can handle an arriving frame their own way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void BitmapArrived(Bitmap bmp)
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Capture()
		{
			
		}

		public string Filename
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{

			}
		}

		public virtual bool IsRunning
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{

			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string CameraModelToString()
		{
			return null;
		}


		/// <summary>
		/// Save and Load must keep matching XML names, or saved settings will not load back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Save(MyXML xml)
		{
			
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Load(XmlNode m_doc)
		{
			return true;
		}

		/// <summary>
		/// Releases managed resources held by this camera.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void DisposeManaged()
		{

		}
	}
}
