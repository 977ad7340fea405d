using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Linq;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;


namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for ResolveConflictsDlg.xaml
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "TEAMS design name, cannot change it")]
    public partial class ResolveConflictsDlg : MMDialog
    {
        /// <summary>
        /// SC_CLOSE
        /// </summary>
        private const int SC_CLOSE = 0xF060;
        /// <summary>
        /// SC_CLOSE message - MF_GRAYED
        /// </summary>
        private const int MF_GRAYED = 0x00000001;
        /// <summary>
        /// SC_CLOSE message - MF_DISABLED
        /// </summary>
        private const int MF_DISABLED = 0x00000002;
        /// <summary>
        /// SC_CLOSE message - MF_BYCOMMAND
        /// </summary>
        private const int MF_BYCOMMAND = 0x00000000;
        
        /// <summary>
        /// List view column header control
        /// </summary>
        private GridViewColumnHeader _lastHeaderClicked;
        /// <summary>
        /// Sort order direction
        /// </summary>
        private ListSortDirection _lastDirection;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResolveConflictsDlg" /> class.
        /// </summary>
        public ResolveConflictsDlg()
        {
            // CppCode raises no change notification, so it is assigned before InitializeComponent
            // creates the Cancel button's CppCode.CancelEnabled binding.
            this.DataContext = this;
            CppCode = new ResolveConflictsM();
            InitializeComponent();

            // The list shows CppCode.Items itself, and Sort orders the default view of this same
            // collection.
            ConflictIDList.ItemsSource = CppCode.Items;
            AutoDefault = 0;
            ButtonText = WpfMMDialogResources.ConflictDialog_Cancel;
            DefaultMessage = WpfMMDialogResources.ConflictDialog_DefaultMessage;

            Loaded += ResolveConflictsDlg_Loaded;
            this.Closing += ResolveConflictsDlg_Closing;
            // Cleanup runs on Closed, so it happens on every way out: OK, Cancel, the system menu
            // or Alt+F4.
            this.Closed += (sender, a) =>
            {
                ((ResolveConflictsDlg)sender).CppCode.Cleanup();
            };
        }

        /// <summary>
        /// Gets the help file name
        /// </summary>
        public string HelpFile
        {
            get
            {
                // The help file and the help ID below are chosen by the same environment test, so
                // the two stay paired.
                if (!SystemEnvironment.IsCalvoVan)
                {
                    return "userguide3.chm";
                }
                else
                {
                    return "plotwiz.chm";
                }
            }
        }

        /// <summary>
        /// Gets the help file index number
        /// </summary>
        public int HelpId
        {
            get
            {
                if (!SystemEnvironment.IsCalvoVan)
                {
                    return (int)HelpIndex.HELP_RESOLVE_CONFLICTS;
                }
                else
                {
                    return (int)HelpIndex.HELP_PLOTWIZ_RESOLVE_CONFLICTS_ID;
                }
            }
        }

        /// <summary>
        /// Gets or sets memory pointer for cpp code manipulation
        /// </summary>
        public ResolveConflictsM CppCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the user can cancel resolving
        /// </summary>
        public bool CanCancel { get; set; }

        /// <summary>
        /// Win32 API
        /// </summary>
        /// <param name="hWnd">handle window</param>
        /// <param name="bRevert">Revert option</param>
        [DllImport("user32.dll")]
        public static extern int GetSystemMenu(int hWnd, int bRevert);

        /// <summary>
        /// Win32 API
        /// </summary>
        /// <param name="hMenu">window</param>
        /// <param name="uIDEnableItem">window</param>
        /// <param name="uEnable">window</param>
        /// <returns>returns true or not</returns>
        [DllImport("user32.dll")]
        public static extern bool EnableMenuItem(int hMenu, int uIDEnableItem, int uEnable);

        /// <summary>
        /// Reload event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        private void ResolveConflictsDlg_Loaded(object sender, RoutedEventArgs e)
        {
            if (!CppCode.CancelEnabled)
            {
                // Change "Ok" to "Close" and remove Close menu on the corner
                this.Ok.Content = WpfMMDialogResources.Close;
                // The window handle is zero until a native window exists, and the system menu call
                // is skipped in that case.
                IntPtr handler = new WindowInteropHelper(this).Handle;
                if (!handler.Equals(IntPtr.Zero))
                {
                    // bRevert 0 returns the window's own menu so it can be changed. MF_BYCOMMAND
                    // is 0, so SC_CLOSE is taken as a command ID rather than a position.
                    EnableMenuItem(GetSystemMenu(handler.ToInt32(), 0), SC_CLOSE, MF_DISABLED);
                }
            }
        }

        /// <summary>
        /// closing event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        private void ResolveConflictsDlg_Closing(object sender, CancelEventArgs e)
        {
            // Cancel is bound to CppCode.CancelEnabled, so this is the same condition under which
            // Loaded disabled the system Close item. Only a close while Alt+F4 is held is refused,
            // which lets OK still close the dialog.
            if (Cancel.IsEnabled == false)
            {
                // When the "Close" message box is disabled, the user still can close it 
                // through "Alt+F4" shortcut. Therefore, we need to shield "Alt+F4" if the "Close" message box is shown. 
                if (Keyboard.IsKeyDown(Key.F4) && Keyboard.Modifiers == ModifierKeys.Alt)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The handling for button event of Replace.
        /// </summary>
        /// <param name="sender">A sender of event.</param>
        /// <param name="e">The routed event args.</param>
        private void Replace_Click(object sender, RoutedEventArgs e)
        {
            // Replace, Ignore and Merge act on CppCode.SelectedItems as set by
            // ListView_SelectionChanged. They pass no text, because no new ID is involved.
            this.CppCode.SetSelectedItems((int)ResolveUI.IS_RESOLVE_REPLACE, null);
        }

        /// <summary>
        /// The handling for button event of Ignore.
        /// </summary>
        /// <param name="sender">A sender of event.</param>
        /// <param name="e">The routed event args.</param>
        private void Ignore_Click(object sender, RoutedEventArgs e)
        {
            this.CppCode.SetSelectedItems((int)ResolveUI.IS_RESOLVE_IGNORE, null);
        }

        /// <summary>
        /// The handling for button event of Merge.
        /// </summary>
        /// <param name="sender">A sender of event.</param>
        /// <param name="e">The routed event args.</param>
        private void Merge_Click(object sender, RoutedEventArgs e)
        {
            this.CppCode.SetSelectedItems((int)ResolveUI.IS_RESOLVE_MERGE, null);
        }

        /// <summary>
        /// The handling for button event of EditID.
        /// </summary>
        /// <param name="sender">A sender of event.</param>
        /// <param name="e">The routed event args.</param>
        private void EditID_Click(object sender, RoutedEventArgs e)
        {
            // The name is split on spaces and the tokens are reversed, so the object's last words
            // come first. For example, "A B (C)" gives ["(C)", "B", "A"].
            var name = (ConflictIDList.SelectedItem as ResolveConflictsM.ConflictItem).Name.Split(' ').Reverse().ToArray();
            bool isHeatExchanger = false;
            if (name.Length > 1 && name[1].Contains("MHeatX"))
            {
                isHeatExchanger = true;
            }          
            var dlg = new IDBoxDlg(WpfMMDialogResources.ConflictDialog_ObjectName, WpfMMDialogResources.ConflictDialog_PleaseEnterID, IDBoxDlg.IDType.ID, isHeatExchanger, (int)IDToken.ASP_CONFLICT_ID_EQ);
           
            dlg.Owner = this;
            if (name != null && name.Length > 1)
            {
                int nameIdx = 0;
                // Empty tokens from repeated or trailing spaces are skipped, as are tokens
                // starting with "(". The box is prefilled with the last plain word, so "A B (C)"
                // prefills "B".
                while (name[nameIdx] == string.Empty || name[nameIdx].StartsWith("("))
                {
                    nameIdx++;
                }
                dlg.ID = name[nameIdx];
                

                dlg.ShowDialog();
                if (dlg.DialogResult == true)
                {
                    // The ID is upper-cased before it reaches CppCode, and prefix and suffix text
                    // are upper-cased the same way.
                    this.CppCode.SetSelectedItems((int)ResolveUI.IS_RESOLVE_REPLACE_ID, dlg.ID.ToUpper());
                }
            }
        }

        /// <summary>
        /// The handling for button event of Prefix.
        /// </summary>
        /// <param name="sender">A sender of event.</param>
        /// <param name="e">The routed event args.</param>
        private void AddPrefix_Click(object sender, RoutedEventArgs e)
        {
            // CppCode.MaxLength() is handed to the input box along with the prefix type. The
            // result is applied to the current selection only when confirmed.
            IDBoxDlg dlg = new IDBoxDlg(WpfMMDialogResources.ConflictDialog_Prefix, WpfMMDialogResources.ConflictDialog_EnterPrefix, IDBoxDlg.IDType.Prefix, this.CppCode.MaxLength());
            dlg.ShowDialog();
            if (dlg.DialogResult == true)
            {
                this.CppCode.SetSelectedItems((int)ResolveUI.IS_RESOLVE_PREFIX, dlg.ID.ToUpper());
            }
        }

        /// <summary>
        /// The handling for button event of Suffix.
        /// </summary>
        /// <param name="sender">A sender of event.</param>
        /// <param name="e">The routed event args.</param>
        private void AddSuffix_Click(object sender, RoutedEventArgs e)
        {
            IDBoxDlg dlg = new IDBoxDlg(WpfMMDialogResources.ConflictDialog_Suffix, WpfMMDialogResources.ConflictDialog_EnterSuffix, IDBoxDlg.IDType.Suffix, this.CppCode.MaxLength());
            dlg.ShowDialog();

            if (dlg.DialogResult == true)
            {
                this.CppCode.SetSelectedItems((int)ResolveUI.IS_RESOLVE_SUFFIX, dlg.ID.ToUpper());
            }
        }

        /// <summary>
        /// The handling for button event of Undo.
        /// </summary>
        /// <param name="sender">A sender of event.</param>
        /// <param name="e">The routed event args.</param>
        private void Undo_Click(object sender, RoutedEventArgs e)
        {
            this.CppCode.Undo();
        }

        /// <summary>
        /// The handling for button event of Ok.
        /// </summary>
        /// <param name="sender">A sender of event.</param>
        /// <param name="e">The routed event args.</param>
        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the modal dialog and raises Closing, then Closed, where
            // Cleanup runs.
            DialogResult = true;
            Close();
        }

        /// <summary>
        /// The handling for selecting an item in view list.
        /// </summary>
        /// <param name="sender">A sender of event.</param>
        /// <param name="e">The selection changed event args.</param>
        private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //a temporary list to pass all the selected items, it supports the multiple selection
            List<ResolveConflictsM.ConflictItem> selectedItems = new List<ResolveConflictsM.ConflictItem>();
            // SelectedItems is a non-generic list owned by the control, so a fresh typed copy is
            // handed to CppCode on every change. Extended mode allows several items.
            foreach (ResolveConflictsM.ConflictItem item in ConflictIDList.SelectedItems)
            {
                selectedItems.Add(item);
            }

            this.CppCode.SelectedItems = selectedItems;
            // The notification is raised only after SelectedItems is replaced, so handlers see the
            // new selection.
            this.CppCode.OnSelectedItemsChange();
        }

        /// <summary>
        /// The handling for column header of view list clicked.
        /// </summary>
        /// <param name="sender">A sender of event.</param>
        /// <param name="e">The routed event args.</param>
        private void ListView_ColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
            // The Padding header is the filler to the right of the last column. It has no Column,
            // so clicks on it are ignored.
            if (headerClicked != null && headerClicked.Role != GridViewColumnHeaderRole.Padding)
            {
                ListSortDirection direction;
                // A newly clicked header always starts ascending, and clicking the same header
                // again toggles the direction.
                if (headerClicked != _lastHeaderClicked)
                {
                    direction = ListSortDirection.Ascending;
                }
                else
                {
                    direction = _lastDirection == ListSortDirection.Ascending
                              ? ListSortDirection.Descending
                              : ListSortDirection.Ascending;
                }

                //use the content as sortBy
                string sortBy = headerClicked.Column.Header as string;
                // The sort key is the header text, which Sort maps to a ConflictItem property.
                Sort(sortBy, direction);

                if (direction == ListSortDirection.Ascending)
                {
                    headerClicked.Column.HeaderTemplate = Resources["HeaderTemplateArrowUp"] as DataTemplate;
                }
                else
                {
                    headerClicked.Column.HeaderTemplate = Resources["HeaderTemplateArrowDown"] as DataTemplate;
                }

                // Remove arrow from previously sorted header
                if (_lastHeaderClicked != null && _lastHeaderClicked != headerClicked)
                {
                    // Only one header shows an arrow at a time.
                    _lastHeaderClicked.Column.HeaderTemplate = null;
                }

                _lastHeaderClicked = headerClicked;
                _lastDirection = direction;
            }
        }

        /// <summary>
        /// Sorting for the view list
        /// </summary>
        /// <param name="sortBy">name to sort</param>
        /// <param name="direction">sorting order</param>
        private void Sort(string sortBy, ListSortDirection direction)
        {
            //use the field tied up with column header content
            if (sortBy == "Object")
            {
                // SortDescription needs a property name of the items, not the header text. Other
                // header texts are passed through as property names unchanged.
                sortBy = "Name";
            }

            // Sorting the default view reorders what the ListView shows but leaves the order of
            // CppCode.Items unchanged.
            ICollectionView dataView = CollectionViewSource.GetDefaultView(ConflictIDList.ItemsSource);

            // The old key is cleared so only one sort key applies at a time.
            dataView.SortDescriptions.Clear();
            SortDescription descriptions = new SortDescription(sortBy, direction);
            dataView.SortDescriptions.Add(descriptions);
            dataView.Refresh();
        }
    }
}
