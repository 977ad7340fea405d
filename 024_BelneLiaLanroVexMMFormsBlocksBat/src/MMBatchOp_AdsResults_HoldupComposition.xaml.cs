/*
 * A WPF tab page whose constructor loads its XAML, then sets ViewModelType to
 * MMBatchOp_AdsResults_HoldupComposition_ViewModel. ProgId registers the class for COM under that
 * identifier.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Interaction logic for MMBatchOp_AdsResults_HoldupComposition.xaml
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_AdsResults_HoldupComposition")]
    public partial class MMBatchOp_AdsResults_HoldupComposition : MMTabPage
    {
        public MMBatchOp_AdsResults_HoldupComposition()
        {
            InitializeComponent();
            ViewModelType = typeof(MMBatchOp_AdsResults_HoldupComposition_ViewModel);
        }
    }
}
