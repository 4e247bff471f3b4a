using System;

namespace LordaVo.Log
{
    /// <summary>
    /// Writes one line per message to the console: time, level, category and text.
    /// </summary>
    public class Log
    {
        public enum ELevel
        {
            eError,
            eInfo,
            eSuccess,
            Error = eError
        }

        public enum ECategory
        {
            eMain,
            eNetwork,
            Main = eMain
        }

        public static void W(ELevel level, ECategory category, string text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + level + " " + category + ": " + text);
        }

        public static void E(ECategory category, Exception ex)
        {
            W(ELevel.eError, category, ex.GetType().Name + ": " + ex.Message);
        }
    }
}
