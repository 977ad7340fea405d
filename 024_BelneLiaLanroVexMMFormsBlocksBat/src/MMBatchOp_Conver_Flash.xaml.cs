/*
 * Code-behind for a tab page: the constructor names its view model type and then builds the page's
 * XAML-declared content.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Interaction logic for MMBatchOp_Conver_Flash.xaml
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_Conver_Flash")]
    public partial class MMBatchOp_Conver_Flash : MMTabPage
    {
        public MMBatchOp_Conver_Flash()
        {
            // The view model type is set before InitializeComponent, so it is already in place
            // while the markup is loaded.
            this.ViewModelType = typeof(MMBatchOp_Conver_Flash_ViewModel);
            InitializeComponent();
        }
    }
}
