using System;
using CamDVR.Cameras;

namespace LordaVo.Controls
{
    /// <summary>
    /// Creates cameras from the class names the server and the saved files use.
    /// </summary>
    public static class RemotingTypeStruct
    {
        /// <summary>
        /// A class of CamDVR.Cameras by its short name, else by its full name.
        /// </summary>
        public static Type GetType(string typeName)
        {
            return typeof(Camera_Base).Assembly.GetType("CamDVR.Cameras." + typeName) ??
                   typeof(Camera_Base).Assembly.GetType(typeName, true);
        }

        public static object CreateBase(Type t, object arg)
        {
            return arg == null ? Activator.CreateInstance(t) : Activator.CreateInstance(t, arg);
        }
    }
}
