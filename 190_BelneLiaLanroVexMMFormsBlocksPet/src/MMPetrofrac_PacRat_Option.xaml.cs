/*
 * Code-behind for an options tab page that names MMPetrofrac_PacRat_Option_ViewModel as its view
 * model, then builds its markup content.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_PacRat_Option")]
    public partial class MMPetrofrac_PacRat_Option : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMPetrofrac_PacRat_Option()
        {
            ViewModelType = typeof(MMPetrofrac_PacRat_Option_ViewModel);
            this.InitializeComponent();
        }
    }
}
