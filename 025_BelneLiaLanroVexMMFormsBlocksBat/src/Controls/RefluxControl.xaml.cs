/*
 * Code-behind for a WPF user control whose constructor builds its content from the XAML markup.
 */
#region Using directives

using System.Windows.Controls;

#endregion

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.Controls
{
    /// <summary>
    ///     Interaction logic for RefluxControl.xaml
    /// </summary>
    public partial class RefluxControl : UserControl
    {
        public RefluxControl()
        {
            // InitializeComponent is generated from the XAML; without this call the control would
            // show nothing.
            InitializeComponent();
        }
    }
}
