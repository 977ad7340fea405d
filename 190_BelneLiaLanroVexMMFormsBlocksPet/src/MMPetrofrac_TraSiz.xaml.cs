/*
 * Code-behind for a tab form: the constructor first records MMPetrofrac_TraSiz_ViewModel as its
 * view model type, then loads the components declared in its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    
    
    [ProgId("MMPetrofrac.MMPetrofrac_TraSiz")]
    public partial class MMPetrofrac_TraSiz : MMTabTemplate
    {
        public MMPetrofrac_TraSiz()
        {
            this.ViewModelType = typeof(MMPetrofrac_TraSiz_ViewModel);
            this.InitializeComponent();
        }
    }
}
