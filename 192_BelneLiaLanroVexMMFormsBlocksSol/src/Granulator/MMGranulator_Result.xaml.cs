/*
 * Defines a granulator result tab page and an empty view model type, which the form records before
 * loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
    // MMGranulator_Result_ViewModel class
    // =================
    public class MMGranulator_Result_ViewModel : MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Adds nothing to the base view model and only gives this form a distinct view model type.
        /// </summary>
        public MMGranulator_Result_ViewModel() : base() { }
    }

    // MMGranulator_Result form class
    // =================
    [System.Runtime.InteropServices.ProgId("MMGranulator.MMGranulator_Result")]
    public partial class MMGranulator_Result : MMControls.MMTabTemplate
    {
        public MMGranulator_Result()
        {
            // Assigned before InitializeComponent builds the XAML content.
            ViewModelType = typeof(MMGranulator_Result_ViewModel);
            InitializeComponent();
        }
    }
}
