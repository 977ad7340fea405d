using System;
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
    }
}
