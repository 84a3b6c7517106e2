namespace QuickMove.Common.Global
{
    /// <summary>
    /// Fixed values shared by QuickMove's parts.
    /// </summary>
    public static class Values
    {
        public static string LogFileName = "QuickMove.log";
    }

    public static class StringTable
    {
        public static string CachePath = System.IO.Path.Combine(TextTransform.GetCommonDataFolder(), "Cache");
    }
}
