using System;
using System.IO;
using System.Windows;
using BelneLia.RensaVex.Infrastructure;

namespace BelneLia.RensaVex.Start
{
    /// <summary>
    /// The RensaVex executable: creates the WPF application, starts the RensaVexBootstrapper (it loads the
    /// catalog's modules and shows the main window), opens the EDR case file named as the argument (a case the
    /// engine refuses is reported with its error) and runs the application.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application application = new Application();
            RensaVexBootstrapper bootstrapper = RensaVexBootstrapper.Start();
            if (args.Length > 0)
            {
                try
                {
                    bootstrapper.OpenCase(args[0]);
                }
                catch (IOException e)
                {
                    MessageBox.Show(e.Message, "RensaVex", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            application.Run();
        }
    }
}
