namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr.PerformanceCurves
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PowerCurves.xaml
    /// </summary>
    public partial class PowerCurves : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PowerCurves" /> class.
        /// </summary>
        public PowerCurves()
        {
            // Loads the XAML and assigns the named fields, such as PowerFlowTableScrollArea; they
            // stay null until this call returns.
            this.InitializeComponent();
        }
    }
}
