using LordaVo.Tools;
using System.Drawing;
using LordaVo.BitmapHelper;
using CamDVR.Common;

namespace CamDVR.Tools
{
	/// <summary>
	/// Holds a value of type T behind a lock so several threads can read and write it.
	/// </summary>
	public class MyThreadSaveValue<T> : MyDispose
	{
		/// <summary>
		/// Guards m_value. Every access to the value has to take this lock.
		/// </summary>
		protected object lockThis;

		protected T m_value;

		public virtual T TheValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(T);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{

			}
		}

		/// <summary>
		/// Hands out a copy, so the caller can use or dispose it without holding the lock.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Bitmap GetBitmapCopy()
		{
			return null;
		}

		/// <summary>
		/// IsTrue, IsFalse, IsNull and IsValid let callers test the value without reading it
		/// outside the lock.
		/// </summary>
		public bool IsTrue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
		}

		public bool IsFalse
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
		}

		public bool IsNull
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
		}

		public bool IsValid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return true; }
		}

		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MyThreadSaveValue()
		{

		}

		/// <summary>
		/// Starts the holder with an initial value, where the parameterless constructor leaves it
		/// at default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MyThreadSaveValue(T value)
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void DisposeManaged()
		{

		}
	}

	/// <summary>
	/// A variant that overrides TheValue. It shares the base lock and value field.
	/// </summary>
	public class MyThreadSaveValueDispose<T> : MyThreadSaveValue<T>
	{
		public override T TheValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(T);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{

			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MyThreadSaveValueDispose()
		{

		}
	}
}
