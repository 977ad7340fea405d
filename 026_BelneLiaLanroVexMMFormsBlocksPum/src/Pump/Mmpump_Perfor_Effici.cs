/*
 * Constructs a tab page, given a ProgId for COM lookup, whose view model binds shaft speeds, the
 * flow unit, efficiency curve points and coefficient sets.
 */
using System.Windows.Controls;


using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using MMPump_Perfor_Effici_vm = BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump.MMPump_Perfor_Effici_ViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
    /// <summary>
    /// Interaction logic for MMPump_Perfor_Effici.xaml
    /// </summary>
    [ProgId("MMPump.MMPump_Perfor_Effici")]
    public partial class MMPump_Perfor_Effici : MMTabPage
    {
        public MMPump_Perfor_Effici()
            :
            base()
        {
            // The alias names MMPump_Perfor_Effici_ViewModel; it is assigned before
            // InitializeComponent, so it is set while the XAML content loads.
            this.ViewModelType = typeof(MMPump_Perfor_Effici_vm);
            InitializeComponent();
        }
    }
}
