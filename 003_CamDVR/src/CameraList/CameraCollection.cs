using System.Collections;

namespace CameraList
{
    #region CameraCollection
    /// <summary>
    /// Holds the camera list as an untyped ArrayList.
    /// </summary>
    class CameraCollection : CamDVR.Common.MyDispose
    {
        private ArrayList cameras;

        #region protected methods
        public System.Collections.ArrayList GetCameras()
        {
            return cameras;
        }

        public void SetCameras(System.Collections.ArrayList list)
        {
            cameras = list;
        }

        /// <summary>
        /// Throws if no list has been set through SetCameras, because cameras starts as null.
        /// </summary>
        public int Number
        {
            get { return this.cameras.Count; }
        }
        #endregion

        #region public methods

        public void Add(CamDVR.Cameras.Camera_Base camera)
        {
            if (cameras == null)
                cameras = new ArrayList();
            cameras.Add(camera);
        }

        public void Remove(CamDVR.Cameras.Camera_Base camera)
        {
            if (cameras != null)
                cameras.Remove(camera);
        }

        /// <summary>
        /// Null for an index outside the list.
        /// </summary>
        public CamDVR.Cameras.Camera_Base this[int index]
        {
            get
            {
                if (cameras == null || index < 0 || index >= cameras.Count)
                    return null;
                return (CamDVR.Cameras.Camera_Base)cameras[index];
            }
        }

        public int GetCount()
        {
            return cameras == null ? 0 : cameras.Count;
        }

        /// <summary>
        /// Disposes the cameras and empties the list.
        /// </summary>
        public void Clear()
        {
            if (cameras == null)
                return;
            foreach (CamDVR.Cameras.Camera_Base camera in cameras)
                camera.Dispose();
            cameras.Clear();
        }

        #region old stuff
        public void SetActive(bool active)
        {
            if (cameras == null)
                return;
            foreach (CamDVR.Cameras.Camera_Base camera in cameras)
            {
                if (active)
                    camera.Activate();
                else
                    camera.Deaktivate();
            }
        }
        #region dispose

        protected override void DisposeManaged()
        {
            Clear();
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
