/*
 * Partial form class whose constructor sets its view model type to
 * MMRadfrac_TraRat_Correl_ViewModel, then loads its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;

    [ProgId("MMRadfrac.MMRadfrac_TraRat_Correl")]
    public partial class MMRadfrac_TraRat_Correl
    {
        public MMRadfrac_TraRat_Correl()
        {
            ViewModelType = typeof(MMRadfrac_TraRat_Correl_ViewModel);
            InitializeComponent();
        }
    }
}
