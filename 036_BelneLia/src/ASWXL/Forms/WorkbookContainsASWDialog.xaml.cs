/*
 * A WPF dialog whose Yes and No buttons record a choice and close the window; the caller reads
 * DoEnable once it has closed, while About opens the about command and leaves the dialog open.
 */
using System.Windows;
using Microsoft.Win32;
using System.Windows.Controls;

namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// Interaction logic for WorkbookContainsASWDialog.xaml
    /// </summary>
    public partial class WorkbookContainsASWDialog : Window
    {
        /// <summary>
        /// Starts false, so closing the window any other way than Yes reads as not enabling.
        /// </summary>
        private bool _doEnable;

        public WorkbookContainsASWDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read-only; only the Yes and No handlers set it.
        /// </summary>
        public bool DoEnable
        {
            get { return _doEnable; }
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            _doEnable = true;
            Close();
        }
        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            _doEnable = false;
            Close();
        }
        private void btnAbout_Click(object sender, RoutedEventArgs e)
        {
            // A new command object is built on each click; the dialog stays open afterwards.
            BelneLia.ASWXL.Commands.AboutCommand ac = new BelneLia.ASWXL.Commands.AboutCommand();
            ac.Execute();
        }
    }
}
