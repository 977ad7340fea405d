/*
 * Code-behind for a tab-template page. The constructor sets MMRGibbs_Advanc_ViewModel as its view
 * model type, then loads the XAML markup through InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMRGibbs_Advanc.xaml
    /// </summary>
    [ProgId("MMRGibbs.MMRGibbs_Advanc")]
    public partial class MMRGibbs_Advanc : MMTabTemplate
    {
        public MMRGibbs_Advanc()
        {
            ViewModelType = typeof(MMRGibbs_Advanc_ViewModel);
            InitializeComponent();
        }
    }
}
