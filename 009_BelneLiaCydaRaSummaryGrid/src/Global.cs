namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// Looks up the summary grid's localized strings by key; a missing key gives an empty string.
    /// </summary>
    internal class Global
    {
        internal static string GetString(string key)
        {
            var text = string.Empty;
            try
            {
                text = Strings.ResourceManager.GetString(key, Strings.Culture) ?? string.Empty;
            }
            catch { }
            return text;
        }
    }
}
