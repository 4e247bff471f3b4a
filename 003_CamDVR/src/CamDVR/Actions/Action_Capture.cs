using CamDVR.Cameras;
using CamDVR.Common;
using CamDVR.Properties;
using CamDVR.Tools;
using System;
using System.Drawing;
using System.Drawing.Imaging;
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

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Action_Capture(Camera_Base cam)
		{

		}

		/// <summary>
		/// Starts the saving work. TheSaving_Thread is the matching thread entry point.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void StartSaving()
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void TheSaving_Thread()
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SaveBitmap(Bitmap bmp, string filename)
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Start(Bitmap bmp)
		{

		}

		/// <summary>
		/// Must mirror Load so a saved capture setup reads back the same.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Save(MyXML xml)
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Load(XmlNode node)
		{

		}
	}
}
