/*
 * Loaded handler fills the requirements text with one of two localized strings, picked by the host
 * application name held in the session singleton.
 */
using BelneLia.ElraLia.Localization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// Interaction logic for IntroWindow.xaml
    /// </summary>
    public partial class IntroWindow : UserControl
    {
        public IntroWindow()
        {
            InitializeComponent();
        }

        private void IntroWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Bind the Requirements Text in the Intro Window.
            if (this.RequirementsBlock != null && this.introURLValidator != null)
            {
                // Any other host name, null included, gets the HSC requirements text.
                this.RequirementsBlock.Text = SessionInfo.Instance.HostApplicationName == "LanroVex" ? Strings.INTROWINDOW_APWZ_REQUIRED : Strings.INTROWINDOW_HSC_REQUIRED;
            }
        }
    }
}
