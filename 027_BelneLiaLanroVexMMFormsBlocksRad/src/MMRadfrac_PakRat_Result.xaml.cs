using BelneLia.LanroVex.MMControls;
using System.Windows;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// RadFrac Packed Rategorical Results template class.
    /// Note, MC will refers to this class by "Template" with format, e.g. MMRadfrac.MMRadfrac_PakRat_Result
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_PakRat_Result")]
    public partial class MMRadfrac_PakRat_Result : MMTabTemplate
    {
        public MMRadfrac_PakRat_Result()
            : base()
        {
            // ViewModelType is set before InitializeComponent, as in the design basis page, so the
            // tab strip's bindings resolve against the results view model.
            ViewModelType = typeof(MMRadfrac_PakRat_Result_ViewModel);
            InitializeComponent();
        }
    }
}
