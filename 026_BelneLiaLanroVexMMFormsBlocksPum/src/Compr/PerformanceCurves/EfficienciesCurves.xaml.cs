namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr.PerformanceCurves
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EfficienciesCurves.xaml
    /// </summary>
    public partial class EfficienciesCurves : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EfficienciesCurves" /> class.
        /// </summary>
        public EfficienciesCurves()
        {
            // Must run before any named control is touched; it loads the XAML and assigns fields
            // such as FlowUnitsMMComboEdit, which stay null until then.
            this.InitializeComponent();
        }
    }
}
