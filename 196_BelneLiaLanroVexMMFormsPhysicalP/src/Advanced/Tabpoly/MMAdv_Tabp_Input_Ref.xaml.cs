/*
 * Tab page that names MMAdv_Tabp_Input_Ref_ViewModel as its view model type and then builds its
 * XAML-defined content.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.Tabpoly
{

    [ProgId("MMAdv_Tabp.MMAdv_Tabp_Input_Ref")]
    public partial class MMAdv_Tabp_Input_Ref : MMTabPage
    {
        // Constructor
        public MMAdv_Tabp_Input_Ref()
        {
            ViewModelType = typeof(MMAdv_Tabp_Input_Ref_ViewModel);
            InitializeComponent();
        }
    }
}
