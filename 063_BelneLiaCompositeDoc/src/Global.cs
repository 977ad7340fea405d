namespace BelneLia.CompositeDoc
{
    /// <summary>
    /// Looks up the localized texts of this assembly by resource name.
    /// </summary>
    internal static class Global
    {
        internal static string GetString(string name)
        {
            return Strings.ResourceManager.GetString(name, Strings.Culture);
        }
    }
}
