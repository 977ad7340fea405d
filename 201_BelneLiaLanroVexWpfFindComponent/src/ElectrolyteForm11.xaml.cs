namespace BelneLia.LanroVex.WpfFindComponent
{
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.ModelLibrary.Controls;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using BelneLia.LanroVex.Localization;

    /// <summary>
    /// Interaction logic for ElectrolyteForm11.xaml
    /// </summary>
    public partial class ElectrolyteForm11 : WizardControlItem
    {
        //members
        private int _setbasecomps;
        /// <summary>
        /// Count returned by CollectBaseAvailComponentsM on first load; the list boxes track which
        /// components are selected.
        /// </summary>
        private int _totalbcomp;
        /// <summary>
        /// Makes sure the lists are filled only once, so whatever the user picked survives going
        /// back and forth in the wizard.
        /// </summary>
        private bool _hasLoaded;

        /// <summary>
        /// Wizard page where the user picks base components and reaction options, and where the
        /// possible ionic reactions are regenerated after each change.
        /// </summary>
        public  ElectrolyteForm11()
        {
            InitializeComponent();
            Loaded += ElectrolyteForm11_Loaded;
        }

        //event Handlers

        private void ElectrolyteForm11_Loaded(object sender, RoutedEventArgs e)
        {
            //don't allow any hydrates to be genrated here

            ElecWizardMain.g_reactions = 0;
            // Called before the early returns below, so the flag is set even when there are no
            // base components or water is missing.
            SmgeHelper.SetGenNewCompsM(1);

            //set the flag for selection - should set any changes to the
            //component selection list - true = genNewComps = true

            //make sure this is set back if the reference case was present
            //the second time the wizard is called

            if (SmgeHelper.GetBaseCompsM() == 0L)
            {
                // there are no components in the base list
                return;
            }

            // this means that there is water in the ref case - so we turn it on
            if (SmgeHelper.CheckWaterM() == 0 && ElecWizardMain.g_refStateFlag == 0)
            {

                // there are no components in the base list - water is one of the conditions
                //put up a message box

                MMMessageBox.Show(WpfFindComponentResources.WaterMessage, WpfFindComponentResources.WaterRequired, MMMessageBoxButton.OK, MMMessageBoxImage.None, false, 1, "tormedor.chm", -1);

                // Leaving here keeps _setbasecomps at 0, which turns every move and remove button
                // handler into a no-op.
                return;
            }

            // Set only once base components exist and the water check passes; the move and remove
            // handlers test this value first.
            _setbasecomps = 1;  //true

            if (!_hasLoaded)
            {
                btnClearAll.IsEnabled = false;
                btnRemove.IsEnabled = false;

                // The empty list assigned here is overwritten by the out parameter.
                IList<string> bCompsArray = new List<string>();
                int num = SmgeHelper.CollectBaseAvailComponentsM(out bCompsArray);
                lstAvailableComp.Items.Clear();
                foreach (string str in bCompsArray)
                {
                    lstAvailableComp.Items.Add(str);
                }
                lstSelectedComp.Items.Clear();
                _totalbcomp = num;
                _hasLoaded = true;

                //set the initial values

                radioHydroniumIon.IsChecked = true;
                // Hydronium and salt formation are the defaults; Update reads IsChecked.Value, so
                // every check box and radio must hold a non-null state before it runs.
                chkSaltFormation.IsChecked = true;

            }
            else
            {
                //set all of the spec to (selected = 0 and don't void the spec either)
                SmgeHelper.SetAllSpecsSelected(1, 0);  //false

                // The native selection flags were all cleared above, so they are rebuilt from the
                // list box the user last saw.
                for (int index = 0; index < lstSelectedComp.Items.Count; index++)
                {
                    //we need to catch the error that may come about if the
                    //the buffered selected components are no longer valid
                    // i.e. there were very few components to start with

                    SmgeHelper.SetSpecsSelected(lstSelectedComp.Items[index].ToString(), 1, 1);
                }

                //clean up the list of selected components
                UpdateButtonsStatus();
            }

            //set the other radio buttons after the components check is complete
            radioHydroniumIon.IsEnabled = true;
            radioHydrogenIon.IsEnabled = true;
            chkWaterDissociation.IsEnabled = true;
            chkIceFormation.IsEnabled = true;

            //only needed when water is required in reference state
            if (ElecWizardMain.g_refStateFlag == 0)
            {
                // Water is forced into the selection only when g_refStateFlag is 0.
                MoveWaterComponent();
            }

            // Item 0 is selected whether or not the list is empty; on an empty list, setting index
            // 0 throws.
            lstAvailableComp.SelectedIndex = 0;
            //do this once - will check for water and add it to the 
            //selected components list
            Update();

        }

        /// <summary>
        /// Adds H2O to the selected list once, removes it from the available list, and marks it
        /// selected in the native spec.
        /// </summary>
        private void MoveWaterComponent()
        {
            if (_setbasecomps == 0)
            {
                return;
            }

            //for TSPrank --- SetGenNewComps (0) is causing the rigorous vle to crash
            //if this flag is not defined. NewSmrnRuleSetup requires this flag to be set 

            if (CheckBufFromSelComponents("H2O"))
            {
                return;
            }

            // not there add it

            lstSelectedComp.Items.Add("H2O");

            //remove from available
            int count = lstAvailableComp.Items.Count;
            // The index is kept after the loop so it can tell whether H2O was found: it equals
            // count when H2O is missing.
            int index = 0;
            for (; index < count; index++)
            {
                if (lstAvailableComp.Items[index].ToString() == "H2O")
                {
                    break;
                }
            }
            if (index < count)
            {
                lstAvailableComp.Items.RemoveAt(index);
            }

            count = lstSelectedComp.Items.Count;
            if (count > 0)
            {
                CanForward = true;
            }

            //set the specification for water as selected
            SmgeHelper.SetSpecsSelected("H2O", 1, 1);  //true
            // MoveWaterComponent calls Update itself, so the Loaded and clear-all paths regenerate
            // reactions twice.
            Update();
        }

        /// <summary>
        /// Rebuilds the reaction space from scratch with the current option states, then sets
        /// g_reactions to 0 or 1 depending on whether any reaction is possible.
        /// </summary>
        private void Update()
        {
            //we need to only allow reactions to be generated after the
            //b-components have been selected - I vote for a check list
            //for each of the check boxes
            //if variables are not binary we can't do anything

            SmgeHelper.ClearAllocatedRxnSpaceM();

            if (radioHydroniumIon.IsChecked.Value)
            {
                // The flag is inverted: 0 means H3O+ and 1 means H+.
                SmgeHelper.SetHydroniumIsH_M(0); // hydronium ion used
            }
            else
            {
                SmgeHelper.SetHydroniumIsH_M(1);  // hydrogen ion used
            }

            if (chkSaltFormation.IsChecked.Value)
            {
                SmgeHelper.SetIncludeSaltM(1);
            }
            else
            {
                SmgeHelper.SetIncludeSaltM(0);
            }

            if (chkWaterDissociation.IsChecked.Value)
            {
                SmgeHelper.SetWaterDissocM(1);
            }
            else
            {
                SmgeHelper.SetWaterDissocM(0);
            }

            if (chkIceFormation.IsChecked.Value)
            {
                SmgeHelper.SetIceFormationM(1);
            }
            else
            {
                SmgeHelper.SetIceFormationM(0);
            }

            // init the temp RxnSpace for generating reactions

            SmgeHelper.RxnInitM();

            // Must run after RxnInitM and after every option has been pushed; a change to the
            // option order only affects the next regeneration.
            SmgeHelper.GenRxnsAfreshM();


            //test to be sure we have reactions generated
            ElecWizardMain.g_reactions = SmgeHelper.GetNumRxnsPossibleM() == 0 ? 0 : 1;

            this.CanBackward = true;

        }

        private void btnMove_Click(object sender, RoutedEventArgs e)
        {
            if (_setbasecomps == 0)
            {
                return;
            }

            if (lstAvailableComp.SelectedItems.Count < 1)
            {
                return;
            }

            CanForward = true;

            List<string> MovedStrings = new List<string>();

            foreach (string str in lstAvailableComp.SelectedItems)
            {
                //save the moved string for processing
                MovedStrings.Add(str);

                // Duplicates are skipped in the selected list, yet every chosen string is still
                // removed from the available list.
                if (!FindSelectedStrings(str))
                {
                    lstSelectedComp.Items.Add(str);
                    lstSelectedComp.SelectedItem = str;
                    SmgeHelper.SetSpecsSelected(str, 1, 1);  //true
                }
            }

            // Ends up as the original index of the last moved item; for example, moving indices 1
            // and 3 out of 5 gives 3 minus one removal, which points to the item after the gap.
            int itemsIndex = 0;

            // get the index of the 1st item that we will remove
            foreach (string str2 in MovedStrings)
            {
                // IndexOf is read before removal and shifts as earlier items are removed; with
                // count 0 neither branch below runs.
                itemsIndex = lstAvailableComp.Items.IndexOf(str2);
                lstAvailableComp.Items.Remove(str2);
            }

            // now just find out how many items are left - make that one the
            // lstAvailable selectedIndex 
            int count = lstAvailableComp.Items.Count;

            if (itemsIndex < count)
            {
                lstAvailableComp.SelectedIndex = itemsIndex;
            }
            else if (count > 0)
            {
                lstAvailableComp.SelectedIndex = count - 1;
            }

            UpdateButtonsStatus();
            Update();
        }

        private void UpdateButtonsStatus()
        {
            if (lstAvailableComp.Items.Count > 0)
            {
                btnMove.IsEnabled = true;
                btnMoveAll.IsEnabled = true;
            }
            else
            {
                btnMove.IsEnabled = false;
                btnMoveAll.IsEnabled = false;
            }

            if (lstSelectedComp.Items.Count > 0)
            {
                btnRemove.IsEnabled = true;
                btnClearAll.IsEnabled = true;
            }
            else
            {
                btnRemove.IsEnabled = false;
                btnClearAll.IsEnabled = false;
            }
        }

        private bool FindSelectedStrings(string str)
        {
            foreach (string item in lstSelectedComp.Items)
            {
                if (item.Equals(str))
                {
                    return true;
                }
            }
            return false;
        }

        private void btnMoveAll_Click(object sender, RoutedEventArgs e)
        {
            if (_setbasecomps == 0)
            {
                return;
            }
            if (lstAvailableComp.Items.Count > 0)
            {
                CanForward = true;
                foreach (string str in lstAvailableComp.Items)
                {
                    if (!CheckBufFromSelComponents(str))
                    {
                        lstSelectedComp.Items.Add(str);
                        SmgeHelper.SetSpecsSelected(str, 1, 1);  //true
                    }
                }
                // Items are copied before Clear, so nothing is removed while the foreach is still
                // iterating.
                lstAvailableComp.Items.Clear();
                UpdateButtonsStatus();
                lstSelectedComp.SelectedIndex = 0;
                lstSelectedComp.Focus();
                Update();
                return;
            }
            btnMove.IsEnabled = false;
            btnMoveAll.IsEnabled = false;
        }

        private bool CheckBufFromSelComponents(string str)
        {
            return lstSelectedComp.Items.Contains(str);
        }

        private bool CheckBufFromAveComponents(string str)
        {
            return lstAvailableComp.Items.Contains(str);
        }

        protected override void OnEnter(WizardControlItem previousItem, bool positiveDirection)
        {
            base.OnEnter(previousItem, positiveDirection);
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            string str;

            if (_setbasecomps == 0)
            {
                return;
            }

            if (lstSelectedComp.Items.Count <= 0)
            {
                return;
            }

            int noComps = lstSelectedComp.SelectedItems.Count;
            List<string> RemovedStrings = new List<string>();


            foreach (string item in lstSelectedComp.SelectedItems)
            {
                str = item;

                // H2O is kept whenever g_refStateFlag is 0, even when several items are
                // selected; the other selected items are removed.
                if (str.Equals("H2O") && ElecWizardMain.g_refStateFlag == 0)
                {
                    MMMessageBox.Show(WpfFindComponentResources.H2O_Message, WpfFindComponentResources.ElectrolyteWizard, MMMessageBoxButton.OK, MMMessageBoxImage.None, false, 1, "tormedor.chm", -1);
                }
                else
                {
                    RemovedStrings.Add(str);

                    if (!CheckBufFromAveComponents(str))
                    {
                        lstAvailableComp.Items.Add(str);
                        lstAvailableComp.SelectedItem = str;
                    }

                    SmgeHelper.SetSpecsSelected(str, 1, 0); //false
                }
            }

            int itemsIndex = 0;

            //need the index number for the first item removed
            foreach (string str2 in RemovedStrings)
            {
                // Same as in btnMove_Click: the index of the last removed item selects its
                // neighbour after removal.
                itemsIndex = lstSelectedComp.Items.IndexOf(str2);
                lstSelectedComp.Items.Remove(str2);
            }

            int count = lstSelectedComp.Items.Count;

            if (itemsIndex < count)
            {
                lstSelectedComp.SelectedIndex = itemsIndex;
            }
            else if (count > 0)
            {
                lstSelectedComp.SelectedIndex = count - 1;
            }

            UpdateButtonsStatus();

            Update();
        }

        /// <summary>
        /// Unlike the other buttons, this one does not check _setbasecomps, and duplicates in the
        /// available list are not filtered here.
        /// </summary>
        private void btnClearAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (string item in lstSelectedComp.Items)
            {
                lstAvailableComp.Items.Add(item);
            }
            lstSelectedComp.Items.Clear();
            // Every native spec is cleared before water is added again, so H2O ends up as the only
            // selected spec.
            SmgeHelper.SetAllSpecsSelected(1, 0);  //false
            btnClearAll.IsEnabled = false;

            //this tells us we are not allling water in Cond Reference state

            if (ElecWizardMain.g_refStateFlag == 0)
            {
                MoveWaterComponent();
            }

            UpdateButtonsStatus();
            Update();
            lstAvailableComp.Focus();
            if (lstAvailableComp.Items.Count > 0)
            {
                lstAvailableComp.SelectedIndex = 0;
            }
        }

        private void radioHydroniumIon_Click(object sender, RoutedEventArgs e)
        {
            Update();

        }

        private void radioHydrogenIon_Click(object sender, RoutedEventArgs e)
        {
            Update();

        }

        private void chkSaltFormation_Click(object sender, RoutedEventArgs e)
        {
            Update();

        }

        private void chkWaterDissociation_Click(object sender, RoutedEventArgs e)
        {
            Update();

        }

        private void chkIceFormation_Click(object sender, RoutedEventArgs e)
        {
            Update();

        }

        protected override bool OnForward(WizardControlItem targetItem)
        {
            // Moving forward is blocked while the last Update found no possible reactions.
            if (ElecWizardMain.g_reactions == 0)
            {
                MMMessageBox.Show(Window.GetWindow(this),WpfFindComponentResources.NoReactionsAvailable, WpfFindComponentResources.No_Reactions_Available_Title, MMMessageBoxButton.OK, MMMessageBoxImage.None, false, 1, "tormedor.chm", -1);

                return false;
            }
            else
            {
                return base.OnForward(targetItem);
            }
        }

        /// <summary>
        /// The mouse double click on listbox item
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void lstAvailableComp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only double clicks that land on an item move it; clicks on blank space or the
            // scrollbar never reach a ListBoxItem, so nothing happens.
            DependencyObject src = e.OriginalSource as DependencyObject;

            // Move up visual tree to find hidden ListBoxItem
            while (src != null)
            {
                if (src is ListBoxItem)
                {
                    // Found it - this is the instance raising the DoubleClick event
                    this.btnMove_Click(sender, e);                   
                    return;
                }
                src = VisualTreeHelper.GetParent(src);
            }
        }

        /// <summary>
        /// The mouse double click on listbox item
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void lstSelectedComp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DependencyObject src = e.OriginalSource as DependencyObject;

            // Move up visual tree to find hidden ListBoxItem
            while (src != null)
            {
                // The removal runs on the current selection, which the first click of the double
                // click has just set.
                if (src is ListBoxItem)
                {
                    // Found it - this is the instance raising the DoubleClick event
                    this.btnRemove_Click(sender, e);
                    return;
                }
                src = VisualTreeHelper.GetParent(src);
            }
        }
    }
}
