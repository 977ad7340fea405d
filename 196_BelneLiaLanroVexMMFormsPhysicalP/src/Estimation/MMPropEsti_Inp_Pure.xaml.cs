/*
 * Tab page whose constructor sets ViewModelType to MMPropEsti_Inp_Pure_ViewModel before
 * InitializeComponent builds the XAML-declared content.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

// View


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    [ProgId("MMPropEsti.MMPropEsti_Inp_Pure")]
    public partial class MMPropEsti_Inp_Pure : MMTabPage
    {
        public MMPropEsti_Inp_Pure()
        {
            ViewModelType = typeof(MMPropEsti_Inp_Pure_ViewModel);
            InitializeComponent();
        }
    }
}
