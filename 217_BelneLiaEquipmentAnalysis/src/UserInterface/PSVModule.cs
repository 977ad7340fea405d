/*
 * Defines a loadable module whose startup comes entirely from the shared base class. It differs
 * only in its module name and in placing the PSVNavigatorView browser into the shell's navigator
 * region.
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

    [Module(ModuleName = PSVModule.ModuleName)]
    public class PSVModule : PSVModuleBase
    {

        /// <summary>
        /// Name under which the Module attribute lists this module; PSVPlusModule registers under a
        /// different value.
        /// </summary>
        public const string ModuleName = "Belnelia.EquipmentAnalysis";

        public PSVModule(IUnityContainer container, ICommonShellViewRegistry registry, IScreenFactoryCatalog catalog)
            : base(container, registry, catalog)
        { }

        /// <summary>
        /// Register the sub-navigator for the main navigator.
        /// </summary>
        protected override void RegisterNavigationView()
        {

            // Called from the base Initialize after the shared services have been registered in
            // the container.
            _viewRegistry.RegisterViewWithRegion(CommonShellRegions.NavigatorRegion, typeof (Modules.PSVBrowser.PSVNavigatorView));
      

        }
    }
}
