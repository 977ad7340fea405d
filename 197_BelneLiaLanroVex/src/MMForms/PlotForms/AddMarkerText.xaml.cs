/*
 * Asks for a marker label in a modal dialog owned by this thread's active window. OK is enabled
 * only while the box holds text, and the caller reads MarkerText after ShowDialog returns true.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    /// <summary>
    /// Interaction logic for AddMarkerText.xaml
    /// </summary>
    public partial class AddMarkerText : Window
    {
        [DllImport("user32.dll")]
        private static extern IntPtr GetActiveWindow();

        public AddMarkerText()
        {
            InitializeComponent();
            new System.Windows.Interop.WindowInteropHelper(this).Owner = GetActiveWindow();
        }

        private void txtMarkerLabel_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Checked on every edit: clearing the box disables OK, and any character enables it
            // again.
            if (String.IsNullOrEmpty(txtMarkerLabel.Text))            
                btnOK.IsEnabled = false;            
            else            
                btnOK.IsEnabled = true;            
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            Close();
        }

        public string MarkerText
        {
            // Read straight from the text box, so it returns whatever the box holds when read.
            get { return this.txtMarkerLabel.Text; }
        }


    }
}
