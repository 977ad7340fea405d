using System;
using System.Windows;
using BelneLia.EDR.Modules.ShellComponents;

namespace BelneLia.EDR.Start
{
    /// <summary>
    /// The EDR executable: creates the WPF application, starts the EDRBootstrapper (it loads the
    /// catalog's modules and shows the main window) and runs the application.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            EDRBootstrapper.Start();
            application.Run();
        }
    }
}
