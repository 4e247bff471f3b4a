/*
 * Provides the base for background downloads. Start runs the virtual Download method on a new
 * thread with the given priority and records the start time. Calling Start again while the thread
 * runs starts nothing new. It only checks whether 60 seconds have passed, and if so stops the work
 * and invokes KeineDaten. Stop ends the work by joining or aborting the thread and killing load,
 * while Ignore only sets m_ignore and load.beenden.
 */
namespace LordaVo.Info
{
    using System.Threading;

    /// <summary>
    /// Diese Klasse wird genutzt zum Herunterladen einer Datei über einen URL.
    /// </summary>
    class UrlGet
    {
        public delegate void NichtEmpfangen();
        protected string m_Url;
        protected Thread th = null;
        protected bool m_running;
        protected bool m_ignore = false;
        protected string m_username;
        protected string m_password;
        protected WebDownload load = null;
        protected TTime m_runningTime = new TTime();
        /// <summary>
        /// Callback invoked by NichtGeklappt when a download times out; when null, nothing is
        /// called.
        /// </summary>
        public NichtEmpfangen KeineDaten = null;

        public UrlGet()
        {
            th = null;
            m_Url = "";
            m_running = false;
            m_username = string.Empty;
            m_password = string.Empty;
        }

        /// <summary>
        /// The finalizer runs Stop, so a thread still alive at collection is joined or aborted.
        /// </summary>
        ~UrlGet()
        {
            this.Stop();
        }

        public string URL
        {
            get
            {
                return m_Url;
            }

            set
            {
                m_Url = value;
            }
        }

        public string Username
        {
            get
            {
                return m_username;
            }
            set
            {
                m_username = value;
            }
        }

        public string Password
        {
            get
            {
                return m_password;
            }
            set
            {
                m_password = value;
            }
        }

        /// <summary>
        /// Method to start the downloading process.
        /// </summary>
        /// <param name="priority"> The priority</param>
        public void Start(ThreadPriority priority)
        {
            // A second Start serves as a timeout poll: after 60 seconds the work is stopped and
            // the callback fires, and otherwise the call does nothing.
            if (m_running)
            {
                if (m_runningTime.TimeOutSEC(60))
                {
                    this.Stop();
                    this.NichtGeklappt();
                }
            }
            else
            {
                m_ignore = false;
                m_running = true;
                th = new Thread(new ThreadStart(Download));
                th.Priority = priority;
                th.Start();
                this.m_runningTime.Start();
            }
        }

        public void Lowest()
        {
            if (th != null)
                th.Priority = ThreadPriority.Lowest;
        }

        /// <summary>
        /// Waits up to 50 ms for the thread and aborts it if it is still running. It then kills
        /// load and clears the running state, and any exception is swallowed.
        /// </summary>
        public void Stop()
        {
            try
            {
                if (!th.Join(50))
                {
                    if (IsRunning())
                    {
                        th.Abort();
                    }
                }
                th = null;
                if (load != null)
                    load.Kill();
                load = null;
                m_running = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does nothing here; the thread created by Start runs this, so the download work comes
        /// from an override.
        /// </summary>
        protected virtual void Download()
        {
        }

        public virtual void Ignore()
        {
            this.m_ignore = true;
            if (load != null)
                load.beenden = true;
        }

        public bool IsRunning()
        {
            if (th == null)
                return false;
            // The thread counts as running when neither the Unstarted nor the Stopped flag is set,
            // so a sleeping or waiting thread still counts.
            if ((th.ThreadState & (ThreadState.Unstarted | ThreadState.Stopped)) == 0)
                return true;
            return false;
        }

        public void NichtGeklappt()
        {
            if (KeineDaten != null)
                KeineDaten();
        }
    }
}
