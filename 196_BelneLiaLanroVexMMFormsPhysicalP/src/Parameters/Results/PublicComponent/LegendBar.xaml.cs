using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.PublicComponent
{
    /// <summary>
    /// Legend for the regression charts.
    /// </summary>
    public partial class LegendBar : UserControl
    {
        public LegendBar()
        {
            // All shapes, colours and captions of the legend come from LegendBar.xaml.
            InitializeComponent();
        }
    }
}
