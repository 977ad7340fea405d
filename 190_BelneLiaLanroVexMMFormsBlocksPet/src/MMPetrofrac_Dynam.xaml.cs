/*
 * Code-behind for a tab page whose constructor sets ViewModelType to MMPetrofrac_Dynam_ViewModel
 * and then calls InitializeComponent to build the XAML content.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    ///<summary>
    /// Interaction logic for MMPetrofrac_Dynam.xaml
    ///</summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Dynam")]
    public partial class MMPetrofrac_Dynam : MMTabTemplate
    {
        /// <summary>
        /// Public constructor
        /// </summary>
        public MMPetrofrac_Dynam()
        {
            ViewModelType = typeof(MMPetrofrac_Dynam_ViewModel);
            InitializeComponent();
        }
    }
}
