using System;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    /// <summary>
    /// Start of the AlbeDex client on the common shell: registers the AlbeDex application and loads
    /// its modules. The AlbeDex modules reference this assembly, so the catalog names them by type name.
    /// </summary>
    public class AlbeDexBootstrapper : CommonShellBootstrapper
    {
        public static AlbeDexBootstrapper Start(AOLUtils.AOLAppTypeEnum applicationType)
        {
            AOLUtils.AppContentBase.AOLApplicationType = applicationType;
            AlbeDexBootstrapper bootstrapper = new AlbeDexBootstrapper();
            bootstrapper.Run();
            bootstrapper.ShowMainWindow();
            return bootstrapper;
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            Container.RegisterType<IShellApplication, AlbeDexApplication>(new ContainerControlledLifetimeManager());
        }

        protected override IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog()
                .AddModule(typeof(BelneLia.Visualisation.CommonShell.CommonScreens.Module))
                .AddModule(typeof(BelneLia.HtmlHelp.HelpIntegration.HtmlHelpIntegrationModule))
                .AddModule("BelneLia.AlbeDex.Modules.GeneralScreens", "BelneLia.AlbeDex.Modules.GeneralScreens.Module, BelneLia.AlbeDex.Modules.GeneralScreens")
                .AddModule("BelneLia.AlbeDex.Modules.Configuration", "BelneLia.AlbeDex.Modules.Configuration.AOLConfigurationModule, BelneLia.AlbeDex.Modules.Configuration");
        }
    }

    public class AlbeDexApplication : CommonShellApplication
    {
        public AlbeDexApplication(IUnityContainer container)
            : base(container)
        {
        }

        protected override Type ShellMainWindowType
        {
            get { return typeof(CommonShellWindow); }
        }
    }
}
