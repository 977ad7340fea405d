/*
 * Code-behind for a window where the user moves components between an available list and a
 * selected list. Each move is mirrored into SmgeHelper and the reaction set is regenerated. The
 * constructor picks a reaction databank and enables generation of new components. When base
 * components exist, it fills the available list from component IDs read through the resolved
 * MMViewModel. The move, remove and clear handlers change the two observable collections bound to
 * the lists, mark each component selected or deselected in SmgeHelper, refresh the buttons, and
 * call Update, which rebuilds the reactions and sets Reactions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;

using Microsoft.Practices.Unity;
 




namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Interaction logic for SFEAssistant.xaml
    /// </summary>
    public partial class SFEAssistant : Window
    {
        /// <summary>
        /// 0 when SmgeHelper reported no base components; the move and remove handlers then return
        /// without doing anything.
        /// </summary>
        private int _setbasecomps;

        private int _totalbcomp;

        private bool _hasLoaded;

        /// <summary>
        /// 1 if the last Update found any possible reaction, otherwise 0.
        /// </summary>
        public int Reactions; 

        private static int _localUsedAped;
        
        private BelneLia.LanroVex.MMControls.MMViewModel _viewModel;
       
        /// <summary>
        /// These collections are the ItemsSource of the two lists, so the handlers change them
        /// rather than the lists' Items.
        /// </summary>
        ObservableCollection<ComponentData> arrayAvailableComponent = new ObservableCollection<ComponentData>();
        ObservableCollection<ComponentData> arraySelectedComponent = new ObservableCollection<ComponentData>();

        public List<string> Componentnames = new List<string>();

        public SFEAssistant(int localUseAped)
        {
            try
            {
                InitializeComponent();
                _localUsedAped = localUseAped;

                // The array is sized from the databank count and then filled by SmgeHelper.
                string[] reacDatabanks = new string[SmgeHelper.GetTotalNumberOfReacDatabanksM()];
                SmgeHelper.GetReacDatabanksListM(ref reacDatabanks);

                // Sort array in descend order.
                if (reacDatabanks.Length != 0)
                {
                    // Sorting ascending and then reversing gives descending order, so index 0
                    // holds the name that sorts last; for example, B, A, C becomes C, B, A.
                    Array.Sort(reacDatabanks);
                    Array.Reverse(reacDatabanks);
                }

                // Select the first reaction databank and enable generation of new components.
                SmgeHelper.GetReacDatabankM(reacDatabanks[0], 1);
                SmgeHelper.SetGenNewCompsM(1);


                // With no base components the constructor returns early, leaving the lists
                // unfilled and the Loaded handler unregistered.
                if (SmgeHelper.GetBaseCompsM() == 0)
                {
                    _setbasecomps = 0;
                    return;
                }

                _setbasecomps = 1;

                if (!_hasLoaded)
                {
                    btnClearAll.IsEnabled = false;
                    btnRemove.IsEnabled = false;

                    IList<string> baseAvailComponents; 

                    int totalBaseComponents = SmgeHelper.CollectBaseAvailComponentsM(out baseAvailComponents);

                    _viewModel = FindComponentModule.Container.Resolve<BelneLia.LanroVex.MMControls.MMViewModel>();

                    // Each child ID of the input TYPE node becomes one available component.
                    var childIds = CxsConverter.ValueToStringCollection(((CxvViewModel)_viewModel).ExpandDataPathAndGet("Top.appModelV8.Components.Specifications.Input.TYPE", "child_ids"));
                    if (childIds != null)
                    {
                        foreach (var child in childIds)
                        {
                            ComponentData oneChemistry = new ComponentData();

                            oneChemistry.ComponentID = child;
                            string path = string.Format("Top.appModelV8.Components.Specifications.Input.DBNAME1.{0}", child);

                            var name1 = CxsConverter.ValueToString(((CxvViewModel)_viewModel).ExpandDataPathAndGet(path, "value"));
                            path = string.Format("Top.appModelV8.Components.Specifications.Input.ANAME1.{0}", child);
                            var name2 = CxsConverter.ValueToString(((CxvViewModel)_viewModel).ExpandDataPathAndGet(path, "value"));
                            // The description is the ANAME1 value, two spaces, then the DBNAME1
                            // value for the same ID.
                            oneChemistry.ComponentDes = string.Format("{0}  {1}", name2, name1);

                            arrayAvailableComponent.Add(oneChemistry);
                        }
                    }
                    lstSelectedComp.Items.Clear();
                    _totalbcomp = totalBaseComponents;

                    _hasLoaded = true;
                }
                // Selects the first available component and computes the reactions for the
                // starting selection.
                lstAvailableComp.SelectedIndex = 0;
                Update();

                // Registered only on the path where base components exist.
                Loaded += SFEAssistant_Loaded;

                lstAvailableComp.ItemsSource = arrayAvailableComponent;
                lstSelectedComp.ItemsSource = arraySelectedComponent;
            }
            catch (Exception err)
            {
                string errMsg = err.Message;
            }
        }

        /// <summary>
        /// The DataContext is a new SFEAssistantViewModel built from the module's container,
        /// created once the window has loaded.
        /// </summary>
        private void SFEAssistant_Loaded(object sender, RoutedEventArgs e)
        {
            DataContext = new SFEAssistantViewModel(FindComponentModule.Container);
        }

        /// <summary>
        /// Each button pair is enabled only while its source list has items; for example, an empty
        /// selected list disables Remove and Clear All.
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

        /// <summary>
        /// Moves the chosen selected components back to the available list and marks them
        /// deselected in SmgeHelper.
        /// </summary>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (_setbasecomps == 0)
                return;
            if (lstSelectedComp.Items.Count <= 0)
                return;

            int selectedCount = lstSelectedComp.SelectedItems.Count;

            // Items are collected first and removed after the loop, because removing from the
            // bound collection while enumerating SelectedItems would change the collection being
            // enumerated.
            ObservableCollection<ComponentData> buffer = new ObservableCollection<ComponentData>();
            
            foreach (ComponentData item in lstSelectedComp.SelectedItems)
            {               
                string buftry = item.ComponentID;
                // H2O selected alone is not removed: a message is shown and the item skipped. When
                // H2O is selected together with other items, it is removed like them.
                if ((buftry.Equals("H2O")) && ( selectedCount == 1))
                {
                    MMMessageBox.Show(WpfFindComponentResources.H2O_Message, WpfFindComponentResources.SFEAssistantTitle, MMMessageBoxButton.OK, MMMessageBoxImage.Information);
                    continue;
                }
                buffer.Add(item);
                if (!CheckBufFromAveComponents(buftry))
                {
                    arrayAvailableComponent.Add(item);
                    lstAvailableComp.SelectedItem = buftry;
                }
                // The last argument 0 deselects the component; the move handlers pass 1.
                SmgeHelper.SetSpecsSelected(buftry, 1, 0);
            }
            // remove ends as the index the last buffered item had before removal, so the item
            // after it takes that index. For example, in A, B, C, D removing B selects C at 1, and
            // removing D leaves 3 items and selects index 2, which is C. If nothing was removed,
            // it stays 0.
            int remove = 0;
            foreach (ComponentData item in buffer)
            {
                remove = lstSelectedComp.Items.IndexOf(item);
                arraySelectedComponent.Remove(item);
            }

            int temp1 = lstSelectedComp.Items.Count;
            if (remove < temp1)
            {
                lstSelectedComp.SelectedIndex = remove;
            }
            else
            {
                if (temp1 > 0)
                {
                    lstSelectedComp.SelectedIndex = temp1 - 1;
                }
            }
            UpdateButtonsStatus();
            Update();
        }

        /// <summary>
        /// Compares by ComponentID, so two ComponentData objects with the same ID count as a match.
        /// </summary>
        private bool FindSelectedStrings(string str)
        {
            foreach (ComponentData item in lstSelectedComp.Items)
            {
                if (item.ComponentID.Equals(str))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Moves the chosen available components to the selected list. A component whose ID is
        /// already selected is not added or marked again, but it still leaves the available list.
        /// </summary>
        private void btnMove_Click(object sender, RoutedEventArgs e)
        {

            if (_setbasecomps == 0)
                return;
            if (lstAvailableComp.SelectedItems.Count < 1)
                return;

            ObservableCollection<ComponentData> buffer = new ObservableCollection<ComponentData>();
            foreach (ComponentData item in lstAvailableComp.SelectedItems)
            {
                string buftry = item.ComponentID.ToString();                                
                buffer.Add(item);   
                if (!FindSelectedStrings(buftry))   //if the selected component buftry is not in the selected list
                {
                    arraySelectedComponent.Add(item);    // put the buftry in the list 
                    lstSelectedComp.SelectedItem = item;
                    SmgeHelper.SetSpecsSelected(buftry, 1, 1);
                }
            }
            // Same selection rule as in btnRemove_Click: the item after the last moved one is
            // selected, or the last item if the moved one was at the end.
            int remove = 0;
            foreach (ComponentData item in buffer)
            {
                remove = lstAvailableComp.Items.IndexOf(item);
                arrayAvailableComponent.Remove(item);
            }
            int temp1 = lstAvailableComp.Items.Count;
            if (remove < temp1)
            {
                lstAvailableComp.SelectedIndex = remove;
            }
            else
            {
                if (temp1 > 0)
                {
                    lstAvailableComp.SelectedIndex = temp1 - 1;
                }
            }
            UpdateButtonsStatus();
            Update();
        }

        /// <summary>
        /// Moves every available component, marks each added one selected in SmgeHelper, then
        /// empties the available list in one step.
        /// </summary>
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

            foreach (ComponentData item in lstAvailableComp.Items)    //selecte all components. 
            {
                if (!CheckBufFromSelComponents(item.ComponentID))
                {
                    arraySelectedComponent.Add(item);            // put the buftry in the list 
                    SmgeHelper.SetSpecsSelected(item.ComponentID, 1, 1);
                }
            }
            // Cleared after the loop because the loop enumerates the list's Items, which follow
            // this collection.
            arrayAvailableComponent.Clear();
            UpdateButtonsStatus();
            lstSelectedComp.SelectedIndex = 0;
            lstSelectedComp.Focus();
            Update();
        }

        /// <summary>
        /// Returns every selected component to the available list and refreshes the reactions.
        /// </summary>
        private void btnClearAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (ComponentData item in lstSelectedComp.Items)
            {
                arrayAvailableComponent.Add(item);  
            }
            arraySelectedComponent.Clear();

            // Deselects every spec in a single call rather than per item.
            SmgeHelper.SetAllSpecsSelected(1, 0);
            Update();

            btnClearAll.IsEnabled = false;
            UpdateButtonsStatus();
            lstAvailableComp.Focus();
            if (lstAvailableComp.Items.Count > 0)
            {
                lstAvailableComp.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Walks up the visual tree from the clicked element and moves only when the click landed
        /// inside a list item, so double clicks on empty space or a scroll bar do nothing.
        /// </summary>
        private void lstAvailableComp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DependencyObject originalSource = e.OriginalSource as DependencyObject;
            while (originalSource != null)
            {
                if (originalSource is ListBoxItem)
                {
                    btnMove_Click(sender, e);
                    break;
                }
                originalSource = VisualTreeHelper.GetParent(originalSource);
            }
        }

        /// <summary>
        /// Same tree walk as for the available list, but it removes the clicked selection.
        /// </summary>
        private void lstSelectedComp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DependencyObject originalSource = e.OriginalSource as DependencyObject;
            while (originalSource != null)
            {
                if (originalSource is ListBoxItem)
                {
                    btnRemove_Click(sender,e);
                    break;
                }
                originalSource = VisualTreeHelper.GetParent(originalSource);
            }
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
        /// Rebuilds the reactions from scratch for the current selection: it frees the previous
        /// reaction space, sets fixed options (three on, ice formation off), initializes and
        /// regenerates. It is called after every change to the selection.
        /// </summary>
        private void Update()
        {
            SmgeHelper.ClearAllocatedRxnSpaceM();
            SmgeHelper.SetHydroniumIsH_M(1);
            SmgeHelper.SetIncludeSaltM(1);
            SmgeHelper.SetWaterDissocM(1);
            SmgeHelper.SetIceFormationM(0);
            SmgeHelper.RxnInitM();
            SmgeHelper.GenRxnsAfreshM();
            // Collapses the count to a flag; for example, 5 possible reactions gives 1 and none
            // gives 0.
            Reactions = SmgeHelper.GetNumRxnsPossibleM() == 0 ? 0 : 1;
        }
    }
}
