/*
 * A tab page view that sets MMSetup_Setup_Histor_ViewModel as its view-model type and then loads
 * its XAML-defined content; the class carries a COM ProgId.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.WpfControls.Engineering;
namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Interaction logic for MMSetup_Setup_Histor.xaml
    /// </summary>
    [ProgId("MMSetup.MMSetup_Setup_Histor")]
    public partial class MMSetup_Setup_Histor : MMTabPage
    { 
        public MMSetup_Setup_Histor()
        { 
			// The view-model type is assigned before InitializeComponent, so it is already set
			// while the XAML content is built.
			ViewModelType = typeof(MMSetup_Setup_Histor_ViewModel);
            InitializeComponent();
        }
    }
}
