using System;

namespace LordaVo.Controls
{
    public static class PropertyParser
    {
        public static bool IsTrue(string value)
        {
            Exception error;
            return IsTrue(value, out error);
        }

        /// <summary>
        /// "true" or "false", ignoring case and blanks; any other text is false and gives the
        /// error.
        /// </summary>
        public static bool IsTrue(string value, out Exception error)
        {
            bool b;
            error = null;
            if (value != null && bool.TryParse(value.Trim(), out b))
                return b;
            error = new FormatException("'" + value + "' ist kein Wahrheitswert.");
            return false;
        }
    }
}
