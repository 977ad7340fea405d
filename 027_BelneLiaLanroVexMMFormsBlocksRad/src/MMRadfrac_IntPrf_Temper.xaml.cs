/*
 * Defines the MMRadfrac_IntPrf_Temper tab page, whose constructor assigns
 * MMRadfrac_IntPrf_Temper_ViewModel as its ViewModelType before loading its XAML markup through
 * the generated InitializeComponent. The page declares no other members.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction logic for MMRadfrac_IntPrf_Temper.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_IntPrf_Temper")]
    public partial class MMRadfrac_IntPrf_Temper : MMTabPage
    {
        public MMRadfrac_IntPrf_Temper()
        {
                            ViewModelType = typeof(MMRadfrac_IntPrf_Temper_ViewModel);
            
            this.InitializeComponent();
        }

   }
}
