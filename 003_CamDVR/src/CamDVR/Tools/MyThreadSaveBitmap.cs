/*
 * Holds one Bitmap behind a per-instance lock object and owns it. Replacing or transferring the
 * value disposes the old bitmap, and moves between holders take both locks and leave the source
 * empty. Readers that must not share the bitmap use GetBitmapCopy, which copies it under the lock.
 */
using System.Drawing;
using CamDVR.Common;

namespace CamDVR.Tools
{
	public class MyThreadSaveBitmap : MyDispose
	{
		protected object lockThis;
		protected Bitmap m_value;

		/// <summary>
		/// Settable so several holders can share one lock object; the setter itself takes no lock.
		/// </summary>
		public object LockThis
		{
		    get
		    {
		        return lockThis;
		    }
		    set
		    {
		        lockThis = value;
		    }
		}

	    /// <summary>
	    /// Reads and writes the field with no lock and without disposing the old bitmap.
	    /// </summary>
	    public Bitmap GetBitmap_WithoutLock
		{
		    get
		    {
		        return m_value;
		    }
		    set
		    {
		        m_value = value;
		    }
		}

	    public virtual Bitmap TheValue
		{
		    get
		    {
		        return m_value;
		    }
		    set
		    {
                lock (lockThis)
                {
                    if (m_value != null)
                        m_value.Dispose();
                    m_value = value;
                }
            }
		}

	    public void BitmapÜbertragen(MyThreadSaveBitmap von)
		{
			// Example: a holds A and b holds B; after a.BitmapÜbertragen(b), A is disposed, a
			// holds B and b is empty.
			lock (lockThis)
			{
				lock (von.lockThis)
				{
					if (m_value != null)
						m_value.Dispose();
					if (von.m_value == null)
						m_value = null;
					else
					{
						Bitmap e = von.m_value;
						von.m_value = null;
						m_value = e;
					}
				}
			}
		}

		/// <summary>
		/// Returns true only when this holder has a bitmap and nach is empty. The bitmap then moves
		/// to nach and this holder becomes empty, so nothing is disposed.
		/// </summary>
		public bool IsValidMoveNull(MyThreadSaveBitmapDispose nach)
		{
			if (nach == null)
				return false;

			lock (lockThis)
			{
				lock (nach.lockThis)
				{
					if (!nach.IsNull)
						return false;

					if (m_value == null)
						return false;

					nach.TheValue = m_value;
					m_value = null;
					return true;
				}
			}
		}

	    public Bitmap GetBitmapCopy()
		{
			lock (lockThis)
			{
				if (m_value == null)
					return null;
				else
					return new Bitmap(m_value);
			}
		}
		public Size GetBitmapSize()
		{
			lock (lockThis)
			{
				if (m_value == null)
					throw new System.InvalidOperationException("Bitmap is null!");
				else
					return m_value.Size;
			}
		}

	    public bool IsNull
	    {
	        get
	        {
	            lock (lockThis)
	            {
	                return m_value == null;
	            }
	        }
	    }

	    public bool IsValid
	    {
	        get
	        {
	            lock (lockThis)
	            {
	                return IsSet && m_value != null;
	            }
	        }
	    }

		protected override void DisposeManaged()
		{
			if (m_value != null)
			{
				m_value.Dispose();
				m_value = null;
			}
		}

		public MyThreadSaveBitmap()
		{
			lockThis = new object();
			m_value = null;
		}
	}

	public class MyThreadSaveBitmapDispose : MyThreadSaveBitmap
	{
	    /// <summary>
	    /// Disposes and clears the old bitmap first, so the base setter finds null and does not
	    /// dispose it again.
	    /// </summary>
	    public override Bitmap TheValue
	    {
	        get
	        {
	            return base.TheValue;
	        }
	        set
		    {
                lock (lockThis)
                {
                    if (m_value != null)
                    {
                        m_value.Dispose();
                        m_value = null;
                    }

                    base.TheValue = value;
                }
            }
		}
	}
}
