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
    /// Interaction logic for DownLookPass4SW.xaml
    /// </summary>
    public partial class DownLookPass4SW : UserControl
    {
        public DownLookPass4SW()
        {
            // Builds the element tree from markup; without this call the control would render
            // empty.
            InitializeComponent();
        }
    }
}
