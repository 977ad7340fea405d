/*
 * Code-behind for a WPF user control that adds no behaviour of its own beyond loading its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Interaction logic for ctlCellRefDateAndTimeRange.xaml
    /// </summary>
    public partial class ctlCellRefDateAndTimeRange : UserControl
    {
        public ctlCellRefDateAndTimeRange()
        {
            // Loads the XAML layout; elements declared in the markup cannot be used until this
            // call completes.
            InitializeComponent();
        }
    }
}
