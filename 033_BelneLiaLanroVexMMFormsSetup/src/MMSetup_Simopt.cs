/*
 * A tab template view that sets MMSetup_Simopt_ViewModel as its view-model type and then loads its
 * XAML content; unlike the Setup pages, it derives from MMTabTemplate.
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
    /// Interaction logic for MMSetup_Simopt.xaml
    /// </summary>
    [ProgId("MMSetup.MMSetup_Simopt")]
    public partial class MMSetup_Simopt : MMTabTemplate
    { 
        public MMSetup_Simopt()
        { 
			// The view-model type is assigned before InitializeComponent, as the Setup pages also
			// do.
			ViewModelType = typeof(MMSetup_Simopt_ViewModel);
            InitializeComponent();
        }
    }
}
