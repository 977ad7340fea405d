using System;
using System.Windows;
using BelneLia.RensaVex.Infrastructure;

namespace BelneLia.RensaVex.Start
{
    /// <summary>
    /// The RensaVex executable: creates the WPF application, starts the RensaVexBootstrapper (it loads the
    /// catalog's modules and shows the main window) and runs the application.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            RensaVexBootstrapper.Start();
            application.Run();
        }
    }
}
