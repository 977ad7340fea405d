namespace AOLUtils
{
    /// <summary>
    /// The AlbeDex client runs either as the run-time UI or as the configuration UI.
    /// </summary>
    public enum AOLAppTypeEnum
    {
        RunTimeUI,
        ConfigurationUI
    }

    /// <summary>
    /// What the AlbeDex client is started as, shared by its modules.
    /// </summary>
    public class AppContentBase
    {
        public static AOLAppTypeEnum AOLApplicationType { get; set; }
        public static bool IsInSimulator { get; set; }
    }
}
