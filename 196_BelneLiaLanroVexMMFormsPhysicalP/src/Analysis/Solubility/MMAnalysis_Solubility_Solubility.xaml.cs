/*
 * Code-behind for the solubility analysis input tab page. The constructor sets the view model type
 * before InitializeComponent and subscribes to Loaded. When the page loads, the handler looks
 * inside the cmdRunAnalysis control for the template part named "PART_BUTTON" and paints it light
 * green.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using Infragistics.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Solubility
{
    /// <summary>
    ///     Class representing Solubility analysis input form control.
    /// </summary>
    [ProgId("MMAnalysis_Solubility.MMAnalysis_Solubility_Solubility")]
    public partial class MMAnalysis_Solubility_Solubility : MMTabPage
    {
        public MMAnalysis_Solubility_Solubility()
        {
            // Need to set our specialized ViewModel Type
            ViewModelType = typeof (MMAnalysis_Solubility_Solubility_ViewModel);
            InitializeComponent();
            Loaded += MMAnalysis_Solubility_Solubility_Loaded;
        }

        private void MMAnalysis_Solubility_Solubility_Loaded(object sender, RoutedEventArgs e)
        {
            var btn =
                Utilities.GetDescendantFromName(cmdRunAnalysis, "PART_BUTTON")
                as Button;
            // The lookup result is cast with "as", so a missing part or one that is not a Button
            // leaves the colour unchanged.
            if (btn != null)
            {
                btn.Background = Brushes.LightGreen;
            }
        }
    }
}
