/*
 * Code-behind for a tab page, registered under a ProgId, that pairs its XAML layout with
 * MMBatchOp_Profil_Feed_ViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Interaction logic for MMBatchOp_Profil_Feed.xaml
    /// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMBatchOp.MMBatchOp_Profil_Feed")]
    public partial class MMBatchOp_Profil_Feed : MMTabPage
    {
        public MMBatchOp_Profil_Feed()
        {
			// The view model type is assigned before InitializeComponent runs, so it is already
			// set while the page content is built.
			ViewModelType = typeof(MMBatchOp_Profil_Feed_ViewModel);
			
            InitializeComponent();
			
			
        }
    }
}
