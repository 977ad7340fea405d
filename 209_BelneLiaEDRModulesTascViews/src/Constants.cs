namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Names the shell and tube screens share.
    /// </summary>
    public static class Constants
    {
        /// <summary>The engine's name of the shell and tube application.</summary>
        public const string TascApp = BelneLia.EDR.Infrastructure.ApplicationNames.Tasc;

        /// <summary>The scalar holding the program (run) mode the ribbon's mode menu shows.</summary>
        public const string RunModeMenu_Scalar = "TascProgMode";
    }
}
