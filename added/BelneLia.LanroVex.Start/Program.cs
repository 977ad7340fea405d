using System;
using System.IO;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.Start
{
    /// <summary>
    /// The LanroVex executable: creates the WPF application, starts the LanroVexBootstrapper (it loads the
    /// catalog's modules and shows the main window), opens the simulation-host case file named as the argument
    /// and runs the application.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application application = new Application();
            LanroVexBootstrapper bootstrapper = LanroVexBootstrapper.Start();
            // The simulation events follow the application's active document from here on.
            SimulationEventNotification.RegisterApplication(bootstrapper.Container.Resolve<ITormedorApplication>(), bootstrapper.Container);
            if (args.Length > 0)
                OpenCase(bootstrapper.Container, args[0]);
            application.Run();
        }

        /// <summary>
        /// Does the host simulator's part: the case runs in the simulation host (stubs/CydaRa), which ships beside
        /// this start; the opened case is the one the forms open over, and the host's application object over it is
        /// the "RootApplicationObject" the LanroVex screens ask for. The case's document is the application's active
        /// document (the application is the container's ITormedorApplication).
        /// </summary>
        public static CxsCase OpenCase(IUnityContainer container, string caseFilePath)
        {
            BelneLia.CydaRa.AdapterSdk.CxsAdapterServices.RegisterAdapterTraits(new CxsSimulationHost.SimulationHostAdapterTraits());
            var cxsCase = new CxsCase { CaseFilePath = caseFilePath, CaseWorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(caseFilePath)) };
            cxsCase.OpenCase();
            container.RegisterInstance(cxsCase);
            container.RegisterInstance<object>("RootApplicationObject", new CxsSimulationHost.SimulationHostHapp(cxsCase));
            ITormedorApplication application = container.Resolve<ITormedorApplication>();
            var document = new TormedorDocument(application, cxsCase);
            container.RegisterInstance<ITormedorDocument>(document);
            application.ActiveDocument = document;
            return cxsCase;
        }
    }
}
