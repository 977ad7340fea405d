/*
 * Constructs a tab page, given a ProgId for COM lookup, whose view model is
 * MMPump_Perfor_CurveS_ViewModel.
 */
using System.Windows.Controls;


using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
    /// <summary>
    /// Interaction logic for MMPump_Perfor_CurveS.xaml
    /// </summary>
    [ProgId("MMPump.MMPump_Perfor_CurveS")]
    public partial class MMPump_Perfor_CurveS : MMTabPage
    {
        public MMPump_Perfor_CurveS()
            :
            base()
        {
            // Assigned before InitializeComponent, so the type is already set while the XAML
            // content loads.
            this.ViewModelType = typeof(MMPump_Perfor_CurveS_ViewModel);
            InitializeComponent();
        }
    }
}
