using System;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.ABE.SimulationHost
{
    /// <summary>
    /// The ABE plug-ins are modules that the simulator's common shell loads. There is no simulator
    /// here, so this does the host's part: it starts a common shell and loads the simulation host and
    /// the safety plug-in as modules. The simulator also registers its IABEIntegration, which the
    /// host screens read the case from.
    /// </summary>
    public class AbePlugInHost : CommonShellBootstrapper
    {
        public static AbePlugInHost Start()
        {
            AbePlugInHost host = new AbePlugInHost();
            host.Run();
            host.ShowMainWindow();
            return host;
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            Container.RegisterType<IShellApplication, AbePlugInHostApplication>(new ContainerControlledLifetimeManager());
        }

        protected override IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog()
                .AddModule(typeof(SimulationHostModule))
                .AddModule("SafetyABEDirectModule", "BelneLia.ABE.SafetyPlugin.SafetyABEDirectModule, BelneLia.ABE.SafetyPlugin");
        }
    }

    public class AbePlugInHostApplication : CommonShellApplication
    {
        public AbePlugInHostApplication(IUnityContainer container)
            : base(container)
        {
        }

        protected override Type ShellMainWindowType
        {
            get { return typeof(CommonShellWindow); }
        }
    }
}
