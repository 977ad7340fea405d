/*
 * Hosts a diagram defined entirely in its XAML; the constructor only loads that markup and adds no
 * logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for EDRResistanceDiagram.xaml
    /// </summary>
    public partial class EDRResistanceDiagram : UserControl
    {
        public EDRResistanceDiagram()
        {
            this.InitializeComponent();
        }
    }
}
