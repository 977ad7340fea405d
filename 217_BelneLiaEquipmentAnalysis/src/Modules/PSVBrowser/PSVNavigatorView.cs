/*
 * Builds the navigator pane for the equipment analysis module: Unity passes in the navigator view
 * model, and the constructor sets the pane's header, key and icons and registers its pane commands
 * through NodeContextMenu.
 */
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.UserInterface;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.DockManager;
using Microsoft.Practices.Unity;
using System.Windows;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.Modules.PSVBrowser;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;

namespace BelneLia.EquipmentAnalysis.Modules.PSVBrowser
{
    /// <summary>
    /// Class for PSV (Overpressure Protection navigator view)
    /// </summary>
    public class PSVNavigatorView : TreeNavigatorView
    {
        #region [Constructors]

        /// <summary>
        /// Constructs an new instance.
        /// </summary>
        /// <param name="vm"></param>
        [InjectionConstructor]
        public PSVNavigatorView(PSVPlusNavigatorViewModel vm)
        {
            // Unity picks this constructor because of the InjectionConstructor attribute and
            // resolves the view model argument from the container.
            ViewModel = vm;
            Header = FormResource.Title_EAModule;
            this.Key = "PSVPlus";
            // The commands are registered against this view instance, so the header and key are
            // set first.
            NodeContextMenu.RegisterNavPaneCommands(this);
            SmallImage = BelneLia.EquipmentAnalysis.PSVControlResources.ResourceHelper.ToImageSource(
                BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.EquipmentAnalysis_24);
            // Both the small and large images come from one resource, so the pane shows the same
            // icon at either size.
            LargeImage = BelneLia.EquipmentAnalysis.PSVControlResources.ResourceHelper.ToImageSource(
                BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.EquipmentAnalysis_24);
        }

        #endregion
    }
}
