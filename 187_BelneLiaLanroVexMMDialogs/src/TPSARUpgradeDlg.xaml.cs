/*
 * Asks whether to upgrade: ReturnCode is 1 after Upgrade and 0 after the other button or any other
 * close. DoNotAskAgain is set to 1 or 0 from the check box in the Closed handler, so it is
 * recorded however the window is closed.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMDialogs
{
    using System;
    using System.Windows;
    using System.ComponentModel;

    /// <summary>
    /// Interaction logic for TPSARUpgradeDlg.xaml
    /// </summary>
    public partial class TPSARUpgradeDlg : Window
    {
        /// <summary>
        /// DefaultValue is metadata only; the value starts at 0 because int properties default to
        /// 0.
        /// </summary>
        [DefaultValue(0)]
        public int ReturnCode { get; private set; }

        [DefaultValue(0)]
        public int DoNotAskAgain { get; private set; }

        public TPSARUpgradeDlg()
        {
            InitializeComponent();
            Closed += TPSARUpgradeDlg_Closed;
        }

        private void TPSARUpgradeDlg_Closed(object sender, EventArgs e)
        {
            if (chkDoNotAsk.IsChecked.GetValueOrDefault(false))
                DoNotAskAgain = 1;
            else
                DoNotAskAgain = 0;
        }

        private void btnUpgrade_Click(object sender, RoutedEventArgs e)
        {
            ReturnCode = 1;
            Close();
        }

        private void btnNotUpgrade_Click(object sender, RoutedEventArgs e)
        {
            ReturnCode = 0;
            Close();
        }
    }
}
