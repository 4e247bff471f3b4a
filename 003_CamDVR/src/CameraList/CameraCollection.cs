/*
 * Wrapper around an ArrayList that is handed in through SetCameras and handed out again by
 * GetCameras. Number reads the list's Count, so SetCameras must run first; Program does this in
 * its constructor. Nothing is copied: both methods pass the same list reference.
 */
using System.Collections;

namespace CameraList
{
    #region CameraCollection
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

        public int Number
        {
            get { return this.cameras.Count; }
        }
        #endregion

        #region public methods

        public void Add(CamDVR.Cameras.Camera_Base camera)
        {
        }

        public void Remove(CamDVR.Cameras.Camera_Base camera)
        {
        }

        public CamDVR.Cameras.Camera_Base this[int index]
        {
            get { return null; }
        }

        public int GetCount()
        {
            return 0;
        }

        public void Clear()
        {
        }

        #region old stuff
        public void SetActive(bool active)
        {
        }
        #region dispose

        protected override void DisposeManaged()
        {
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
