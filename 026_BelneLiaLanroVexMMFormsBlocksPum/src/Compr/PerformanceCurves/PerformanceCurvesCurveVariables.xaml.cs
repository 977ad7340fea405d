/*
 * WPF user control whose code-behind constructor just loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr.PerformanceCurves
{
    /// <summary>
    /// Interaction logic for PerformanceCurvesCurveVariables.xaml
    /// </summary>
    public partial class PerformanceCurvesCurveVariables : UserControl
    {
        public PerformanceCurvesCurveVariables()
        {
            // Builds the XAML-declared elements; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
