/*
 * WPF user control code-behind with no logic of its own; all content comes from its markup.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.Elements
{
    /// <summary>
    /// Interaction logic for SideLookPass3.xaml
    /// </summary>
    public partial class SideLookPass3 : UserControl
    {
        public SideLookPass3()
        {
            // Loads the markup-defined content; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
