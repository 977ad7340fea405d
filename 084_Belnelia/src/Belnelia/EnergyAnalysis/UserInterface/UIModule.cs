/*
 * Abstract base module for the composite shell. The Unity container fills its three dependency
 * properties through property injection. Initialize then registers the navigator view in its
 * region and the page screen factory under its key, and makes the application wrapper a singleton.
 * Derived modules can override Initialize.
 */
using System.Runtime.CompilerServices;
using BelneLia.Visualisation.CommonShell;

using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using Dependency = Microsoft.Practices.Unity.DependencyAttribute;
using Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper;
using Belnelia.EnergyAnalysis.UserInterface;
using System.Windows.Threading;
using System.Windows;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public abstract class UIModule : IModule
    {
        /// <summary>
        /// Set by the container when it builds the module, so these properties are only usable
        /// after injection.
        /// </summary>
        [Dependency]
        public IUnityContainer Container
        {
            get;
            set;
        }

        [Dependency]
        public IScreenFactoryCatalog ScreenFactoryCatalog
        {
            get;
            set;
        }

        [Dependency]
        public ICommonShellViewRegistry ViewRegistry
        {
            get;
            set;
        }

        public virtual void Initialize()
        {
            this.ViewRegistry.RegisterViewWithRegion(CommonShellRegions.NavigatorRegion, typeof(UINavigtorView));
            this.ScreenFactoryCatalog.RegisterScreenFactory(UIPageScreen.Key, typeof(UIPageScreen));

            // Register the instance and Singleton to container
            var wrapper = Container.Resolve<SimulatorApplicationWrapper>();
            // Resolve builds a new wrapper. Registering that object with a container-controlled
            // lifetime means later resolves return this same wrapper, so the resolve has to come
            // first.
            Container.RegisterInstance(wrapper, new ContainerControlledLifetimeManager());
        }
    }
}
