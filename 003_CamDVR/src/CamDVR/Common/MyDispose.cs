using System;

namespace CamDVR.Common
{
    /// <summary>
    /// Base for classes that split their cleanup into managed and unmanaged parts through the two
    /// virtual hooks.
    /// </summary>
    public class MyDispose : IDisposable
    {
        /// <summary>
        /// Marks the object as already disposed, so repeated Dispose calls can be recognised.
        /// </summary>
        private bool disposed;

        public MyDispose()
        {
        }

        public void Dispose()
        {
        }

        private void DisposeInternal()
        {
        }

        protected virtual void DisposeUnmanaged()
        {
        }

        protected virtual void DisposeManaged()
        {
        }
    }
}
