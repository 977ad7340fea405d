using System;
using System.IO;
using System.Linq;
using ATVInterfacesVB;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// Start of the RensaVex client on the common shell: registers the RensaVex application and the
    /// engine session services, and loads its modules. The summary grid screens module and the
    /// SyroVia engine wrapper reference this assembly, so they are named by type name.
    /// </summary>
    public class RensaVexBootstrapper : CommonShellBootstrapper
    {
        public static RensaVexBootstrapper Start()
        {
            RensaVexBootstrapper bootstrapper = new RensaVexBootstrapper();
            bootstrapper.Run();
            bootstrapper.ShowMainWindow();
            return bootstrapper;
        }

        /// <summary>
        /// Opens an EDR case file in the engine service as the simulator does: each exchanger of the case is solved on
        /// opening, then the dashboard panel hears that the case opened (and, first, that the case open before closed).
        /// A case the engine cannot open is refused with the engine's own error.
        /// </summary>
        public void OpenCase(string caseFilePath)
        {
            IATVService service = Container.Resolve<IATVService>();
            DashboardPanelAgent agent = (DashboardPanelAgent)Container.Resolve<IDashboardPanelAgent>();
            bool caseWasOpen = !string.IsNullOrEmpty(service.Filename);
            if (!service.LoadApp(caseFilePath, service.Language))
            {
                throw new IOException(service.GetExecError(service.GetExecErrorNum(), caseFilePath, service.Language));
            }
            if (caseWasOpen)
            {
                agent.OnCaseClosed();
            }
            foreach (string name in service.Apps.Keys.ToList())
            {
                service.RunApp(name, 0);
            }
            agent.OnCaseOpened();
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            // The cases this client opens run in the simulation host (stubs/CydaRa), which ships beside it.
            BelneLia.CydaRa.AdapterSdk.CxsAdapterServices.RegisterAdapterTraits(new CxsSimulationHost.SimulationHostAdapterTraits());
            Container.RegisterType<IShellApplication, RensaVexApplication>(new ContainerControlledLifetimeManager());
            Container.RegisterInstance(typeof(IHysysAppSession), Activator.CreateInstance(Type.GetType("SyroVia.CHysysAppSession, SyroVia", true), new object[] { false }));
            Container.RegisterType(typeof(IHysysViewableCreator), Type.GetType("SyroVia.CHysysViewableCreator, SyroVia", true), new ContainerControlledLifetimeManager());
            // The dashboards' agents: the exchangers of the EDR engine's case (the engine stand-in's) and the economics.
            Container.RegisterType<ATVInterfacesVB.IATVService, ATVDataServer.ATVService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<BelneLia.ActivationDashboard.Infrastructure.Contracts.IEdrActivationAgent, EdrActivationAgent>(new ContainerControlledLifetimeManager());
            Container.RegisterType<BelneLia.ActivationDashboard.Infrastructure.Contracts.IEconomicAnalysisAgent, EconomicAnalysisAgent>(new ContainerControlledLifetimeManager());
            // The panel's agent (state version, the engine's runs, the cases the start opens) and the flowsheet's
            // highlight service, which the EDR item colours the exchangers with (a stand-in: the flowsheet is the
            // native engine's, which does not run here).
            Container.RegisterType<IDashboardPanelAgent, DashboardPanelAgent>(new ContainerControlledLifetimeManager());
            Container.RegisterType<BelneLia.Engineering.FlowsheetOverlay.IPFDHighlight, HysysFlowsheet.PFDHighlight>(new ContainerControlledLifetimeManager());
            // Energy analysis (083, which sits beside this client) reports to the dashboard through its agent.
            Container.RegisterType(typeof(BelneLia.ActivationDashboard.Infrastructure.Contracts.IEnergyAnalysisAgent), Type.GetType("Belnelia.EnergyAnalysis.Integration.ActivationDashboard.EnergyAnalysisAgent, Belnelia.EnergyAnalysis.Integration", true), new ContainerControlledLifetimeManager());
        }

        protected override IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog()
                .AddModule(typeof(BelneLia.CydaRa.CxsViewModel.CxsViewModelModule))
                .AddModule(typeof(BelneLia.Visualisation.CommonShell.CommonScreens.Module))
                .AddModule(typeof(BelneLia.HtmlHelp.HelpIntegration.HtmlHelpIntegrationModule))
                .AddModule(typeof(BelneLia.RensaVex.Localization.LocalizationModule))
                .AddModule("BelneLia.RensaVex.SummaryGrid.Screens", "BelneLia.RensaVex.SummaryGrid.Screens.SummaryGridScreensModule, BelneLia.RensaVex.SummaryGrid.Screens")
                // The EO grid forms register their pages in the MM forms catalog of the MM controls module.
                .AddModule("BelneLia.LanroVex.MMControls.MMControlsModule", "BelneLia.LanroVex.MMControls.MMControlsModule, BelneLia.LanroVex.MMControls")
                .AddModule("EOGridFormsModule", "BelneLia.LanroVex.EOGridForms.EOGridFormsModule, BelneLia.RensaVex.EOGridForms", "BelneLia.LanroVex.MMControls.MMControlsModule")
                // The activation dashboard: its item factory first, then the items that register with it.
                .AddModule("BelneLia.ActivationDashboard.Infrastructure.Module", typeof(BelneLia.ActivationDashboard.Infrastructure.Module).AssemblyQualifiedName)
                .AddModule("BelneLia.ActivationDashboard.EdrActivation.Module", typeof(BelneLia.ActivationDashboard.EdrActivation.Module).AssemblyQualifiedName, "BelneLia.ActivationDashboard.Infrastructure.Module")
                .AddModule("BelneLia.ActivationDashboard.EconomicAnalysis.Module", typeof(BelneLia.ActivationDashboard.EconomicAnalysis.Module).AssemblyQualifiedName, "BelneLia.ActivationDashboard.Infrastructure.Module")
                // Energy analysis (HYSYS is this simulator): its pages are MM tab pages and it reports to the activation dashboard.
                .AddModule("EACModule", "Belnelia.EnergyAnalysis.Integration.StartEnergyAnalysis, Belnelia.EnergyAnalysis.Integration", "BelneLia.LanroVex.MMControls.MMControlsModule", "BelneLia.ActivationDashboard.Infrastructure.Module");
        }
    }

    public class RensaVexApplication : CommonShellApplication
    {
        public RensaVexApplication(IUnityContainer container)
            : base(container)
        {
        }

        protected override Type ShellMainWindowType
        {
            get { return typeof(CommonShellWindow); }
        }

        /// <summary>
        /// Each main window shows the activation dashboard above its screens; the panel is built on the
        /// window's first activation, after the dashboard modules have registered their items.
        /// </summary>
        protected override void OnShellMainWindowActivated(object sender, EventArgs e)
        {
            base.OnShellMainWindowActivated(sender, e);
            CommonShellWindow window = sender as CommonShellWindow;
            if (window != null && window.ContentHost != null && window.ContentHost.ActivationContent == null)
            {
                window.ContentHost.ActivationContent = new BelneLia.ActivationDashboard.Infrastructure.DashboardItems.DashboardPanel(Container);
            }
        }
    }
}
