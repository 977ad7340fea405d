/*
 * Hosts a tab page whose view model type, MMPetrofrac_Effici_Stage_ViewModel, is assigned before
 * its markup is initialized.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMPetrofrac.MMPetrofrac_Effici_Stage")]
    public partial class MMPetrofrac_Effici_Stage : MMTabPage
    {
        public MMPetrofrac_Effici_Stage() //constructor
        {
            ViewModelType = typeof(MMPetrofrac_Effici_Stage_ViewModel);
            InitializeComponent();
        }
    }
}
