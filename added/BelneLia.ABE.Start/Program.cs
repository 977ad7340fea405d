using System;
using System.Windows;
using BelneLia.ABE.SimulationHost;

namespace BelneLia.ABE.Start
{
    /// <summary>
    /// The ABE plug-in host executable: creates the WPF application, starts the AbePlugInHost (it loads the
    /// catalog's modules and shows the main window) and runs the application.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            AbePlugInHost.Start();
            application.Run();
        }
    }
}
