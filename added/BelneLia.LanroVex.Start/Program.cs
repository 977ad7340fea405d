using System;
using System.Windows;
using BelneLia.LanroVex.Infrastructure;

namespace BelneLia.LanroVex.Start
{
    /// <summary>
    /// The LanroVex executable: creates the WPF application, starts the LanroVexBootstrapper (it loads the
    /// catalog's modules and shows the main window) and runs the application.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            LanroVexBootstrapper.Start();
            application.Run();
        }
    }
}
