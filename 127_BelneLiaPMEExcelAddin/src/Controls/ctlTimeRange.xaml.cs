using System.Windows.Controls;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Interaction logic for ctlTimeRange.xaml
    /// </summary>
    public partial class ctlTimeRange : UserControl
    {
        /// <summary>
        /// Layout and child controls are defined entirely in the XAML.
        /// </summary>
        public ctlTimeRange()
        {
            InitializeComponent();
        }
    }
}
