/*
 * A WPF user control whose shown constructor only loads its paired XAML markup.
 */
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
    /// <summary>
    ///     Interaction logic for HeatXferControl.xaml
    /// </summary>
    public partial class HeatXferControl : UserControl
    {
        public HeatXferControl()
        {
            // Builds the XAML-defined element tree; named elements stay null until this call.
            InitializeComponent();
        }
    }
}
