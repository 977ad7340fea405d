namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Makes the data path of a view model property from its text (a data path is held as its text).
    /// </summary>
    public static class CxvDataPath
    {
        public static string Create(string path)
        {
            return path;
        }
    }
}
