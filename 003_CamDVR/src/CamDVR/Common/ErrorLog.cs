/*
 * Appends one timestamped line per call to last_errors.log in the application's startup folder. A
 * lock makes concurrent callers write one after another, so their lines do not interleave.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CamDVR.Common
{
    /// <summary>
    /// Appends "time level text" lines to last_errors.log in the program folder.
    /// </summary>
    public static class ErrorLog
    {
        /// <summary>
        /// Because of Flags, a combined level such as Fail | Info prints as "Fail, Info" in the
        /// line.
        /// </summary>
        [Flags]
        public enum Level
        {
            Fail = 1,
            Success = 2,
            Info = 4
        }

        private static object lockThis = new object();

        public static void log(string text, Level level)
        {
            lock (lockThis)
            {
                File.AppendAllText(Path.Combine(Application.StartupPath, "last_errors.log"),
                                   DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + level + " " + text + Environment.NewLine);
            }
        }
    }
}
