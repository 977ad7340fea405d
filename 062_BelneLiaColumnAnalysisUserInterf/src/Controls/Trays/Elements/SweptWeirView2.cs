/*
 * Partial WPF user control whose only work is loading its markup-defined content at construction.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.Elements
{
    /// <summary>
    /// Interaction logic for SweptWeirView2.xaml
    /// </summary>
    public partial class SweptWeirView2 : UserControl
    {
        public SweptWeirView2()
        {
            // Generated from the paired markup; without this call the control would render empty.
            InitializeComponent();
        }
    }
}
