/*
 * Drives a wizard page that lists aqueous species, salts and reactions gathered through
 * SmgeHelper, lets the user drop selected entries, and offers a choice between two generation
 * paths before moving on. The Loaded handler fills the lists and the option-set combo. CollectAll
 * rebuilds all three lists from SmgeHelper after every removal, and the focus handlers record in
 * _boxVar which list the remove button acts on. The two radio buttons set
 * ElecWizardMain.g_eform12nextcheck, which OnForward reads to choose between
 * GenerateSpeciesReactions and GenerateChemHenrySpecs. The chosen option set is kept in
 * ElecWizardMain.g_optSet.
 */
using System;
using System.Linq;
using BelneLia.LanroVex.ModelLibrary.Controls;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Page 12
    /// </summary>
    public partial class ElectrolyteForm12 : WizardControlItem, INotifyPropertyChanged
    {
        /// <summary>
        /// Selects the list the remove button works on: 1 for aqueous species, 2 for salts, 3 for
        /// reactions. Only the GotFocus handlers set it, and it starts at 0, so a click before any
        /// non-empty list has had focus does nothing.
        /// </summary>
        int _boxVar;
        int _checkboxgvar = 0;
        /// <summary>
        /// True while the Loaded handler rebuilds the option-set combo, so
        /// cboOptSet_SelectionChanged ignores the changes this raises; the handler writes g_optSet
        /// itself at the end.
        /// </summary>
        bool bInit;
        bool _isGenHenryChemChecked = false;

        public ElectrolyteForm12()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(ElectrolyteForm12_Loaded);
        }

        private void ElectrolyteForm12_Loaded(object sender, RoutedEventArgs e)
        {
            bInit = true;
            this.DataContext = this;

            this.CanBackward = true;

            // If this radio was not already checked, checking it runs radioGenSpecRxns_Checked,
            // which sets g_eform12nextcheck to 0 and leaves Forward on and Finish off.
            radioGenSpecRxns.IsChecked = true;

            radioGenChemHenry.IsChecked = false;

            lblStatus.Content = WpfFindComponentResources.NextMessage;

            CollectAll();

            // Only the species list gets a starting selection; the salts and reactions lists start
            // with none.
            if (lstAqueousSpecies.Items.Count > 0)
            {
                lstAqueousSpecies.SelectedIndex = 0;
            }
            // The index is read before Items.Clear, because clearing drops the selection; this
            // lets an earlier choice be restored if it still exists.
            int selected = cboOptSet.SelectedIndex;
            cboOptSet.Items.Clear();
            // A nonzero g_refStateFlag, which ElectrolyteForm7 sets when its second
            // reference-state entry is chosen, offers only ENRTL-SR; otherwise the two other sets
            // are offered.
            if (ElecWizardMain.g_refStateFlag != 0)
            {
                cboOptSet.Items.Add("ENRTL-SR");
            }
            else
            {
                cboOptSet.Items.Add("ELECNRTL");
                cboOptSet.Items.Add("ENRTL-RK");
            }

            // Example: index 1 (ENRTL-RK) was kept from an earlier visit, but g_refStateFlag is
            // now nonzero. Only one item exists, so 1 is out of range and the first item is
            // selected instead.
            if (selected > -1 && selected < cboOptSet.Items.Count)
            {
                cboOptSet.SelectedIndex = selected;
            }
            else
            {
                cboOptSet.SelectedIndex = 0;
            }
            // At least one item was just added and index 0 or a valid index was selected, so
            // SelectedItem is not null here.
            ElecWizardMain.g_optSet = cboOptSet.SelectedItem.ToString();
            bInit = false;
        }


        /// <summary>
        /// Rebuilds the three lists from SmgeHelper and sets the page's buttons from the result;
        /// the Loaded handler and every removal call it.
        /// </summary>
        private void CollectAll()
        {
            ResetAllListBoxes();

            foreach (string Item in SmgeHelper.CollectAqueousSpeciesM())
            {
                lstAqueousSpecies.Items.Add(Item);
            }

            foreach (string Item in SmgeHelper.CollectSaltsM())
            {
                lstSalts.Items.Add(Item);
            }

            foreach (string Item in SmgeHelper.CollectReactionsM())
            {
                lstReactions.Items.Add(Item);
            }

            // When every list is empty the user can only go back: remove, Forward and both radios
            // are disabled, and the status shows the back message.
            if (lstAqueousSpecies.Items.Count == 0 && lstSalts.Items.Count == 0
                && lstReactions.Items.Count == 0)
            {
                btnRemove.IsEnabled = false;
                this.CanForward = false;
                this.CanBackward = true;

                radioGenSpecRxns.IsEnabled = false;
                radioGenChemHenry.IsEnabled = false;

                lblStatus.Content = WpfFindComponentResources.BackMessage;
            }
            else
            {
                // Only CanForward is set here; CanFinish keeps whatever the radio handlers or the
                // property setter last set.
                btnRemove.IsEnabled = true;
                this.CanForward = true;

                radioGenSpecRxns.IsEnabled = true;
                radioGenChemHenry.IsEnabled = true;
            }
        }


        /// <summary>
        /// Acts on the list named by _boxVar. Each selected entry is passed to SmgeHelper, then the
        /// lists are cleared, the matching SmgeHelper step runs, and CollectAll reloads what
        /// remains. Nothing happens if that list is empty or has no selection.
        /// </summary>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (_boxVar == 1)
            {
                if(lstAqueousSpecies.Items.Count > 0 && lstAqueousSpecies.SelectedItems.Count > 0)
                {
                    // The items are the strings CollectAll added, so the string cast in the
                    // foreach holds; the loop finishes before ResetAllListBoxes clears the
                    // collection it walks.
                    foreach(string Item in lstAqueousSpecies.SelectedItems)
                    {
                        SmgeHelper.SetSpecsSelected(Item, 2, 1);
                    }

                    ResetAllListBoxes();
                    SmgeHelper.ExcludeAqM();
                    CollectAll();
                }
            }
            else if (_boxVar == 2)
            {
                if(lstSalts.Items.Count >0 && lstSalts.SelectedItems.Count >0)
                {
                    foreach (string Item in lstSalts.SelectedItems)
                    {
                        SmgeHelper.SetSpecsSelected(Item, 3, 1);
                    }

                    ResetAllListBoxes();
                    SmgeHelper.ExcludeSaltM();
                    CollectAll();
                }
            }
            else if (_boxVar == 3)
            {
                if(lstReactions.Items.Count >0 && lstReactions.SelectedItems.Count >0)
                {
                    foreach(string Item in lstReactions.SelectedItems)
                    {
                        SmgeHelper.SetRxnSelected(Item, 1);
                    }

                    ResetAllListBoxes();
                    SmgeHelper.RemRxnsM();
                    CollectAll();
                }
            }
        }

        private void ResetAllListBoxes()
        {
            lstAqueousSpecies.Items.Clear();
            lstSalts.Items.Clear();
            lstReactions.Items.Clear();
        }

        /// <summary>
        /// An empty list keeps the previous _boxVar. Clearing the other two lists' selections means
        /// only the focused list holds selected entries when remove is clicked; the salts and
        /// reactions handlers follow the same pattern.
        /// </summary>
        private void lstAqueousSpecies_GotFocus(object sender, RoutedEventArgs e)
        {
            if (lstAqueousSpecies.Items.Count <= 0)
                return;
            
            _boxVar = 1;
            lstSalts.SelectedIndex = -1;
            lstReactions.SelectedIndex = -1;
        }

        private void lstSalts_GotFocus(object sender, RoutedEventArgs e)
        {
            if (lstSalts.Items.Count <= 0)
                return;
            
            _boxVar = 2;
            lstAqueousSpecies.SelectedIndex = -1;
            lstReactions.SelectedIndex = -1;
        }

        private void lstReactions_GotFocus(object sender, RoutedEventArgs e)
        {
            if (lstReactions.Items.Count <= 0)
                return;
            
            _boxVar = 3;
            lstAqueousSpecies.SelectedIndex = -1;
            lstSalts.SelectedIndex = -1;
        }

        /// <summary>
        /// Runs the IsGenHenryChemChecked setter first; its false branch enables Finish and shows
        /// the finish message. The lines after it turn Forward back on, turn Finish off and restore
        /// the next message, so this path continues with Next.
        /// </summary>
        private void radioGenSpecRxns_Checked(object sender, RoutedEventArgs e)
        {
            this.IsGenHenryChemChecked = false;
            _checkboxgvar = 0;
            this.CanForward = true;
            this.CanBackward = true;
            this.CanFinish = false;
            lblStatus.Content = WpfFindComponentResources.NextMessage;
            ElecWizardMain.g_eform12nextcheck = 0;
        }


        /// <summary>
        /// Sets g_eform12nextcheck to 1 so OnForward calls GenerateChemHenrySpecs; the button
        /// states repeat what the setter's true branch already set.
        /// </summary>
        private void radioGenChemHenry_Checked(object sender, RoutedEventArgs e)
        {
            this.IsGenHenryChemChecked = true;
            _checkboxgvar = 1;
            this.CanForward = true;
            this.CanFinish = false;
            this.CanBackward = true;
            lblStatus.Content = WpfFindComponentResources.NextMessage;
            ElecWizardMain.g_eform12nextcheck = 1;
        }


        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged. False enables
        /// Finish instead of Forward, true does the reverse, and Back stays enabled either way.
        /// </summary>
        public bool IsGenHenryChemChecked
        {
            get
            {
                return _isGenHenryChemChecked;
            }
            set
            {
                _isGenHenryChemChecked = value;

                if (!value)
                {
                    _checkboxgvar = 0;

                    this.CanForward = false;
                    this.CanFinish = true;
                    this.CanBackward = true;
                    lblStatus.Content = WpfFindComponentResources.FinishMessage;
                }
                else
                {
                    _checkboxgvar = 1;

                    this.CanForward = true;
                    this.CanFinish = false;
                    this.CanBackward = true;
                    lblStatus.Content = WpfFindComponentResources.NextMessage;
                }
                OnPropertyChanged("IsGenHenryChemChecked");
            }
        }


        /// <summary>
        /// Skipped during the Loaded rebuild; afterwards each user choice is copied to g_optSet,
        /// and a null selection leaves the previous value.
        /// </summary>
        private void cboOptSet_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (bInit)
                return;

            if (cboOptSet.SelectedItem != null)
            {
                ElecWizardMain.g_optSet = cboOptSet.SelectedItem.ToString();
            }
        }


        /// <summary>
        /// Clears the record names and counters, then runs the generator chosen by
        /// g_eform12nextcheck. If that generator returns false, this returns false without calling
        /// base.OnForward. A value other than 0 or 1 runs neither generator.
        /// </summary>
        protected override bool OnForward(WizardControlItem targetItem)
        {
            ElecWizardMain.g_chem_record_name = "";
            ElecWizardMain.g_hcomp_record_name = "";
            ElecWizardMain.g_dbankmsgs = 0;
            ElecWizardMain.g_setglobal = 0;

            if ((ElecWizardMain.g_eform12nextcheck == 0))
            {
                if(!ElecWizardMain.GenerateSpeciesReactions())
                {
                    return false;
                }
            }
            if ((ElecWizardMain.g_eform12nextcheck == 1))
            {
                if(!ElecWizardMain.GenerateChemHenrySpecs())
                {
                    return false;
                }
            }

            return base.OnForward(targetItem);
        }


        protected override bool OnBackward(WizardControlItem targetItem)
        {
            // Wizard state and the reaction space held through SmgeHelper are reset before control
            // passes to the base class.
            ElecWizardMain.ResetAll();
            SmgeHelper.ClearAllocatedRxnSpaceM();

            return base.OnBackward(targetItem);
        }

        /// <summary>
        /// g_dbankmsgs is zeroed and then passed by reference, so afterwards it holds only what
        /// WriteNewBaseCompsM wrote; ElectrolyteForm6 reads its bits to pick messages. That call
        /// runs only when g_eform12nextcheck is 1 while IsGenHenryChemChecked is false, and the
        /// wait cursor covers it.
        /// </summary>
        protected override bool OnFinished()
        {
            ElecWizardMain.g_dbankmsgs = 0;
            ElecWizardMain.g_setglobal = 0;

            this.Cursor = System.Windows.Input.Cursors.Wait;

            if ((ElecWizardMain.g_eform12nextcheck == 1) && (!IsGenHenryChemChecked))
            {
                SmgeHelper.WriteNewBaseCompsM(ref ElecWizardMain.g_dbankmsgs, 0);
            }

            this.Cursor = System.Windows.Input.Cursors.Arrow;

            ResetAllListBoxes();

            return base.OnFinished();
        }

        #region INotifyPropertyChanged - used for data wire fields in wpf

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null reference.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        #endregion
    }
}
