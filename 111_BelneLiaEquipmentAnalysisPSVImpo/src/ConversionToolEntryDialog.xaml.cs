/*
 * Code-behind for the ConversionToolEntryDialog window; its constructor only loads the
 * XAML-defined interface.
 */
namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// Interaction logic for ConversionToolEntryDialog.xaml
    /// </summary>
    public partial class ConversionToolEntryDialog : System.Windows.Window
    {
        public ConversionToolEntryDialog()
        {
            InitializeComponent();
        }
    }
}
