/*
 * Sets up a tab page whose view model is MMAnalysis_PTEn_In_PTEn_ViewModel and, once the page has
 * loaded, tints the inner button of cmdRunAnalysis light green.
 */
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;
using Infragistics.Windows.Editors;
using System.Windows.Controls;




namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
	/// <summary>
	/// MM Block MMAnalysis_PTEn_In_PTEn Form.
    /// </summary>
    [ProgId("MMAnalysis_PTEn.MMAnalysis_PTEn_In_PTEn")]
    public partial class MMAnalysis_PTEn_In_PTEn : MMTabPage
    {

	    /// <summary>
	    /// Creates a new instance of MMAnalysis_PTEn_In_PTEn.
	    /// </summary>
	    public MMAnalysis_PTEn_In_PTEn()
	    {
		    ViewModelType = typeof(MMAnalysis_PTEn_In_PTEn_ViewModel);
		    InitializeComponent();

            // The tinting waits for Loaded because it searches the descendants of cmdRunAnalysis
            // for its templated part, and those descendants are looked up only after the page has
            // loaded.
            this.Loaded += new RoutedEventHandler(MMAnalysis_PTEn_In_PTEn_Loaded);
		}


        private void MMAnalysis_PTEn_In_PTEn_Loaded(object sender, RoutedEventArgs e)
        {
            // If no descendant named PART_BUTTON is found, or the one found is not a Button,
            // nothing is changed and the default look stays.
            if(Infragistics.Windows.Utilities.GetDescendantFromName(this.cmdRunAnalysis, "PART_BUTTON") is System.Windows.Controls.Button button)
            {
                button.Background = System.Windows.Media.Brushes.LightGreen;
            }
        }
    }
}
