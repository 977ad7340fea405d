namespace HysysShell.Infrastructure
{
    /// <summary>
    ///     Keys under which the RensaVex (Hysys) screens register their factories.
    ///     Each value is the field name itself.
    /// </summary>
    public static class ScreenFactoryKeys
    {
        public static string UOSGFactory = "UOSGFactory";
        public static string ICSGFactory = "ICSGFactory";
    }
}
