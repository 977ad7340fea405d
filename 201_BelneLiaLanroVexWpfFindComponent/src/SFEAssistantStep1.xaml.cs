/*
 * Runs the first step of a wizard in which the user moves components from an available list into a
 * selected list. On load it picks a reaction databank through SmgeHelper, reads component IDs from
 * the view model's data tree and keeps those of type CONV, PSEUDO or OLIGOMER as available
 * entries. The two lists are bound to two ObservableCollections of SFEComponentData, and the click
 * and double-click handlers shift objects between them. Move, move-all and remove then refresh the
 * buttons and call Update, which reruns the SmgeHelper reaction calls and sets Reactions. Going
 * forward needs at least one selected component and hands the selected collection to
 * SFEAssistantStep2.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using BelneLia.LanroVex.WpfFindComponent;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;
using System.Collections.Generic;

namespace BelneLia.LanroVex.WpfFindComponent
{
    public partial class SFEAssistantStep1 : WizardControlItem
    {
        /// <summary>
        /// Set to 1 once GetBaseCompsM reports a nonzero value during load; while it stays 0, move,
        /// move-all and remove return at once.
        /// </summary>
        int _setbasecomps = 0;
        /// <summary>
        /// Holds the count returned by CollectBaseAvailComponentsM on first load.
        /// </summary>
        int _totalbcomp = 0;
        private bool _isVisable;
        private bool _hasLoaded;
        private MMViewModel _viewModel;
        /// <summary>
        /// Backing collection for lstAvailableComp; add and remove calls here show up in the list
        /// box because it is its ItemsSource.
        /// </summary>
        private ObservableCollection<SFEComponentData> arrayAvailableComponent = new ObservableCollection<SFEComponentData>();
        /// <summary>
        /// Backing collection for lstSelectedComp; indexes in this collection match the list box
        /// items.
        /// </summary>
        private ObservableCollection<SFEComponentData> arraySelectedComponent = new ObservableCollection<SFEComponentData>();

        public List<string> Componentnames = new List<string>();
        /// <summary>
        /// Owning wizard, whose IsOKVisable is switched on when this step moves forward.
        /// </summary>
        private SFEAssistantMain sfeass;
        /// <summary>
        /// A flag rather than a count: Update sets it to 1 when any reactions are reported possible
        /// and to 0 otherwise.
        /// </summary>
        public int Reactions;
      
        public SFEAssistantStep1(SFEAssistantMain sfe)
        {
            sfeass = sfe;
            InitializeComponent();
            // Loaded can fire again each time the step is shown, so the handler separates first
            // load from later loads with _hasLoaded.
            Loaded += SFEAssistantStep1_Loaded;
        }

        public bool IsVisable
        {
            get { return _isVisable; }
            set
            {
                // Plain storage; OnForward sets it to true.
                _isVisable = value;
            }
        }

        void SFEAssistantStep1_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                InitializeComponent();

                System.String[] databank_buffer;
                databank_buffer = new string[SmgeHelper.GetTotalNumberOfReacDatabanksM()];
                SmgeHelper.GetReacDatabanksListM(ref databank_buffer);

                if (databank_buffer.Length > 0)
                {
                    // Sort then Reverse gives descending order, so index 0 is the last name in
                    // sort order; for {"A","C","B"} the buffer becomes {"C","B","A"} and "C" is
                    // used.
                    System.Array.Sort(databank_buffer);
                    System.Array.Reverse(databank_buffer);

                }

                SmgeHelper.GetReacDatabankM(databank_buffer[0], 1);
                SmgeHelper.SetGenNewCompsM(1);

                // Without base components the handler stops here: _setbasecomps stays 0, the lists
                // are not bound and CanForward is not set by this handler.
                if (SmgeHelper.GetBaseCompsM() == 0)
                    return;

                _setbasecomps = 1;
                //When restart the wizard,re-read components and list selected component            
                if (!_hasLoaded)
                {  
                    btnClearAll.IsEnabled = false;
                    btnRemove.IsEnabled = false;


                    System.Collections.Generic.IList<string> tmpcomp;
                    int i = SmgeHelper.CollectBaseAvailComponentsM(out	tmpcomp);
                    
                   _viewModel = FindComponentModule.Container.Resolve<MMViewModel>();
                    // The child_ids of the TYPE node are the component IDs; each ID is then used
                    // as the last segment of the TYPE, DBNAME1 and ANAME1 paths.
                    var Acl = _viewModel.ExpandDataPathAndGet("Top.appModelV8.Components.Specifications.Input.TYPE", "child_ids");
                    System.Collections.ObjectModel.Collection<string> AclIds = CxsConverter.ValueToStringCollection(Acl);
                    if (AclIds != null)
                        foreach (string id in AclIds)
                        {
                            SFEComponentData newcomp = new SFEComponentData();
                            newcomp.ComponentID = id;

                            string path = String.Format("Top.appModelV8.Components.Specifications.Input.TYPE.{0}", id);
                            string complexData = CxsConverter.ValueToString(_viewModel.ExpandDataPathAndGet(path, "value"));
                            // Entries of any other type are skipped and never become available.
                            if (string.Compare(complexData, "CONV") == 0 || string.Compare(complexData, "PSEUDO") == 0 || string.Compare(complexData, "OLIGOMER") == 0)
                            {
                                path = String.Format("Top.appModelV8.Components.Specifications.Input.DBNAME1.{0}", id);
                                string complexData_band = CxsConverter.ValueToString(_viewModel.ExpandDataPathAndGet(path, "value"));
                                newcomp.ComponentName = complexData_band;

                                path = String.Format("Top.appModelV8.Components.Specifications.Input.ANAME1.{0}", id);
                                string complexData_comp = CxsConverter.ValueToString(_viewModel.ExpandDataPathAndGet(path, "value"));
                                newcomp.ComponentAlias = complexData_comp;
                                // The description is the alias, two spaces, then the databank
                                // name; alias "X" with databank name "Y" gives "X  Y".
                                newcomp.ComponentDes = complexData_comp + "  " + complexData_band;
                                arrayAvailableComponent.Add(newcomp);
                            }
                        }

                    lstSelectedComp.Items.Clear();
                    _totalbcomp = i;

                    _hasLoaded = true;
                }
                else
                {
                    // On a later load the current selection is pushed back to SmgeHelper: one call
                    // over all specs, then one call per selected alias.
                    SmgeHelper.SetAllSpecsSelected(1, 0);
                    // Indexing arraySelectedComponent by the list box count works because that
                    // collection is the list's ItemsSource.
                    for (int j = 0; j < lstSelectedComp.Items.Count; j++)
                    {
                        SmgeHelper.SetSpecsSelected(arraySelectedComponent[j].ComponentAlias, 1, 1);
                    }
                    UpdateButtonsStatus();
                }
                           

                // The first available entry is selected so that Move has a target right away.
                lstAvailableComp.SelectedIndex = 0;
                Update();
                lstAvailableComp.ItemsSource = arrayAvailableComponent;
                lstSelectedComp.ItemsSource = arraySelectedComponent;

                CanForward = true;
                CanCancel = true;
            }
            catch (Exception ex)
            {
                string tt = ex.Message;
            }
        }

        protected override bool OnForward(WizardControlItem targetItem)
        {
          

            // With nothing selected a warning is shown and the wizard stays on this step.
            if (lstSelectedComp.Items.Count == 0)
            {
                
                MMMessageBox.Show(WpfFindComponentResources.SFEAssistant_MissingComponent, WpfFindComponentResources.SFEAssistantTitle, MMMessageBoxButton.OK, MMMessageBoxImage.Warning, false, 1, "tormedor.chm", -1);
                return false;
            }
            // Passes the same collection object, so later changes here are also seen through
            // SFEAssistantStep2.g_arraySelectedComponent.
            SFEAssistantStep2.g_arraySelectedComponent = arraySelectedComponent;
            IsVisable = true;
            CanFinish = true;
            CanBackward = true;
            CanForward = false;
            sfeass.IsOKVisable = true;
            return base.OnForward(targetItem);
        }

        /// <summary>
        /// Move buttons follow whether the available list has items; remove and clear-all buttons
        /// follow whether the selected list has items.
        /// </summary>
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

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (_setbasecomps == 0)
                return;

            if (!(arraySelectedComponent.Count > 0))
                return;

            int totalselcomp = arraySelectedComponent.Count;
            var removelist = new ObservableCollection<SFEComponentData>();
            // Items are only collected here and removed in the second loop, because removing a
            // bound item also changes SelectedItems while it is being enumerated.
            foreach (SFEComponentData selectedItems in lstSelectedComp.SelectedItems)
            {
                string s = selectedItems.ComponentID;

                // totalselcomp is the count before any removal, so H2O is kept only when it is the
                // sole selected component; with two selected items both can be removed.
                if (s.Equals("H2O") && totalselcomp == 1)
                {
                    MMMessageBox.Show(WpfFindComponentResources.H2O_Message, WpfFindComponentResources.SFEAssistantTitle, MMMessageBoxButton.OK, MMMessageBoxImage.None, false, 1, "tormedor.chm", -1);
                    continue;
                }

                removelist.Add(selectedItems);

                if (!CheckBufFromAveComponents(s))
                {
                    arrayAvailableComponent.Add(selectedItems);
                    lstAvailableComp.SelectedItem = s;
                }

            }

            int removeSelectedIndex = 0;
            // removeSelectedIndex ends as the index of the last removed item, read after the
            // earlier removals: removing items at 1 and then 3 from five gives 1, then 2, leaving
            // three items and index 2.
            foreach (SFEComponentData selectedItem in removelist)
            {
                removeSelectedIndex = lstSelectedComp.Items.IndexOf(selectedItem);
                arraySelectedComponent.Remove(selectedItem);
            }
            int bufcountselected = lstSelectedComp.Items.Count;

            // If the last removed item was at the end, the selection falls back to the new last
            // item; removing index 2 of three leaves two items and selects index 1.
            if (removeSelectedIndex < bufcountselected)
            {
                lstSelectedComp.SelectedIndex = removeSelectedIndex;
            }
            else if (bufcountselected > 0)
            {
                lstSelectedComp.SelectedIndex = bufcountselected - 1;
            }
            UpdateButtonsStatus();
            Update();
        }
        //Find if the string is selected before
        private bool FindSelectedStrings(string str)
        {
            if (arraySelectedComponent.Count > 0)
            {
                foreach (SFEComponentData s in arraySelectedComponent)
                {
                    if (s.ComponentID.Equals(str))
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        private void btnMove_Click(object sender, RoutedEventArgs e)
        {
            if (_setbasecomps == 0)
                return;

            if (arrayAvailableComponent.Count < 1)
                return;

            var movelist = new ObservableCollection<SFEComponentData>();

            foreach (SFEComponentData selectedItems in lstAvailableComp.SelectedItems)
            {
                String curAvail = selectedItems.ComponentID;
                movelist.Add(selectedItems);

                // A component whose ID is already selected is not added again, but it still leaves
                // the available list.
                if (!FindSelectedStrings(curAvail))
                {
                    arraySelectedComponent.Add(selectedItems);
                    lstSelectedComp.SelectedItem = selectedItems;
                }
            }

            int removeAvailIndex = 0;
            // The index is read before each removal, so the selection lands where the last moved
            // item was, or on the new last item when that index is past the end.
            foreach (SFEComponentData curData in movelist)
            {
                removeAvailIndex = lstAvailableComp.Items.IndexOf(curData);
                arrayAvailableComponent.Remove(curData);
            }
            int totalavailablecomp = lstAvailableComp.Items.Count;

            if (removeAvailIndex < totalavailablecomp)
            {
                lstAvailableComp.SelectedIndex = removeAvailIndex;
            }
            else if (totalavailablecomp > 0)
            {
                lstAvailableComp.SelectedIndex = totalavailablecomp - 1;
            }
            UpdateButtonsStatus();           
            Update();
        }

        private void btnMoveAll_Click(object sender, RoutedEventArgs e)
        {
            if (_setbasecomps == 0)
                return;

            if (lstAvailableComp.Items.Count <= 0)
            {
                btnMove.IsEnabled = false;
                btnMoveAll.IsEnabled = false;
                return;
            }
            // lstAvailableComp.Items is only read here; the available collection is cleared after
            // the loop, not while it is being enumerated.
            foreach (SFEComponentData curc in lstAvailableComp.Items)
            {
                if (!CheckBufFromSelComponents(curc.ComponentID))
                {
                    arraySelectedComponent.Add(curc);
                }
            }
            arrayAvailableComponent.Clear();
            UpdateButtonsStatus();
            lstSelectedComp.SelectedIndex = 0;
            lstSelectedComp.Focus();
            Update();
        }

        /// <summary>
        /// Unlike the other list changes this handler does not check _setbasecomps and does not
        /// call Update, so Reactions keeps its last value.
        /// </summary>
        private void btnClearAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (SFEComponentData curc in arraySelectedComponent)
            {
                arrayAvailableComponent.Add(curc);
            }
            arraySelectedComponent.Clear();
            btnClearAll.IsEnabled = false;
            UpdateButtonsStatus();
            lstAvailableComp.Focus();
            if (arrayAvailableComponent.Count > 0)
            {
                lstAvailableComp.SelectedIndex = 0;
            }
        }


        private void lstAvailableComp_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.DependencyObject dep = e.OriginalSource as System.Windows.DependencyObject;
            // Walks up the visual tree from the clicked element; only a double-click inside a
            // ListBoxItem moves items, so clicks on empty space or the scroll bar do nothing.
            while ((dep != null) && !(dep is ListBoxItem))
            {
                dep = System.Windows.Media.VisualTreeHelper.GetParent(dep);
            }

            if (dep != null)
                btnMove_Click(sender, e);
        }

        private void lstSelectedComp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            System.Windows.DependencyObject dep = e.OriginalSource as System.Windows.DependencyObject;
            // Same walk as for the available list, so only a double-click on an item removes it.
            while ((dep != null) && !(dep is ListBoxItem))
            {
                dep = System.Windows.Media.VisualTreeHelper.GetParent(dep);
            }

            if (dep != null)
                btnRemove_Click(sender, e);
        }

        private bool CheckBufFromSelComponents(string str)
        {
            return lstSelectedComp.Items.Contains(str);
        }

        private bool CheckBufFromAveComponents(string str)
        {
            return lstAvailableComp.Items.Contains(str);
        }

        /// <summary>
        /// Runs the SmgeHelper reaction calls in a fixed order: clear the allocated space, set the
        /// two options, initialize, generate, then read how many reactions are possible.
        /// </summary>
        void Update()
        {
            SmgeHelper.ClearAllocatedRxnSpaceM();
            SmgeHelper.SetHydroniumIsH_M(1);
            SmgeHelper.SetIncludeSaltM(1);
            SmgeHelper.RxnInitM();
            SmgeHelper.GenRxnsAfreshM();
            Reactions = SmgeHelper.GetNumRxnsPossibleM() == 0 ? 0 : 1;
        }

      
    }
}
