/*
 * Base for disposable objects. One disposed flag guards release, so a subclass puts its cleanup
 * into DisposeManaged and DisposeUnmanaged, and each of these runs at most once.
 */
using System;

namespace CamDVR.Common
{
    public class MyDispose : IDisposable
    {
        private bool disposed;

        public MyDispose()
        {
        }

        /// <summary>
        /// True until the object is disposed.
        /// </summary>
        public bool IsSet
        {
            get { return !disposed; }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// With disposing false only the unmanaged part is released.
        /// </summary>
        public void Dispose(bool disposing)
        {
            // Dispose(true) releases both parts. Dispose(false) releases only the unmanaged part.
            // Either path sets the flag, so any later call does nothing.
            if (disposing)
                DisposeInternal();
            else if (!disposed)
            {
                disposed = true;
                DisposeUnmanaged();
            }
        }

        private void DisposeInternal()
        {
            if (disposed)
                return;
            // The flag is set before the hooks run, so a Dispose called from inside a hook returns
            // at once.
            disposed = true;
            DisposeManaged();
            DisposeUnmanaged();
        }

        protected virtual void DisposeUnmanaged()
        {
        }

        protected virtual void DisposeManaged()
        {
        }
    }
}
