/*
 * A Prism module registered under its full type name that keeps the injected Unity container and
 * does no work in Initialize.
 */
using System.Windows.Controls;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.CydaRa.CxsViewModel
{
    [Module(ModuleName = CxsViewModelModule.ModuleName)]
    public class CxsViewModelModule : IModule
    {
        public CxsViewModelModule(IUnityContainer container)
        {
            Container = container;
        }

        public const string ModuleName = "BelneLia.CydaRa.CxsViewModel.CxsViewModelModule";

        public IUnityContainer Container { get; private set; }

        public void Initialize()
        {
        }
    }
}
