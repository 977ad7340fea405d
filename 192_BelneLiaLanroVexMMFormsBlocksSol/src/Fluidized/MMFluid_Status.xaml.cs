/*
 * Declares a fluidized-bed status tab page whose view model exposes one value, MMStatus1_var2,
 * declared in its static constructor as a CxvFieldProperty on '@Status'.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fluidized
{
    [RequireName("MMFluid.MMFluid_Status")]
    public partial class MMFluid_Status : MMTabPage
    {
        public MMFluid_Status()
        {
            ViewModelType = typeof(MMFluid_Status_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Status_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMStatus1_var2_Property;
        public object MMStatus1_var2
        {
            get { return GetValue(MMStatus1_var2_Property); }
        }
        static MMFluid_Status_ViewModel()
        {
            // Unlike the other declarations here, this is a field property, and its path '@Status'
            // lies outside '@main'.
            MMStatus1_var2_Property = CxvPropertyDeclaration.Register("MMStatus1_var2", typeof (MMFluid_Status_ViewModel), new CxvFieldProperty { DataPath = "@Status" });
        }
    }
}
