using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// RadFrac Packed Rategorical 1-based design specification class. 
    /// Note, MC will refers to this class by "Header" with format, e.g. MMRadfrac.MMRadfrac_PakRat_RBDesi
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_PakRat_RBDesi")]
    public partial class MMRadfrac_PakRat_RBDesi : MMTabPage
    {
        public MMRadfrac_PakRat_RBDesi()
            : base()
        {
            // ViewModelType is set before InitializeComponent so that the view model type is
            // already known when the XAML bindings are built.
            ViewModelType = typeof(MMRadfrac_PakRat_RBDesi_ViewModel);
            InitializeComponent();
        }
    }
}
