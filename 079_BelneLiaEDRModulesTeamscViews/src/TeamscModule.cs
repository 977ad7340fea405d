/*
 * Registers TeamscAppViews in the injected Unity container as the implementation of
 * ITeamscAppViews when the module is initialized.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamscViews
{

    public class TeamscModule : IModule
    {
        readonly IUnityContainer _container;

        public TeamscModule(IUnityContainer container)
        {
            _container = container;
        }

        public void Initialize()
        {
            // Resolves from this container share one instance.
            _container.RegisterType<ITeamscAppViews, TeamscAppViews>(new ContainerControlledLifetimeManager());
        }
    }
}
