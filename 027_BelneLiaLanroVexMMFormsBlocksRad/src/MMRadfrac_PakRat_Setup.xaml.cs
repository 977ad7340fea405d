using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// RadFrac Packed Rategorical setup template class.
    /// Note, MC will refers to this class by "Template" with format, e.g. MMRadfrac.MMRadfrac_PakRat_Setup
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_PakRat_Setup")]
    public partial class MMRadfrac_PakRat_Setup : MMTabTemplate
    {
        public MMRadfrac_PakRat_Setup()
            : base()
        {
            // ViewModelType must be set before InitializeComponent so the three tab items bind to
            // tab0_var, tab1_var and tab2_var on the setup view model.
            ViewModelType = typeof(MMRadfrac_PakRat_Setup_ViewModel);
            InitializeComponent();
        }

    }
}
