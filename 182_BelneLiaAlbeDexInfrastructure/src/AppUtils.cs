namespace AOLUtils
{
    /// <summary>
    /// What the AlbeDex client shows of itself.
    /// </summary>
    public static class AppUtils
    {
        /// <summary>The product's name, with the part of it the client runs as.</summary>
        public static string ProductName
        {
            get { return AppContentBase.AOLApplicationType == AOLAppTypeEnum.ConfigurationUI ? "AlbeDex Configuration" : "AlbeDex"; }
        }
    }
}
