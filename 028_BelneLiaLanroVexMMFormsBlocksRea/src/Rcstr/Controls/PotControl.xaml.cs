/*
 * WPF user control code-behind whose constructor just loads the content declared in its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    /// <summary>
    /// Interaction logic for PotControl.xaml
    /// </summary>
    public partial class PotControl : UserControl
    {
        public PotControl()
        {
            // Must run first in the constructor; named XAML elements stay null until it does.
            this.InitializeComponent();
        }
    }
}
