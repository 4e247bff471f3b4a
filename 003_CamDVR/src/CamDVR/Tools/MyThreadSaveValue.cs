/*
 * A value holder with a lock object and a stored field, disposed through MyDispose. As written,
 * the getter of TheValue returns default(T) and its setter stores nothing, GetBitmapCopy returns
 * null, every Is property returns true, and the subclass overrides TheValue the same way.
 */
using LordaVo.Tools;
using System.Drawing;
using LordaVo.BitmapHelper;
using CamDVR.Common;

namespace CamDVR.Tools
{
	public class MyThreadSaveValue<T> : MyDispose
	{
		protected object lockThis;

		protected T m_value;

		public virtual T TheValue
		{
			get
			{
				return default(T);
			}
			set
			{

			}
		}

		public Bitmap GetBitmapCopy()
		{
			return null;
		}

		public bool IsTrue
		{
			get { return true; }
		}

		public bool IsFalse
		{
			get { return true; }
		}

		public bool IsNull
		{
			get { return true; }
		}

		public bool IsValid
		{
			get { return true; }
		}

		public MyThreadSaveValue()
		{

		}

		public MyThreadSaveValue(T value)
		{

		}

		protected override void DisposeManaged()
		{

		}
	}

	public class MyThreadSaveValueDispose<T> : MyThreadSaveValue<T>
	{
		public override T TheValue
		{
			get
			{
				return default(T);
			}
			set
			{

			}
		}

		public MyThreadSaveValueDispose()
		{

		}
	}
}
