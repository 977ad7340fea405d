/*
 * Code-behind for a tab page that records which view model type it uses, then loads its XAML
 * layout.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Solids.Filter;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
    /// <summary>
    /// Interaction logic for MMFilter_Input_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFilter.MMFilter_Input_Specif")]
    public partial class MMFilter_Input_Specif : MMTabPage
    {
        #region "General Constructors"

        public MMFilter_Input_Specif()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // markup builds the page.
            ViewModelType = typeof(MMFilter_Input_Specif_ViewModel);

            InitializeComponent();
        }
        #endregion

        private void ogrSimuDrum_opt1_Checked(object sender, RoutedEventArgs e)
        {

        }
    }
}
