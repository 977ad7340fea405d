/*
 * Code-behind for a WPF tab page whose constructor names its view model type and then loads the
 * page's XAML markup.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Interaction logic for MMBatchOp_Profil_ComposFiltration.xaml
    /// </summary>
    public partial class MMBatchOp_Profil_ComposFiltration : MMTabPage
    {
        public MMBatchOp_Profil_ComposFiltration()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the markup is built.
            this.ViewModelType = typeof(MMBatchOp_Profil_ComposFiltration_ViewModel);
            InitializeComponent();
        }
    }
}
