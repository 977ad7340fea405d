/*
 * Shows a dialog that lists name pairs read from IDHelper.GetEOName and lets the user set each
 * one's status, then writes the choices back. The constructor fetches records one at a time,
 * passing the same vparam by reference, until the call returns zero or less or reports status -1.
 * Each row's Status holds display text: either BtnLabel (Replace or Remove, depending on mode) or
 * the Ignore text. The Replace, Ignore and Edit commands change the selected rows' Status or
 * NewName. On OK the same sequence of records is read again, and each record whose old name
 * matches a row is sent back through IDHelper.SetEOName with status 1 or 0.
 */
using System.Windows;
using System.Windows.Input;
using System.Collections.ObjectModel;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.UnmanagedWrapper;
using System;
using System.ComponentModel;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for ResolveStreamEOName.xaml
    /// </summary>
    public partial class ResolveStreamEOName : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// bRename picks the mode. True sets the Replace label and shows editing. False sets the
        /// Remove label, collapses editing and hides the grid's second column. Each mode also sets
        /// its own help ID and title.
        /// </summary>
        public ResolveStreamEOName(bool bRename = false)
        {
            InitializeComponent();

            if(bRename)
            {
                HelpID = "77";
                BtnLabel = Localization.WpfMMDialogResources.Replace;
                EditVisble = Visibility.Visible;
                WindowTitle = Localization.WpfMMDialogResources.ResolveEoNames;
            }
            else
            {
                HelpID = "209";
                BtnLabel = Localization.WpfMMDialogResources.Remove;
                EditVisble = Visibility.Collapsed;
                WindowTitle = Localization.WpfMMDialogResources.RemoveEoNames;
                // This indexes a grid built by InitializeComponent, so it must come after that
                // call.
                NameGrid.Columns[1].Visibility = Visibility.Collapsed;
            }

            // vparam starts at zero and is passed by reference, so GetEOName can carry its
            // position from one call to the next.
            int status = -1;
            string oldname = "";
            string newname = "";
            IntPtr vparam = IntPtr.Zero;

            // The loop runs while GetEOName returns a positive value. It also stops after a record
            // reports status -1, but that last record is still added if its name is not empty.
            int retVal = 1;
            while (retVal > 0)
            {
                retVal = IDHelper.GetEOName(ref vparam, ref oldname, ref newname, ref status);
                // Records with an empty old name add no row.
                if (!string.IsNullOrEmpty(oldname))
                {
                    StreamEoItem item;
                    // Status 1 stores BtnLabel as the row's status, and any other value stores the
                    // Ignore text. ExecuteCommandOnOK compares against BtnLabel, so in remove mode
                    // status 1 becomes the Remove label and is later sent back as 1.
                    if (status == 1)
                    {
                        item = new StreamEoItem()
                        {
                            OldName = oldname,
                            NewName = newname,
                            Status = BtnLabel
                        };
                    }
                    else
                    {
                        item = new StreamEoItem()
                        {
                            OldName = oldname,
                            NewName = newname,
                            Status = Localization.WpfMMDialogResources.Ignore
                        };
                    }
                    AllEoStreamName.Add(item);
                }
                if(status == -1)
                {
                    break;
                }
            }

            // The native window handle needed for the system menu exists only once the window is
            // loaded, so that work is deferred to this handler.
            this.Loaded += new RoutedEventHandler(ResolveStreamEOName_Loaded);
        }

        private void ResolveStreamEOName_Loaded(object sender, RoutedEventArgs e)
        {
            // The window is its own data context, so XAML bindings resolve against these
            // properties once it loads and the collection is already filled.
            this.DataContext = this;

            // Removes the system menu item at position cnt - 1, the last entry. For example, with
            // 7 items the one at position 6 is removed.
            IntPtr hSysMenu = GetSystemMenu(new System.Windows.Interop.WindowInteropHelper(this).Handle, false);
            int cnt = GetMenuItemCount(hSysMenu);
            const int MF_BYPOSITION = 0x400;
            RemoveMenu(hSysMenu, cnt - 1, MF_BYPOSITION);
        }

        [System.Runtime.InteropServices.DllImport("User32")]
        private static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);

        [System.Runtime.InteropServices.DllImport("User32")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [System.Runtime.InteropServices.DllImport("User32")]
        private static extern int GetMenuItemCount(IntPtr hWnd);

        private ObservableCollection<StreamEoItem> _allEoStreamName = new ObservableCollection<StreamEoItem>();

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter passes its own property name as a string literal, so renaming a property
        /// means updating that string too, or bindings stop refreshing.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public String HelpFile => "apeoref.chm";

        private string _helpId;
        public string HelpID
        {
            get
            {
                return _helpId;
            }
            set
            {
                // This setter, like the ones below, raises a notification only when the value
                // actually changes.
                if (_helpId != value)
                {
                    _helpId = value;
                    OnPropertyChanged("HelpID");
                }
            }
        }

        private Visibility _editVisble;
        public Visibility EditVisble
        {
            get
            {
                return _editVisble;
            }

            set
            {
                if (_editVisble != value)
                {
                    _editVisble = value;
                    OnPropertyChanged("EditVisble");
                }
            }
        }

        private string _strTitle;
        public string WindowTitle
        {
            get
            {
                return _strTitle;
            }
            set
            {
                if (_strTitle != value)
                {
                    _strTitle = value;
                    OnPropertyChanged("WindowTitle");
                }
            }
        }

        private string _strBtnLabel;
        public string BtnLabel
        {
            get
            {
                return _strBtnLabel;
            }
            set
            {
                if (_strBtnLabel != value)
                {
                    _strBtnLabel = value;
                    OnPropertyChanged("BtnLabel");
                }
            }
        }

        /// <summary>
        /// Assigning a new collection notifies bindings, so the grid switches to the new instance.
        /// </summary>
        public ObservableCollection<StreamEoItem> AllEoStreamName
        {
            get
            {
                return _allEoStreamName;
            }

            set
            {
                if (_allEoStreamName != value)
                {
                    _allEoStreamName = value;
                    OnPropertyChanged("AllEoStreamName");
                }
            }
        }

        private DelegateCommand<object> _commandOnReplace;
        /// <summary>
        /// The command is created on first access and reused after that. SetSelectedItemStatus
        /// casts it back to DelegateCommand to raise CanExecuteChanged.
        /// </summary>
        public ICommand CommandOnReplace
        {
            get
            {
                if (_commandOnReplace == null)
                {
                    _commandOnReplace = new DelegateCommand<object>(ExecuteCommandOnReplace, CanExecuteCommandReplace);
                }
                return _commandOnReplace;
            }
        }
        /// <summary>
        /// Enabled whenever at least one row is selected, except when exactly one row is selected
        /// and it already has the BtnLabel status. With two selected rows that both have that
        /// status, it still returns true.
        /// </summary>
        private bool CanExecuteCommandReplace(object arg)
        {
            if (NameGrid.SelectedItems != null && NameGrid.SelectedItems.Count > 0)
            {
                if (NameGrid.SelectedItems.Count == 1 && (NameGrid.SelectedItems[0] as StreamEoItem).Status == BtnLabel)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }
        private void ExecuteCommandOnReplace(object arg)
        {
            SetSelectedItemStatus(BtnLabel);
        }

        /// <summary>
        /// Writes the status text onto every selected row. It then re-evaluates both commands,
        /// because their answers depend on the status of the selected rows.
        /// </summary>
        private void SetSelectedItemStatus(string status)
        {
            foreach (Object item in NameGrid.SelectedItems)
            {
                (item as StreamEoItem).Status = status;
            }
            (CommandOnReplace as DelegateCommand<object>).RaiseCanExecuteChanged();
            (CommandOnIgnore as DelegateCommand<object>).RaiseCanExecuteChanged();
        }

        private DelegateCommand<object> _commandOnIgnore;
        public ICommand CommandOnIgnore
        {
            get
            {
                if (_commandOnIgnore == null)
                {
                    _commandOnIgnore = new DelegateCommand<object>(ExecuteCommandOnIgnore, CanExecuteCommandIgnore);
                }
                return _commandOnIgnore;
            }
        }

        private void ExecuteCommandOnIgnore(object arg)
        {
            SetSelectedItemStatus(Localization.WpfMMDialogResources.Ignore);
        }
        /// <summary>
        /// Mirrors CanExecuteCommandReplace, but tests against the Ignore text.
        /// </summary>
        private bool CanExecuteCommandIgnore(object arg)
        {
            if (NameGrid.SelectedItems != null && NameGrid.SelectedItems.Count > 0)
            {
                if (NameGrid.SelectedItems.Count == 1 && (NameGrid.SelectedItems[0] as StreamEoItem).Status == Localization.WpfMMDialogResources.Ignore)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        private DelegateCommand<object> _commandOnEdit;
        public ICommand CommandOnEdit
        {
            get
            {
                if (_commandOnEdit == null)
                {
                    _commandOnEdit = new DelegateCommand<object>(ExecuteCommandOnEdit, CanExecuteCommandEdit);
                }
                return _commandOnEdit;
            }
        }

        /// <summary>
        /// Edits only the first selected row, and CanExecuteCommandEdit allows this only with
        /// exactly one row selected. The edit dialog is modal and owned by this window, and a
        /// cancelled dialog leaves NewName unchanged.
        /// </summary>
        private void ExecuteCommandOnEdit(object arg)
        {
            StreamEoItem item = NameGrid.SelectedItems[0] as StreamEoItem;
            IDBoxDlg2 dlg = new IDBoxDlg2(item.NewName);
            dlg.Owner = this;
            dlg.ShowDialog();
            if(dlg.DialogResult == true)
            {
                item.NewName = dlg.NewName;
            }
        }
        private bool CanExecuteCommandEdit(object arg)
        {
            if(NameGrid.SelectedItems != null && NameGrid.SelectedItems.Count == 1)
            {
                return true;
            }
            return false;
        }

        private DelegateCommand<object> _commandOnOK;
        public ICommand CommandOnOK
        {
            get
            {
                if (_commandOnOK == null)
                {
                    _commandOnOK = new DelegateCommand<object>(ExecuteCommandOnOK);
                }
                return _commandOnOK;
            }
        }

        /// <summary>
        /// Walks the records again from a zero vparam. For each record, it finds the first row
        /// whose OldName matches and calls SetEOName with that row's NewName. Old names with no
        /// matching row get no SetEOName call.
        /// </summary>
        private void ExecuteCommandOnOK(object arg)
        {
            IntPtr vparam = IntPtr.Zero;
            int retVal = 1;
            while (retVal > 0)
            {
                // Reset on every pass, so a pass where GetEOName does not update status reads as
                // -1 and ends the loop.
                int status = -1;
                string oldname = "";
                string newname = "";
                retVal = IDHelper.GetEOName(ref vparam, ref oldname, ref newname, ref status);
                // Captured before status is overwritten with 1 or 0 below, so the end marker is
                // not lost.
                bool bLast = (status == -1);
                if (!string.IsNullOrEmpty(oldname))
                {
                    //find new name
                    foreach (StreamEoItem item in AllEoStreamName)
                    {
                        if(item.OldName == oldname)
                        {
                            // The status sent back comes from the row's display text: 1 when it
                            // equals BtnLabel, otherwise 0.
                            if (item.Status == BtnLabel)
                                status = 1;
                            else
                                status = 0;

                            IDHelper.SetEOName(vparam, item.NewName, status);

                            break;
                        }
                    }
                }
                // Status -1 marks the end; a non-empty name in that same record has already been
                // matched above.
                if (bLast)
                {
                    break;
                }
            }

            // Setting DialogResult on the modal window closes it and reports success to the
            // caller.
            this.DialogResult = true;
        }

        /// <summary>
        /// The enabled state of all three commands depends on the selection, so each change
        /// re-evaluates them.
        /// </summary>
        private void NameGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            (CommandOnReplace as DelegateCommand<object>).RaiseCanExecuteChanged();
            (CommandOnIgnore as DelegateCommand<object>).RaiseCanExecuteChanged();
            (CommandOnEdit as DelegateCommand<object>).RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// One grid row. Its properties raise change notifications, so edits to Status or NewName
    /// refresh the grid immediately.
    /// </summary>
    public class StreamEoItem : INotifyPropertyChanged
    {
        private string _oldName;
        public string OldName
        {
            get
            {
                return _oldName;
            }
            set
            {
                if (_oldName != value)
                {
                    _oldName = value;
                    OnPropertyChanged("OldName");
                }
            }
        }

        private string _newName;
        public string NewName
        {
            get
            {
                return _newName;
            }
            set
            {
                if (_newName != value)
                {
                    _newName = value;
                    OnPropertyChanged("NewName");
                }
            }
        }

        /// <summary>
        /// Display text set by the dialog, either the mode's BtnLabel or the Ignore text.
        /// ExecuteCommandOnOK maps it to 1 or 0.
        /// </summary>
        private string _status;
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
