/*
 * Second loadable module built on the same shared startup. It differs from PSVModule in its module
 * name and in placing the tree-style PSVTreeNavigatorView into the navigator region instead.
 */
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.PSVControlLibrary;
    using BelneLia.EquipmentAnalysis.PSVModelLibrary;
    using BelneLia.EquipmentAnalysis.PSVPlus;
    using BelneLia.EquipmentAnalysis.UserInterface.PSVForms;

    [Module(ModuleName = PSVPlusModule.ModuleName)]
    public class PSVPlusModule : PSVModuleBase
    {

        /// <summary>
        /// Name under which the Module attribute lists this module; PSVModule uses a different
        /// value.
        /// </summary>
        public const string ModuleName = "BelneLia.EquipmentAnalysis.UserInterface.Module";

        public PSVPlusModule(IUnityContainer container, ICommonShellViewRegistry registry, IScreenFactoryCatalog catalog)
            : base(container, registry, catalog)
        { }

        /// <summary>
        /// Register the sub-navigator for the main navigator.
        /// </summary>
        protected override void RegisterNavigationView()
        {
            // Invoked by the base Initialize once the shared services exist; the view type comes
            // from the PSVBrowser.New namespace.
            _viewRegistry.RegisterViewWithRegion(CommonShellRegions.NavigatorRegion, typeof(PSVBrowser.New.PSVTreeNavigatorView));
      

        }
    }
}
