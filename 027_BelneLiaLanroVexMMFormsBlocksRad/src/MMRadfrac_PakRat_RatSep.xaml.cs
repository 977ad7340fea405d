/*
 * Code-behind for an MMTabTemplate page: it sets MMRadfrac_PakRat_RatSep_ViewModel as its
 * view-model type, then loads its XAML, and carries a COM ProgId.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_PakRat_RatSep.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_PakRat_RatSep")]
    public partial class MMRadfrac_PakRat_RatSep : MMTabTemplate
    {
        public MMRadfrac_PakRat_RatSep()
        {
            this.ViewModelType = typeof(MMRadfrac_PakRat_RatSep_ViewModel);
            InitializeComponent();
        }
    }
}
