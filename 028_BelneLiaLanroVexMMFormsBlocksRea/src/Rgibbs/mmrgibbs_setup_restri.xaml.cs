using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    //<summary>
    // MMRGibbs_Setup_Setup_Restri
    //</summary>
    /// <summary>
    /// MMRGibbs_Setup_Restri.xaml の相互作用ロジック
    /// </summary>

    [ProgId("MMRGibbs.MMRGibbs_Setup_Restri")]
    public partial class MMRGibbs_Setup_Restri : BelneLia.LanroVex.MMControls.MMTabPage
    {

        //<xnd name="MMRGibbs_Setup_Restri_ViewModel">
    /// <summary>
    /// MMRGibbs_Setup_Restri.Netを動作付けるViewModel
    /// </summary>
    /// <remarks>
    /// ビジネスロジックを実装
    /// </remarks>

    //</xnd>-----------------------------

    //<xnd code="MMRGibbs_Setup_Restri_ViewModel">

    public MMRGibbs_Setup_Restri()
        {
            // The view-model type is set before InitializeComponent so that it is already known
            // while the XAML content is built.
            this.ViewModelType = typeof(MMRGibbs_Setup_Restri_ViewModel);
            this.InitializeComponent();
        }
    }
}
