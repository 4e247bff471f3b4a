namespace LordaVo.Controls
{
    /// <summary>
    /// Stand-in for the hidden language strings: SI(id) returns the key "#id" and decodes nothing.
    /// </summary>
    public static class LC
    {
        public static string SI(int id)
        {
            return "#" + id;
        }
    }
}
