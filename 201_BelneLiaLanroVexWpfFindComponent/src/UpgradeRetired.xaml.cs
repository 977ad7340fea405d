/*
 * Dialog that shows a localized description and a check box, and reports the box's state through
 * State. The constructor builds the text from two resource choices and sets State to 1 to match
 * the box starting checked. After that, chkUpgrade_Click keeps State in step with the box.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Interaction logic for UpgradeRetired.xaml
    /// </summary>
    public partial class UpgradeRetired : Window
    {
        public int State
        {
            get;
            private set;
        }

        public UpgradeRetired(int localUseAped)
        {
            InitializeComponent();
            State = 1;
            chkUpgrade.IsChecked = true;

            string szDesc = string.Empty;
            // The first line of text depends on SystemEnvironment.IsCalvoVan, and the second on
            // localUseAped, where 0 picks the legacy text and any other value the Aped text.
            if (SystemEnvironment.IsCalvoVan)
            {
                szDesc = WpfFindComponentResources.UpgradeRetiredDesc_AProp + System.Environment.NewLine;
            }
            else
            {
                szDesc = WpfFindComponentResources.UpgradeRetiredDesc + System.Environment.NewLine;
            }

            if (localUseAped == 0)
            {
                szDesc += WpfFindComponentResources.UpgradeRetiredDesc_Legacy;
            }
            else
            {
                szDesc += WpfFindComponentResources.UpgradeRetiredDesc_Aped;
            }

            this.lblDesc.Text = szDesc;

            this.Loaded += UpgradeRetired_Loaded;

        }

        private void UpgradeRetired_Loaded(object sender, RoutedEventArgs e)
        {
            // Toggling Topmost brings the window to the front without leaving it always on top.
            this.Topmost = true;
            this.Topmost = false;

            this.Focus();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult requires the window to have been shown with ShowDialog.
            this.DialogResult = true;
            Close();
        }

        private void chkUpgrade_Click(object sender, RoutedEventArgs e)
        {
            // An indeterminate (null) check box counts as 0, the same as unchecked.
            if (this.chkUpgrade.IsChecked.HasValue)
            {
                if (this.chkUpgrade.IsChecked.Value)
                {
                    State = 1;
                }
                else
                {
                    State = 0;
                }
            }
            else
            {
                State = 0;
            }
         
        }
    }
}
