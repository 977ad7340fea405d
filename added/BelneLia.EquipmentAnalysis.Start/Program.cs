using System;
using System.Windows;
using BelneLia.EquipmentAnalysis.UserInterface;

namespace BelneLia.EquipmentAnalysis.Start
{
    /// <summary>
    /// The equipment analysis executable: creates the WPF application, starts the EquipmentAnalysisBootstrapper (it loads the
    /// catalog's modules and shows the main window) and runs the application.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            EquipmentAnalysisBootstrapper.Start();
            application.Run();
        }
    }
}
