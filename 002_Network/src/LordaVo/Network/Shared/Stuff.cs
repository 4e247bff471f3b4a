namespace LordaVo.Network.Shared
{
    public class Stuff
    {
        /// <summary>
        /// Name under which the server publishes the SingletonObject.
        /// </summary>
        public const string ServiceName = "CamDVR";
    }
}
