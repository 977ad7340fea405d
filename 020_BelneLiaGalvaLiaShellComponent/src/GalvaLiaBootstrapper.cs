using System;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.GalvaLia.ShellComponent
{
    /// <summary>
    /// Start of the GalvaLia client on the common shell: registers the GalvaLia application and
    /// loads the common screens, help and the shell component modules.
    /// </summary>
    public class GalvaLiaBootstrapper : CommonShellBootstrapper
    {
        public static GalvaLiaBootstrapper Start()
        {
            GalvaLiaBootstrapper bootstrapper = new GalvaLiaBootstrapper();
            bootstrapper.Run();
            bootstrapper.ShowMainWindow();
            return bootstrapper;
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            Container.RegisterType<IShellApplication, GalvaLiaApplication>(new ContainerControlledLifetimeManager());
        }

        protected override IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog()
                .AddModule(typeof(BelneLia.Visualisation.CommonShell.CommonScreens.Module))
                .AddModule(typeof(BelneLia.HtmlHelp.HelpIntegration.HtmlHelpIntegrationModule))
                // Named in full: the common screens module is "Module" too.
                .AddModule("BelneLia.GalvaLia.ShellComponent.Module", typeof(Module).AssemblyQualifiedName);
        }
    }

    public class GalvaLiaApplication : CommonShellApplication
    {
        public GalvaLiaApplication(IUnityContainer container)
            : base(container)
        {
        }

        protected override Type ShellMainWindowType
        {
            get { return typeof(CommonShellWindow); }
        }
    }
}
