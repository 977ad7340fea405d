/*
 * Tab page code-behind that names its view model type, then loads its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Setup
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    [ProgId("MMSetup.MMSetup_Units_Temper")]
    public partial class MMSetup_Units_Temper : MMTabPage
    {
        public MMSetup_Units_Temper()
        {
            // The type is assigned before InitializeComponent runs.
            this.ViewModelType = typeof (MMSetup_Units_Temper_ViewModel);
            this.InitializeComponent();
        }
    }
}
