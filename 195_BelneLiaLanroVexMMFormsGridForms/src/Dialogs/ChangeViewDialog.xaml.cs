/*
 * Code-behind for a modal window that lets the user pick a view as an integer and reports OK or
 * Cancel through DialogResult.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMForms.GridForms.Controls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.GridForms.Dialogs
{
    /// <summary>
    /// Interaction logic for ChangeViewDialog.xaml
    /// </summary>
    public partial class ChangeViewDialog : Window
    {
        /// <summary>
        /// Backed by SelectedViewProperty with a default of 0, so XAML can bind it and the caller
        /// can read the choice after the dialog closes.
        /// </summary>
        public int SelectedView
        {
            get { return (int)GetValue(SelectedViewProperty); }
            set { SetValue(SelectedViewProperty, value); }
        }

        // Using a DependencyProperty as the backing store for SelectedView.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty SelectedViewProperty =
            DependencyProperty.Register("SelectedView", typeof(int), typeof(ChangeViewDialog), new FrameworkPropertyMetadata(0));


        public ChangeViewDialog()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // DialogResult may only be set on a window opened with ShowDialog, and the value
            // becomes that call's return value.
            DialogResult = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }
    }
}
