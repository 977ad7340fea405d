/*
 * A WPF tab page with a COM ProgId whose constructor records which view model type pairs with it
 * and then loads its markup-defined content.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    [ProgId("MMCompr.MMcompr_perfcu_PerformanceCurves")]
    public partial class MMcompr_perfcu_PerformanceCurves : MMTabPage
    {
        public MMcompr_perfcu_PerformanceCurves()
        {
            // Assigned before InitializeComponent, so the type is already set while the markup
            // loads.
            ViewModelType = typeof (MMcompr_perfcu_PerformanceCurves_ViewModel);
            InitializeComponent();
        }
    }
}
