/*
 * Declares a fluidized-bed setup form based on MMTabTemplate, whose view model adds no properties.
 * The constructor sets that view-model type before building the XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fluidized
{
    [RequireName("MMFluid.MMFluid_Setup")]
    public partial class MMFluid_Setup : MMTabTemplate
    {
        public MMFluid_Setup()
        {
            ViewModelType = typeof(MMFluid_Setup_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Setup_ViewModel : MMTabPageViewModel
    {
    }
}
