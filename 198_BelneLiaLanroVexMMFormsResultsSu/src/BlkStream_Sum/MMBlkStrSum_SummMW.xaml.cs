/*
 * Shows stream summary results as a tab form whose view model type is set before its XAML is
 * built. When its Unity container changes, it may append an extra "Material(old)" tab to MMSSTab1
 * before the base class handles the change. HasMaterialResultsToDisplay reads through to the view
 * model. Two small interfaces each expose one object-typed property.
 */
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
    // ==========================================================================
    /// <summary>
    /// Interaction logic for MMBlkStrSum_SummMW.xaml
    /// </summary>
    // ==========================================================================
    [ProgId("MMBlkStrSum.MMBlkStrSum_SummMW")]
    public partial class MMBlkStrSum_SummMW : MMTabTemplate, IStreamResultsTabTemplate
    {
        /// <summary>
        /// Returns false when the view model is null or is not a StreamSummaryViewModel; otherwise
        /// it passes that view model's value through.
        /// </summary>
        public bool HasMaterialResultsToDisplay
        {
            get
            {
                if (ViewModel is StreamSummaryViewModel streamSummaryViewModel)
                {
                    return streamSummaryViewModel.HasMaterialResultsToDisplay;
                }
                return false;
            }
        }

    // ==========================================================================
        public MMBlkStrSum_SummMW()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // XAML loads.
            ViewModelType = typeof(MMBlkStrSum_SummMW_ViewModel);
            InitializeComponent();
        }

        // ==========================================================================
        protected override void OnUnityContainerChanged(IUnityContainer oldContainer, IUnityContainer newContainer)
        {
            // The tab update runs against the new container before the change is passed on to the
            // base class.
            UpdateTabs(newContainer);
            base.OnUnityContainerChanged(oldContainer, newContainer);
        }


        // ==========================================================================
        void UpdateTabs(IUnityContainer container)
        {
            // With no container there is no setting to check, so the tabs stay as declared in
            // XAML.
            if (container == null)
            {
                return;
            }

            // add the old material back if the registry key is set
            if (!MMControlHelper.IsRegistryOpen(container, "KeepOldStreamSummaryForm"))
            {
                return;
            }

            // The tab goes after the XAML-declared tabs, binds to tab0_var and shows
            // MMBlkStrSum_Summar_Materi as its content.
            var removedMaterialTab = new MMTabItem() { VariablePath = "tab0_var", Header = "Material(old)", ContentType = typeof(MMBlkStrSum_Summar_Materi) };
            MMSSTab1.Items.Add(removedMaterialTab);
        }

    }
}

namespace BelneLia.LanroVex.MMForms.Results_Summary
{
    //============================================
    public interface IFormViewModel
    {
        object stream_AdvCollection { get; }
    }

    // ===========================================

    public interface IItemTemplate
    {
        object inner { get; }
    }

}
