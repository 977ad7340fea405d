/*
 * WPF user control that asks the operating system to open a fixed web address whenever it is
 * pressed, and logs any failure instead of rethrowing it.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// Interaction logic for AdClickBait.xaml
    /// </summary>
    public partial class AdClickBait : System.Windows.Controls.UserControl
    {
        private static readonly string ixreRioDriveURL = "www.vendor.example/clouddrive";
        public AdClickBait()
        {
            InitializeComponent();
        }

        private void GoToAdvertisement()
        {
            try
            {
                Process.Start(ixreRioDriveURL);
            }
            catch (Exception ex)
            {
                // Catching every exception keeps a failed launch out of the mouse handler.
                ShareLog.LogException("Failed opening advertisement video", ex);
            }
        }
        
        /// <summary>
        /// The event arguments go unchecked, so any mouse button opens the address.
        /// </summary>
        private void this_MouseDown(object sender, MouseButtonEventArgs e)
        {
            GoToAdvertisement();
        }
    }
}
