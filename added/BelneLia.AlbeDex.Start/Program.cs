using System;
using System.Windows;
using BelneLia.AlbeDex.Infrastructure;

namespace BelneLia.AlbeDex.Start
{
    /// <summary>
    /// The AlbeDex executable: creates the WPF application, starts the AlbeDexBootstrapper (it loads the
    /// catalog's modules and shows the main window) and runs the application.
    /// It runs as the run-time UI, or as the UI its argument names (ConfigurationUI).
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application application = new Application();
            AlbeDexBootstrapper.Start(args.Length > 0 ? (AOLUtils.AOLAppTypeEnum)Enum.Parse(typeof(AOLUtils.AOLAppTypeEnum), args[0]) : AOLUtils.AOLAppTypeEnum.RunTimeUI);
            application.Run();
        }
    }
}
