namespace Runtime2
{
    /// <summary>
    /// Stand-in for the hidden string lookup: it returns the key "#id" and decodes nothing.
    /// </summary>
    public static class Bootstrapper
    {
        public static string GSxRuvVKrL(int id)
        {
            return "#" + id;
        }
    }
}
