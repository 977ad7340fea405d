/*
 * WPF user control code-behind with no logic of its own; all content comes from its markup.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.Elements
{
    /// <summary>
    /// Interaction logic for DownLookPass4.xaml
    /// </summary>
    public partial class DownLookPass4 : UserControl
    {
        public DownLookPass4()
        {
            // Loads the markup-defined content; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
