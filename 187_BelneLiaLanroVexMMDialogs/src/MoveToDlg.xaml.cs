/*
 * Lets the user pick a target hierarchy node in one of three ways: choose an existing node from a
 * tree, type a new name, or take a third option that is shown only when exploding is allowed. The
 * parameterized constructor reads the starting name, the checkbox state and the dot-separated
 * hierarchy paths from MMPFSHelper through the two native handles, builds the tree from those
 * paths, and only then loads the XAML. The window binds to itself once loaded. On OK, BtnOK_Click
 * checks the active choice, writes the checkbox value back through the advanced handle where that
 * choice needs it, and closes with true.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;

using BelneLia.LanroVex.MMDialogs;

namespace BelneLia.LanroVex.MMDialogs
{
    public partial class MoveToDlg : Window,INotifyPropertyChanged
    {
        /// <summary>
        /// Native handles kept for use at OK time: the model handle is queried for name clashes,
        /// and the advanced handle receives the checkbox value.
        /// </summary>
        private IntPtr _ptrIaModel = IntPtr.Zero;
        private IntPtr _ptrAdvanced = IntPtr.Zero;
        /// <summary>
        /// Root hierarchy name passed to InitMoveToComboxItems; a null or empty argument becomes
        /// "Plant".
        /// </summary>
        private string _strRootHier;

        /// <summary>
        /// Backing list of top-level tree nodes; GenerateRootNodes appends to this field directly.
        /// </summary>
        private ObservableCollection<HierarchyTreeViewItemViewModel> m_TreeViewRootNodes = new ObservableCollection<HierarchyTreeViewItemViewModel>();

        private string _strNodeValue = "";
        /// <summary>
        /// Active choice: 0 takes the node selected in the tree, 1 takes a typed new name, 2 is the
        /// third option; starts at 1.
        /// </summary>
        private int _nRadioSelected = 1;
        private Visibility _visibilityRadio3;
        private Visibility _visibilityCheckBox;

        private bool _isCheckBoxChecked;

        /// <summary>
        /// Set to false when no hierarchy paths come back, so the control bound to it can be
        /// disabled.
        /// </summary>
        private bool _bCanEnableRadio2 = true;
        
        public MoveToDlg()
        {
            // This path only loads the layout; no hierarchy data, handles or checkbox state are
            // set up.
            this.InitializeComponent();
            this.Loaded += new System.Windows.RoutedEventHandler(MoveToDlg_Loaded);
        }

        private void MoveToDlg_Loaded(object sender, RoutedEventArgs e)
        {
            // XAML bindings resolve against the dialog's own properties, so they read whatever the
            // constructor filled in before loading.
            this.DataContext = this;
        }

        public ObservableCollection<HierarchyTreeViewItemViewModel> RootNodes
        {
            get { return m_TreeViewRootNodes; }
            set { m_TreeViewRootNodes = value; }
        }
        
        public MoveToDlg(String name, IntPtr ptrIaModel, bool bCanExplode, IntPtr ptrAdvanced, int eProcType)
        {
            //Initialize the RootNode name
            _strRootHier = name;
            if (_strRootHier == null || _strRootHier == "")
                _strRootHier = "Plant";

            //Initialize the StrNodeValue for textbox
            StrNodeValue = MMPFSHelper.GetMoveToNodeValue(ptrIaModel);
            //Initialize visibility of checkbox.
            bool IsCheck = false;
            // A false return means the checkbox is not offered: it stays collapsed and
            // IsCheckBoxChecked keeps its default of false.
            if (MMPFSHelper.GetMoveToCheckBoxStatus(ptrAdvanced, out IsCheck))
            {
                VisibilityCheckBox = Visibility.Visible;
                IsCheckBoxChecked = IsCheck;
            }
            else
            {
                VisibilityCheckBox = Visibility.Collapsed;
            }

            //Initialize visibility of last radiobutton.
            if (bCanExplode)
                VisibilityRadio3 = Visibility.Visible;
            else
                VisibilityRadio3 = Visibility.Collapsed;

            //Initialize the TreeView.
            List<String> lstHierarchies = MMPFSHelper.InitMoveToComboxItems(ptrIaModel, _strRootHier, eProcType);
            // Empty path strings are dropped so they cannot produce a root node with an empty
            // name.
            lstHierarchies.Remove("");
            GenerateTreeviewData(lstHierarchies);

            // With no paths the tree stays empty and the control bound to BCanEnableRadio2 is
            // disabled.
            if (lstHierarchies == null || lstHierarchies.Count == 0)
                BCanEnableRadio2 = false;

            // The handles are stored only after the tree is built; BtnOK_Click needs both of them.
            this._ptrIaModel = ptrIaModel;
            this._ptrAdvanced = ptrAdvanced;

            this.Loaded += new System.Windows.RoutedEventHandler(MoveToDlg_Loaded);
            // InitializeComponent runs after all the properties are filled; the DataContext is
            // still assigned later, in MoveToDlg_Loaded.
            InitializeComponent();
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Each setter raises this only when the value actually changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        public string StrNodeValue
        {
            get
            {
                return _strNodeValue;
            }
            set
            {
                if (_strNodeValue != value)
                {
                    _strNodeValue = value;

                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("StrNodeValue"));
                }
            }
        }

        public int NRadioSelected
        {
            get
            {
                return _nRadioSelected;
            }
            set
            {
                if (_nRadioSelected != value)
                {
                    _nRadioSelected = value;
                
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("NRadioSelected"));
                        // IsCheckBoxEnable is computed from NRadioSelected, so its change is
                        // announced together with it.
                        PropertyChanged(this, new PropertyChangedEventArgs("IsCheckBoxEnable")); 
                    }
                }
            }

        }

        public bool BCanEnableRadio2
        {
            get
            {
                return _bCanEnableRadio2;
            }
            set
            {
                if (_bCanEnableRadio2 != value)
                {
                    _bCanEnableRadio2 = value;

                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("BCanEnableRadio2"));
                }

            }
        }
        public Visibility VisibilityRadio3
        {
            get { return _visibilityRadio3;  }
            set 
            { 
                if(_visibilityRadio3 != value) 
                {
                    _visibilityRadio3 = value;
                    if(PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("VisibilityRadio3"));
                }

            }
        }
        public bool IsCheckBoxEnable
        {
            get 
            {
                // The checkbox is disabled only while choice 2 is active.
                if (NRadioSelected == 2)
                    return false;
                else
                    return true;
            
            }
        }
        public Visibility VisibilityCheckBox
        {
            get { return _visibilityCheckBox; }
            set
            {
                if (_visibilityCheckBox != value)
                {
                    _visibilityCheckBox = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("VisibilityCheckBox"));
                }

            }
        }

        public bool IsCheckBoxChecked
        {
            get
            {
                return _isCheckBoxChecked;
            } 
            set 
            {
                if (_isCheckBoxChecked != value)
                {
                    _isCheckBoxChecked = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("IsCheckBoxChecked"));
                }
            }

        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            // Choice 0 writes the selected node's HierarchyID into the backing field directly, so
            // no change notification fires.
            if (NRadioSelected == 0)
            {
                // If nothing is selected in the tree, the current StrNodeValue is kept: the
                // initial GetMoveToNodeValue result or the user's edit.
                HierarchyTreeViewItemViewModel node = tree1.SelectedValue as HierarchyTreeViewItemViewModel;
                if (node != null)
                    _strNodeValue = node.HierarchyID;

                // A value of exactly "Plant" is reported as an empty string.
                if (_strNodeValue == "Plant")
                    _strNodeValue = "";
                

                MMPFSHelper.ChangeIntPtrContentValue(_ptrAdvanced, IsCheckBoxChecked);

                DialogResult = true;
            }
            else if (NRadioSelected == 1)
            {
                // Choice 1 with an empty name shows a warning and keeps the dialog open.
                if (StrNodeValue == null || StrNodeValue == "")
                {
                    MMMessageBox.Show(WpfMMDialogResources.StrMoveToTip, WpfMMDialogResources.StrMoveToCap,
                        MMMessageBoxButton.OK, MMMessageBoxImage.Warning, false);
                    return;
                }

                // A typed name that already exists in the model is refused with a warning, and the
                // dialog stays open.
                if (MMPFSHelper.IsHierarchyExist(_ptrIaModel, StrNodeValue))
                {
                    MMMessageBox.Show(WpfMMDialogResources.StrMoveToWarn, WpfMMDialogResources.StrMoveToCap,
                        MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                    return;
                }
                MMPFSHelper.ChangeIntPtrContentValue(_ptrAdvanced, IsCheckBoxChecked);

                DialogResult = true;
            }
            else if (NRadioSelected == 2)
            {
                // Choice 2 closes with true without writing the checkbox value; any other value
                // closes with false.
                DialogResult = true;
            }
            else
                DialogResult = false;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Accepted keys are letters, main-row and keypad digits, both plus keys, the minus
            // keys (main-row minus only while not toggled), comma, Oem4 and Oem1. Every other key
            // is marked handled.
            if (!((e.Key >= Key.A && e.Key <= Key.Z)
                || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
                || (e.Key >= Key.D0 && e.Key <= Key.D9)
                || e.Key == Key.Add || e.Key == Key.Subtract || e.Key == Key.OemPlus
                || (e.Key == Key.OemMinus && !e.IsToggled) || e.Key == Key.OemComma
                || e.Key == Key.Oem4 || e.Key == Key.Oem1))
            {
                e.Handled = true;
            }
            else if ((sender as System.Windows.Controls.TextBox).Text.Length == 8)
            {
                // Once the text reaches 8 characters, even accepted keys are marked handled.
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Opens the drop-down and closes it again straight away when the combo box loads, leaving
        /// it closed.
        /// </summary>
        private void OnComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            (sender as ComboBox).IsDropDownOpen = true;
            (sender as ComboBox).IsDropDownOpen = false;
        }
        /// <summary>
        /// Each path is split on '.': the first segment is a root and the rest are nested children.
        /// For example, "A.B.C" followed by "A.B.D" gives root A with child B, and C and D under B.
        /// After all paths are processed, the first root is selected.
        /// </summary>
        public void GenerateTreeviewData(List<String> lstHierarchies)
        {
            HierarchyTreeViewItemViewModel tvmGeneratedRootNode = null;

            foreach (string strHier in lstHierarchies)
            {
                String[] arrStrHier = strHier.Split('.');

                // Find Root nodes and create Root nodes which is not exist.
                tvmGeneratedRootNode = GenerateRootNodes(arrStrHier[0]);

                //Find Children nodes in Root node or the nodes not exist.
                GenerateIterationNodes(tvmGeneratedRootNode, arrStrHier);
            }

            if (RootNodes.Count > 0)
                RootNodes[0].IsSelected = true;                
        }

        /// <summary>
        /// Searches RootNodes in order for a name that string.CompareTo (culture-sensitive) reports
        /// as equal. If none is found, a new node with no parent is appended. Returns the found or
        /// the new node.
        /// </summary>
        public HierarchyTreeViewItemViewModel GenerateRootNodes(String strName)
        {
            bool bIsExist = false;
            HierarchyTreeViewItemViewModel RootNode = null;
            foreach (HierarchyTreeViewItemViewModel tvmRoot in RootNodes)
            {
                if (tvmRoot.Name.CompareTo(strName) == 0)
                {
                    bIsExist = true;
                    RootNode = tvmRoot;
                    break;
                }
            }

            if (!bIsExist)
            {
                HierarchyTreeViewItemViewModel tvmGeneratedNode = new HierarchyTreeViewItemViewModel(strName, null);
                m_TreeViewRootNodes.Add(tvmGeneratedNode);
                RootNode = tvmGeneratedNode;
            }
            return RootNode;
        }

        /// <summary>
        /// Starts at segment 1 and walks down through existing children. At the first missing
        /// segment it creates that segment and every later one as a chain, then stops. Example:
        /// with A→B already present, ["A","B","C","D"] finds B, adds C under B and D under C. A
        /// one-segment array adds nothing.
        /// </summary>
        public void GenerateIterationNodes(HierarchyTreeViewItemViewModel tvmParent, String[] arrStrHierarchies)
        {
            if (tvmParent == null || arrStrHierarchies == null)
                return;
            HierarchyTreeViewItemViewModel OldParent = tvmParent;
            
            int nCount = 0;
            int nHierarchy = 1;
            nCount = arrStrHierarchies.Count();

            while (nHierarchy < nCount)
            {
                HierarchyTreeViewItemViewModel OldChild = FindNodeInChildren(OldParent, arrStrHierarchies[nHierarchy]);

                if (OldChild == null)
                {
                    while (nHierarchy < nCount)
                    {
                        HierarchyTreeViewItemViewModel NewChild = new HierarchyTreeViewItemViewModel(arrStrHierarchies[nHierarchy], OldParent);
                        OldParent.Children.Add(NewChild);
                        OldParent = NewChild;
                        nHierarchy++;
                    }
                    return;
                }
                
                nHierarchy++;
                OldParent = OldChild;
            }
        }
        /// <summary>
        /// Returns the first direct child whose Name compares equal, or null; grandchildren are not
        /// searched.
        /// </summary>
        private HierarchyTreeViewItemViewModel FindNodeInChildren(HierarchyTreeViewItemViewModel tvmParent, String strName)
        {
            HierarchyTreeViewItemViewModel LocalNode = null;

            foreach (HierarchyTreeViewItemViewModel child in tvmParent.Children)
            {
                if (child.Name.CompareTo(strName) == 0)
                {
                    LocalNode = child;
                    break;
                }
            }

            return LocalNode;

        }
    }
}
