using System;
using System.Drawing;

namespace CamDVR.Common
{
    /// <summary>
    /// Motion detection of a camera: while it runs it compares each frame with the one before.
    /// </summary>
    public class Detector
    {
        private Bitmap m_Last;

        public bool Running { get; private set; }

        /// <summary>
        /// The frames that differed from the frame before.
        /// </summary>
        public int MotionCount { get; private set; }

        public void Start()
        {
            Running = true;
        }

        public void Stop(bool wait)
        {
            lock (this)
            {
                Running = false;
                if (m_Last != null)
                    m_Last.Dispose();
                m_Last = null;
            }
        }

        /// <summary>
        /// Counts motion when, with both frames scaled to 32x24, a pixel's brightness changed by
        /// more than 0.1 since the frame before. Does nothing while the detector does not run.
        /// </summary>
        public void Compare(Bitmap bmp)
        {
            lock (this)
            {
                if (!Running)
                    return;
                Bitmap small = new Bitmap(bmp, 32, 24);
                if (m_Last != null)
                {
                    for (int i = 0; i < 32 * 24; i++)
                    {
                        if (Math.Abs(small.GetPixel(i % 32, i / 32).GetBrightness() - m_Last.GetPixel(i % 32, i / 32).GetBrightness()) > 0.1f)
                        {
                            MotionCount++;
                            break;
                        }
                    }
                    m_Last.Dispose();
                }
                m_Last = small;
            }
        }
    }
}
