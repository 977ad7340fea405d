/*
 * Registers HysysDefaultResourceProvider as the Unity container's implementation of
 * ICxvResourceProvider when the module loader calls Initialize.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.RensaVex.Localization
{
    [Module(ModuleName = "BelneLia.RensaVex.Localization")]
    public class LocalizationModule : IModule
    {
        public LocalizationModule(IUnityContainer container)
        {
            this.Container = container;
        }

        public IUnityContainer Container { get; private set; }

        public virtual void Initialize()
        {
            // With no lifetime manager given, each resolve of ICxvResourceProvider creates a new
            // provider instance.
            this.Container.RegisterType<ICxvResourceProvider, HysysDefaultResourceProvider>();
        }
    }
}
