namespace Strings
{
    /// <summary>
    /// Stand-in for the hidden string table: each string is its own key, nothing is decoded.
    /// </summary>
    public static class StringTable
    {
        public static string StringValue01
        {
            get { return "StringValue01"; }
        }

        public static string StringValue03
        {
            get { return "StringValue03"; }
        }
    }
}
