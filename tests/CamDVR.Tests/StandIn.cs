namespace CamDVR.Tests
{
    /// <summary>
    /// The stand-in camera server, served once in the test process on 127.0.0.1:6150.
    /// </summary>
    public static class StandIn
    {
        public const string Url = "tcp://localhost:6150/" + LordaVo.Network.Shared.Stuff.ServiceName;
        private static bool started;

        public static void Start()
        {
            lock (typeof(StandIn))
            {
                if (!started)
                    CamDVR_Server.Program.Start(6150);
                started = true;
            }
        }
    }
}
