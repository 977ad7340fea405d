/*
 * Tab page whose constructor names MMMCompr_Result_Stagec_ViewModel as its view-model type, then
 * loads the markup layout through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    [ProgId("MMMCompr.MMMCompr_Result_Stagec")]
    public partial class MMMCompr_Result_Stagec : MMTabPage
    {
        public MMMCompr_Result_Stagec()
        {
            ViewModelType = typeof( MMMCompr_Result_Stagec_ViewModel );
            InitializeComponent();
        }
    }
}
