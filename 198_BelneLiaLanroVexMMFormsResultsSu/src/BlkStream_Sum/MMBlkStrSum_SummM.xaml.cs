/*
 * Summary tab view for block stream results. The constructor sets the view model type before the
 * XAML loads. Each Unity container change may add an older material tab to MMSSTab1 when the
 * "KeepOldStreamSummaryForm" check passes. HasMaterialResultsToDisplay reads its answer from the
 * view model.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
    /// <summary>
    /// Interaction logic for MMBlkStrSum_SummM.xaml
    /// </summary>
    [ProgId("MMBlkStrSum.MMBlkStrSum_SummM")]
    public partial class MMBlkStrSum_SummM : MMTabTemplate, IStreamResultsTabTemplate, IComponentConnector
    {
        public MMBlkStrSum_SummM()
        {
            // Assigned before InitializeComponent runs, so the type is set by the time the
            // markup's elements are created.
            ViewModelType = typeof(MMBlkStrSum_SummM_ViewModel);
            InitializeComponent();
        }

        /// <summary>
        /// Callback to add tabs when the Unity Container changes
        /// </summary>
        /// <param name="oldContainer">Old container</param>
        /// <param name="newContainer">New container</param>
        protected override void OnUnityContainerChanged(IUnityContainer oldContainer, IUnityContainer newContainer)
        {
            // Tabs are updated from the new container before the base handler runs.
            UpdateTabs(newContainer);
            base.OnUnityContainerChanged(oldContainer, newContainer);
        }

        private void UpdateTabs(IUnityContainer container)
        {
            // A null container, for example when the view is detached, adds no tab.
            if (container == null)
            {
                return;
            }

            // When this check returns false for the container, the old material tab is left out.
            if (!MMControlHelper.IsRegistryOpen(container, "KeepOldStreamSummaryForm"))
            {
                return;
            }

            var tab = new MMTabItem
            {
                VariablePath = "tab0_var",
                Header = "Material(old)"
            };
            tab.ContentType = typeof(MMBlkStrSum_Summar_Materi);
            this.MMSSTab1.Items.Add(tab);
        }

        /// <summary>
        /// Gets whether the view model has material results to display.
        /// </summary>
        public bool HasMaterialResultsToDisplay
        {
            get
            {
                var viewModel = ViewModel as StreamSummaryViewModel;
                // If ViewModel is null or not a StreamSummaryViewModel, the cast yields null, and
                // comparing with true turns that null into false.
                return viewModel?.HasMaterialResultsToDisplay == true;
            }
        }
    }
}
