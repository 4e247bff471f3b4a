using System;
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
				lock (lockThis)
					return m_value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				lock (lockThis)
					m_value = value;
			}
		}

		/// <summary>
		/// Hands out a copy, so the caller can use or dispose it without holding the lock.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Bitmap GetBitmapCopy()
		{
			lock (lockThis)
			{
				Bitmap bmp = m_value as Bitmap;
				return bmp == null ? null : new Bitmap(bmp);
			}
		}

		/// <summary>
		/// IsTrue, IsFalse, IsNull and IsValid let callers test the value without reading it
		/// outside the lock.
		/// </summary>
		public bool IsTrue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { lock (lockThis) return m_value is bool && (bool)(object)m_value; }
		}

		public bool IsFalse
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { lock (lockThis) return m_value is bool && !(bool)(object)m_value; }
		}

		public bool IsNull
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { lock (lockThis) return m_value == null; }
		}

		public bool IsValid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { lock (lockThis) return IsSet && m_value != null; }
		}

		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MyThreadSaveValue()
		{
			lockThis = new object();
		}

		/// <summary>
		/// Starts the holder with an initial value, where the parameterless constructor leaves it
		/// at default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MyThreadSaveValue(T value)
			: this()
		{
			m_value = value;
		}

		/// <summary>
		/// Disposes the value held, if it is disposable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void DisposeManaged()
		{
			lock (lockThis)
			{
				if (m_value is IDisposable)
					((IDisposable)m_value).Dispose();
				m_value = default(T);
			}
		}
	}

	/// <summary>
	/// A variant that overrides TheValue: it disposes the value being replaced, if it is
	/// disposable. It shares the base lock and value field.
	/// </summary>
	public class MyThreadSaveValueDispose<T> : MyThreadSaveValue<T>
	{
		public override T TheValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return base.TheValue;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				lock (lockThis)
				{
					if (m_value is IDisposable && !ReferenceEquals(m_value, value))
						((IDisposable)m_value).Dispose();
					m_value = value;
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MyThreadSaveValueDispose()
		{

		}
	}
}
