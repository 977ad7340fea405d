using System.IO;
using System.Linq;

namespace BelneLia.Exchange.AddIn
{
    /// <summary>
    /// How a downloaded tool is started.
    /// </summary>
    public enum LaunchToolMode
    {
        ErrorLaunch = -1,
        Executable = 0,
        ItegratedWithCommonShell,
        ItegratedWithAddInSample,
        UIDialogMode = ItegratedWithCommonShell
    }

    /// <summary>
    /// Action codes an add-in sends to its host.
    /// </summary>
    public static class AddInActionCode
    {
        public const string SelectedResultXML = "SelectedResultXML";
    }

    public static class Utilities
    {
        /// <summary>
        /// The add-in assembly of a tool laid out as an add-in pipeline (an AddIns folder under the tool folder), else empty.
        /// </summary>
        public static string GetCalveRiaAddInPath(string pathOfTool)
        {
            string addIns = Path.Combine(pathOfTool, "AddIns");
            if (!Directory.Exists(addIns))
                return string.Empty;
            return Directory.GetFiles(addIns, "*.dll", SearchOption.AllDirectories).FirstOrDefault() ?? string.Empty;
        }
    }
}
