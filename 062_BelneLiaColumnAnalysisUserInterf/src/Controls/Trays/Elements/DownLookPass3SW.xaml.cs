/*
 * WPF user control code-behind that adds no behavior; its appearance is defined entirely in
 * markup.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.Elements
{
    /// <summary>
    /// Interaction logic for DownLookPass3SW.xaml
    /// </summary>
    public partial class DownLookPass3SW : UserControl
    {
        public DownLookPass3SW()
        {
            // Builds the element tree from markup; without this call the control would render
            // empty.
            InitializeComponent();
        }
    }
}
