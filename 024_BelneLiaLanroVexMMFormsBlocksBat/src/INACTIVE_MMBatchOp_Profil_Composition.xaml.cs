/*
 * Code-behind for a tab page whose constructor names MMBatchOp_Profil_Composition_ViewModel as its
 * view model type and then builds the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMForms.Blocks.BatchOp;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Interaction logic for MMBatchOp_Profil_Composition.xaml
    /// </summary>
    public partial class MMBatchOp_Profil_Composition : MMTabPage
    {
        public MMBatchOp_Profil_Composition()
        {
			// The view model type is assigned before InitializeComponent, so it is already set
			// while the XAML content is created.
			ViewModelType = typeof(MMBatchOp_Profil_Composition_ViewModel);
			
            InitializeComponent();
        }
    }
}
