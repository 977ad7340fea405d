/*
 * Sets up the wizard page where the reaction databank and the electrolyte reference state are
 * chosen. On load it reads the databank names through SmgeHelper and orders them. It shows the
 * databank selector only when g_localUsedAped is nonzero and names were returned, and it passes
 * the first entry on load, and each later selection, to SmgeHelper.GetReacDatabankM. The
 * reference-state combo writes ElecWizardMain.g_refStateFlag, which ElectrolyteForm12 reads to
 * decide which option sets it offers.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Page 7
    /// </summary>
    public partial class ElectrolyteForm7 : WizardControlItem
    {
        /// <summary>
        /// Keeps the reference-state items and choice from being reset when the page loads again.
        /// </summary>
        bool _hasLoaded;

        public ElectrolyteForm7()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(ElectrolyteForm7_Loaded);
        }

        private void ElectrolyteForm7_Loaded(object sender, RoutedEventArgs e)
        {
            int numDatabanks = SmgeHelper.GetTotalNumberOfReacDatabanksM();
            string[] retBanks = new string[numDatabanks];

            // A zero result from the list call counts as no databanks, which hides the selector
            // below.
            if (SmgeHelper.GetReacDatabanksListM(ref retBanks) == 0)
            {
                numDatabanks = 0;
            }

            if (retBanks.Length != 0)
            {
                // Sorting and then reversing gives descending order, so the entry selected first
                // is the last name alphabetically: {"A","C","B"} becomes {"C","B","A"}.
                System.Array.Sort(retBanks);
                System.Array.Reverse(retBanks);
            }

            cboRefStateSelect.IsEnabled = true;

            if (!_hasLoaded)
            {
                // Setting SelectedIndex after the items are in place raises
                // cboRefStateSelect_SelectionChanged, so g_refStateFlag is written on first load.
                cboRefStateSelect.ItemsSource = new[] { WpfFindComponentResources.Form7_Unsymmetric, WpfFindComponentResources.Form7_Symmetric };

                // default to Unsymmetric
                cboRefStateSelect.SelectedIndex = 0;

                _hasLoaded = true;
            }

            // Both a nonzero g_localUsedAped and at least one returned name are needed; otherwise
            // the selector is hidden and the second label and caption texts are shown.
            if (ElecWizardMain.g_localUsedAped != 0 && numDatabanks != 0)
            {
                cboDBSelect.IsEnabled = true;
                cboDBSelect.Visibility = Visibility.Visible;
                lblSelDatabase.Content = WpfFindComponentResources.SeldatabaseText1;
                grpDBank.Header = WpfFindComponentResources.DBankCaption1;

                cboDBSelect.ItemsSource = retBanks;
                cboDBSelect.SelectedIndex = 0;
                SmgeHelper.GetReacDatabankM(retBanks[0], 1);
            }
            else
            {
                cboDBSelect.Visibility = Visibility.Hidden;
                lblSelDatabase.Content = WpfFindComponentResources.SeldatabaseText2;
                grpDBank.Header = WpfFindComponentResources.DBankCaption2;
            }


            this.CanForward = true;
            this.CanCancel = true;
        }

        private void cboDBSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cboDBSelect.SelectedItem == null)
                return;

            SmgeHelper.GetReacDatabankM(cboDBSelect.SelectedItem.ToString(), 1);
        }

        /// <summary>
        /// Index 1, the symmetric entry, sets the flag to 1; any other index, including -1, sets it
        /// to 0.
        /// </summary>
        private void cboRefStateSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int tmpVar = 0;
            if (cboRefStateSelect.SelectedIndex == 1)
            {
                tmpVar = 1;
            }
            ElecWizardMain.g_refStateFlag = tmpVar;
        }
    }
}
