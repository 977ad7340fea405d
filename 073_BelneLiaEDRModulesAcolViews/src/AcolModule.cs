using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Prism module of the Acol application: the shell loads it with the container injected and it registers
    /// the Acol views as one shared instance.
    /// </summary>
    public class AcolModule : IModule
    {
        readonly IUnityContainer _container;

        public AcolModule(IUnityContainer container)
        {
            _container = container;
        }

        public void Initialize()
        {
            _container.RegisterType<IAcolAppViews, AcolAppViews>(new ContainerControlledLifetimeManager());
        }
    }
}
