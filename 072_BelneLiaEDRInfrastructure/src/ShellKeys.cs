namespace BelneLia.EDR.Infrastructure
{
    /// <summary>Keys of the shell's own screens.</summary>
    public static class EDRScreenKeys
    {
        public const string RunStatusKey = "RunStatus";
    }

    /// <summary>Names EDR registers under with outside services.</summary>
    public static class ApplicationConstants
    {
        public static class EDRApplication
        {
            public const string APPLICATION_NAME = "EDR";
        }
    }

    /// <summary>The region each application's views are shown in.</summary>
    public static class RegionNames
    {
        public static string GetRegionNameByApp(string appName)
        {
            return appName + "Region";
        }
    }

    /// <summary>
    /// The form whose controls the variable search has highlighted; cleared when the search closes
    /// and another form becomes active.
    /// </summary>
    public static class HighLightControlHelper
    {
        public static FormViewModelBase FormViewModel { get; set; }

        public static void ClearHighLight()
        {
            FormViewModel = null;
        }
    }
}

namespace BelneLia.EDR.Infrastructure
{
    /// <summary>The simulator console screen of Tasc and Acol.</summary>
    public static class ConsoleViewModel
    {
        public const string ViewName = "Console";
    }
}
