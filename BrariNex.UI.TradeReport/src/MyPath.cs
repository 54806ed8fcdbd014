namespace BrariNex.UI.TradeReport
{
    /// <summary>
    /// Path joining for the HS30 export folders and zip file.
    /// </summary>
    public static class MyPath
    {
        public static string Combine(string path1, string path2)
        {
            return System.IO.Path.Combine(path1, path2);
        }
    }
}
