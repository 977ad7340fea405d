using System;
using System.IO;
using System.Linq;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    /// <summary>
    /// Start of the equipment analysis (PSV sizing) client on the common shell: registers its application
    /// and loads the CydaRa view models, the common screens, the help integration and the PSV module.
    /// PSVPlusModule is the alternative navigator of the same services, so only PSVModule is loaded.
    /// </summary>
    public class EquipmentAnalysisBootstrapper : CommonShellBootstrapper
    {
        public static EquipmentAnalysisBootstrapper Start()
        {
            EquipmentAnalysisBootstrapper bootstrapper = new EquipmentAnalysisBootstrapper();
            bootstrapper.Run();
            bootstrapper.ShowMainWindow();
            return bootstrapper;
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            // The cases this client opens run in the simulation host (stubs/CydaRa), which ships beside it.
            BelneLia.CydaRa.AdapterSdk.CxsAdapterServices.RegisterAdapterTraits(new CxsSimulationHost.SimulationHostAdapterTraits());
            Container.RegisterType<IShellApplication, EquipmentAnalysisApplication>(new ContainerControlledLifetimeManager());
            // The host simulator's part of the PSV messages and its names and commands, over the simulation host's case.
            Container.RegisterType<BelneLia.EquipmentAnalysis.Infrastructure.IPSVMessager, SimulationHostPSVMessager>(new ContainerControlledLifetimeManager());
            Container.RegisterType<BelneLia.EquipmentAnalysis.Infrastructure.ISimMsgDictionary, SimulationHostMsgDictionary>(new ContainerControlledLifetimeManager());
        }

        protected override IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog()
                .AddModule(typeof(BelneLia.CydaRa.CxsViewModel.CxsViewModelModule))
                .AddModule(typeof(BelneLia.Visualisation.CommonShell.CommonScreens.Module))
                .AddModule(typeof(BelneLia.HtmlHelp.HelpIntegration.HtmlHelpIntegrationModule))
                .AddModule(typeof(PSVModule));
        }
    }

    public class EquipmentAnalysisApplication : CommonShellApplication
    {
        public EquipmentAnalysisApplication(IUnityContainer container)
            : base(container)
        {
        }

        protected override Type ShellMainWindowType
        {
            get { return typeof(CommonShellWindow); }
        }

        private bool _psvRibbonsShown;

        /// <summary>
        /// Does the host simulator's part on the main window's first activation: the PSV home and reports ribbon tabs go on
        /// the shell's ribbon, and a simulation-host case file named on the command line is opened in the safety environment.
        /// </summary>
        protected override void OnShellMainWindowActivated(object sender, EventArgs e)
        {
            base.OnShellMainWindowActivated(sender, e);
            CommonShellWindow window = sender as CommonShellWindow;
            if (_psvRibbonsShown || window == null || window.Ribbon == null)
                return;
            _psvRibbonsShown = true;
            var messager = Container.Resolve<BelneLia.EquipmentAnalysis.Infrastructure.IPSVMessager>();
            window.Ribbon.Tabs.Add(new PSVHomeRibbon(Container, messager));
            var reports = new ReportsRibbon(Container, messager);
            foreach (var tab in reports.Tabs.ToList())
            {
                reports.Tabs.Remove(tab);
                window.Ribbon.Tabs.Add(tab);
            }
            string caseFilePath = Environment.GetCommandLineArgs().Skip(1).FirstOrDefault(File.Exists);
            if (caseFilePath != null)
                OpenCase(caseFilePath);
        }

        /// <summary>
        /// Opens a simulation-host case file as the client's case and enters the safety environment on it, the PSV case
        /// keyed by the file's name; false when the PSV case could not be opened.
        /// </summary>
        public bool OpenCase(string caseFilePath)
        {
            // The PSV case looks for its old database beside the case, in the case's working directory.
            var cxsCase = new BelneLia.CydaRa.CxsCase { CaseFilePath = caseFilePath, CaseWorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(caseFilePath)) };
            cxsCase.OpenCase();
            Container.RegisterInstance(cxsCase);
            BelneLia.EquipmentAnalysis.Infrastructure.CxsCaseHelper.Container = Container;
            var psvApplication = Container.Resolve<PSVApplication>();
            string caseKey = Path.GetFileNameWithoutExtension(caseFilePath);
            if (!psvApplication.OpenNewPSVCase(new BelneLia.Adb.AdbTop(), caseKey))
                return false;
            psvApplication.EnterSafetyEnvironment(caseKey);
            return true;
        }
    }
}
