using System;
using System.Windows;
using BelneLia.GalvaLia.ShellComponent;

namespace BelneLia.GalvaLia.Start
{
    /// <summary>
    /// The GalvaLia executable: creates the WPF application, starts the GalvaLiaBootstrapper (it loads the
    /// catalog's modules and shows the main window) and runs the application.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            GalvaLiaBootstrapper.Start();
            application.Run();
        }
    }
}
