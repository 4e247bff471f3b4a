using System.Collections.Generic;

namespace CamDVR.Common
{
    /// <summary>
    /// The local scheduler and the camera orders that take part in it.
    /// </summary>
    public class Scheduler
    {
        private static Scheduler m_Instance = new Scheduler();
        private List<CameraOrder> m_Orders = new List<CameraOrder>();

        public static Scheduler SchedulerInstance
        {
            get { return m_Instance; }
        }

        /// <summary>
        /// False when the order takes part already.
        /// </summary>
        public bool AddCameraorder(CameraOrder order)
        {
            lock (m_Orders)
            {
                if (m_Orders.Contains(order))
                    return false;
                m_Orders.Add(order);
                return true;
            }
        }

        public bool RemoveCameraorder(CameraOrder order)
        {
            lock (m_Orders)
            {
                return m_Orders.Remove(order);
            }
        }
    }
}
