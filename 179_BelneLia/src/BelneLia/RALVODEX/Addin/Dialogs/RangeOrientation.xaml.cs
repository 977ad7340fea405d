/*
 * Modal choice between a vertical and a horizontal layout; the caller reads IsVertical and
 * IsCancelled after ShowDialog returns.
 */
namespace BelneLia.RALVODEX.Addin.Dialogs
{
    /// <summary>
    /// Interaction logic for RangeOrientation.xaml
    /// </summary>
    public partial class RangeOrientation
    {
        /// <summary>
        /// With these defaults, a window closed without either button reports not cancelled and
        /// vertical.
        /// </summary>
        public bool IsVertical = true;
        public bool IsCancelled;
        public RangeOrientation()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            IsCancelled = false;
            // An unset radio button counts as horizontal.
            IsVertical = radVert.IsChecked ?? false;
            Close();
        }

        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            IsCancelled = true;
            Close();
        }
    }
}
