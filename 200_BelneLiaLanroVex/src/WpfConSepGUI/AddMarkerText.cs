/*
 * Modal dialog that asks for a marker label. At construction it takes the thread's active Win32
 * window as its owner, so it stays in front of that window. OK is enabled only while the text box
 * is non-empty. OK and Cancel set DialogResult and close, and the caller then reads MarkerText.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.Localization;
using System.Windows.Threading;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;

namespace BelneLia.LanroVex.WpfConSepGUI
{
    public partial class AddMarkerText : Window
    {
        /// <summary>
        /// GetActiveWindow returns the calling thread's active window, or zero if that thread has
        /// none.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]

        private static extern IntPtr GetActiveWindow();
        


        public AddMarkerText()
        {
            InitializeComponent();
            // Setting the owner by handle lets this WPF dialog be owned by any window of the
            // thread, WPF or not.
            WindowInteropHelper helper = new WindowInteropHelper(this);
            helper.Owner = GetActiveWindow();
            
        }

        private void txtMarkerLabel_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtMarkerLabel.Text))
            {
                btnOK.IsEnabled = false;
            }
            else
            {
                btnOK.IsEnabled = true;
            }
        }

        /// <summary>
        /// Setting DialogResult requires the dialog to have been opened with ShowDialog; otherwise
        /// WPF throws InvalidOperationException.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Returns the text box contents whether OK or Cancel was pressed, so check DialogResult
        /// first.
        /// </summary>
        public string MarkerText
        {
            get
            {
                return txtMarkerLabel.Text;
            }
        }
    }
}
