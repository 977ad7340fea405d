/*
 * Tab page whose constructor sets ViewModelType to MMPetrofrac_SDynam_Sump_ViewModel before
 * InitializeComponent builds the markup controls; the ProgId attribute gives the class a COM
 * identifier.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_SDynam_sump")]
    public partial class MMPetrofrac_SDynam_Sump :MMTabPage
    {
        /// <summary>
        /// MMPetrofrac_SDynam_Sump Constructor
        /// </summary>
        public MMPetrofrac_SDynam_Sump()
        {
            ViewModelType = typeof(MMPetrofrac_SDynam_Sump_ViewModel);

            InitializeComponent();
        }
    }
}
