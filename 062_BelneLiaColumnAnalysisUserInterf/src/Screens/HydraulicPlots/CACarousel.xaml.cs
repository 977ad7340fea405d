/*
 * Code-behind for the carousel control; it only loads the XAML-defined layout, and all other
 * behaviour lives in the bound view model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Interaction logic for CACarousel.xaml
    /// </summary>
    public partial class CACarousel : System.Windows.Controls.UserControl
    {
        public CACarousel()
        {
            InitializeComponent();
        }
    }
}
