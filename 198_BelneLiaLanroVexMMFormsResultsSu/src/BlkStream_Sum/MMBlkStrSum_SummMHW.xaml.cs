/*
 * Defines a tab-template view that sets its view model type in the constructor and, on each Unity
 * container change, may add a "Material(old)" tab before calling the base handler. It reports
 * whether material results exist by asking its view model.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
    /// <summary>
    /// Interaction logic for MMBlkStrSum_SummMHW.xaml
    /// </summary>
    [ProgId("MMBlkStrSum.MMBlkStrSum_SummMHW")]
    public partial class MMBlkStrSum_SummMHW : MMTabTemplate, IStreamResultsTabTemplate
    {
        public MMBlkStrSum_SummMHW()
        {
            ViewModelType = typeof(MMBlkStrSum_SummMHW_ViewModel);
            InitializeComponent();
        }
        protected override void OnUnityContainerChanged(IUnityContainer oldContainer, IUnityContainer newContainer)
        {
			UpdateTabs(newContainer);
            base.OnUnityContainerChanged(oldContainer, newContainer);
        }
        /// <summary>
        /// Returns without change for a null container or when IsRegistryOpen is false for
        /// "KeepOldStreamSummaryForm". Otherwise it appends a tab to MMSSTab1, so each qualifying
        /// container change adds one more such tab.
        /// </summary>
        private void UpdateTabs(IUnityContainer container)
        {
            if (container == null)
            {
                return;
            }

            if (!MMControlHelper.IsRegistryOpen(container, "KeepOldStreamSummaryForm"))
            {
                return;
            }
            //Add tab0 after the other tabs if the registry of "KeepOldStreamSummaryForm" is turned on
            var newTab = new MMTabItem
            {
                VariablePath = "tab0_var",
                Header = "Material(old)",
                ContentType = typeof(MMBlkStrSum_Summar_Materi)
            };
            MMSSTab1.Items.Add(newTab);
        }

        public bool HasMaterialResultsToDisplay
        {
            get
            {
                // The as-cast yields null when ViewModel is null or is not a
                // StreamSummaryViewModel, and the property then returns false.
                var viewModel = ViewModel as StreamSummaryViewModel;
                if (viewModel != null)
                {
                    return viewModel.HasMaterialResultsToDisplay;
                }
                return false;
            }
        }
    }
}
