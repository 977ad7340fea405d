/*
 * Backs a dialog for picking properties. Search text and two flags go to
 * SmgeHelper.FetchPropertiesM, which refills the available list. Items selected there are checked
 * and copied into the accepted list, and can be removed again. OK hands each accepted alias to
 * SmgeHelper.SMinsertpropM and closes the window passed as the command parameter with a true
 * result, while Cancel closes it with false. Add and Remove re-query OK's enabled state, which
 * requires at least one accepted item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.UnmanagedWrapper;
using System.Collections.ObjectModel;
using System.Windows;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMDialogs;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.WpfFindComponent
{
    public class FindPropertyViewModel: INotifyPropertyChanged
    {
        /// <summary>
        /// Created once and never reassigned, so view bindings stay attached while a search clears
        /// and refills it.
        /// </summary>
        private ObservableCollection<PropertyItem> _avlialableProps = new ObservableCollection<PropertyItem>();
        public ObservableCollection<PropertyItem> AvlialableProps
        {
            get
            {
                return _avlialableProps;
            }
        }
        /// <summary>
        /// These aliases are what OK inserts. Add checks Contains first, so the same item is not
        /// added twice.
        /// </summary>
        private ObservableCollection<PropertyItem> _acceptedProps = new ObservableCollection<PropertyItem>();
        public ObservableCollection<PropertyItem> AcceptedProps
        {
            get
            {
                return _acceptedProps;
            }
        }
        /// <summary>
        /// Goes through the property setter, so the initial search text also raises change
        /// notification.
        /// </summary>
        public FindPropertyViewModel( String propertyValue) 
        {
            PropertyForSearch = propertyValue;
        }
        private string _propertyForSearch;
        public string PropertyForSearch
        {
            get
            {
                return _propertyForSearch;
            }
            set
            {
                _propertyForSearch = value;
                OnPropertyChanged("PropertyForSearch");
            }
        }

        /// <summary>
        /// Both flags are passed unchanged as the second and third arguments of FetchPropertiesM.
        /// Setting them raises no change notification.
        /// </summary>
        public bool IsSearchPure { get; set; }
        public bool IsIncludeRefsys { get; set; }

        /// <summary>
        /// Filled by the view with the currently selected available items. The setter makes the Add
        /// button re-check whether anything is selected.
        /// </summary>
        private IList _selectedAvliableProps;
        public IList SelectedAvliableProps
        {
            get
            {
                return _selectedAvliableProps;
            }
            set
            {
                _selectedAvliableProps = value;
                OnPropertyChanged("SelectedAvliableProps");
                (AddCommand as DelegateCommand<object>).RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Filled by the view with the selection in the accepted list. The setter makes the Remove
        /// button re-evaluate.
        /// </summary>
        private IList _selectedAcceptedProps;
        public IList SelectedAcceptedProps
        {
            get
            {
                return _selectedAcceptedProps;
            }
            set
            {
                _selectedAcceptedProps = value;
                OnPropertyChanged("SelectedAcceptedProps"); 
                (RemoveCommand as DelegateCommand<object>).RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Each command is created lazily on first access and reused afterwards, so the casts in
        /// the selection setters always find a DelegateCommand.
        /// </summary>
        private ICommand _searchCommand; 
        public ICommand SearchCommand
        {
            get
            {
                if (_searchCommand == null)
                {
                    _searchCommand = new DelegateCommand<object>(Executed_SearchCommand, CanExecute_SearchCommand);
                }
                return _searchCommand;
            }
        }


        /// <summary>
        /// Replaces the previous results instead of merging, so items kept only in the available
        /// list vanish on the next search. The accepted list is left alone.
        /// </summary>
        private void Executed_SearchCommand(object args)
        {
            AvlialableProps.Clear();
            List<PropertyItem> list = SmgeHelper.FetchPropertiesM(PropertyForSearch, IsSearchPure,IsIncludeRefsys);
        foreach (PropertyItem prop in list)
        {
            AvlialableProps.Add(prop);
        }
    }

    private bool CanExecute_SearchCommand(object args)
    {
        return true;
    }

    private ICommand _addCommand; 
    public ICommand AddCommand
    {
        get
        {
            if (_addCommand == null)
            {
                _addCommand = new DelegateCommand<object>(Executed_AddCommand, CanExecute_AddCommand);
            }
            return _addCommand;
        }
    }

    /// <summary>
    /// A warning step may run first, then each selected PropertyItem is either added or reported
    /// with a warning message box.
    /// </summary>
    private void Executed_AddCommand(object args)
    {
        // For example, one selected item plus one already accepted gives 2 and reaches the check,
        // while one selected with none accepted gives 1 and skips it.
        if (SelectedAvliableProps != null &&
            SelectedAvliableProps.Count + AcceptedProps.Count > 1)
        {
            // Called with -1, the result decides whether to warn. Only 1 opens the box. The box
            // takes the value by ref and may change it, and afterwards 1 leads to a call with 0
            // and any other value to a call with 1.
            int warnningForMultiple = SmgeHelper.SMchkmultipleM(-1);
            if (warnningForMultiple == 1)
            {
                OpenMessageBox.Show(WpfFindComponentResources.MultipleProperties, WpfFindComponentResources.MultiplePropertiesText, WpfFindComponentResources.OK, string.Empty, string.Empty, string.Empty,
                                                      string.Empty, 0, ref warnningForMultiple, -1, null);
                if (warnningForMultiple == 1)
                {
                    SmgeHelper.SMchkmultipleM(0);
                }
                else
                {
                    SmgeHelper.SMchkmultipleM(1);
                }
            }
        }
        // Entries that are not PropertyItem are skipped silently.
        foreach (object item in SelectedAvliableProps)
        {
            PropertyItem property = item as PropertyItem;
            if (property != null)
            {
                if (!(AcceptedProps.Contains(property)))
                {
                    // A nonzero result for the alias blocks the add and shows the property's name
                    // in a warning.
                    if (SmgeHelper.SMchkpropM(property.Alias) != 0)
                    {
                        MMMessageBox.Show(String.Format(WpfFindComponentResources.PropertyHasInPropSet, property.Name),
                                  MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK,
                                  MMMessageBoxImage.Warning, false, 1, "tormedor.chm", -1);
                    }
                    else
                    {
                        AcceptedProps.Add(property);
                    }
                }
                else
                {
                    MMMessageBox.Show(String.Format(WpfFindComponentResources.PropertyHasSelected, property.Name),
                                  MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK,
                                  MMMessageBoxImage.Warning, false, 1, "tormedor.chm", -1);
                }
            }
        }
        (CommandOnOK as DelegateCommand<object>).RaiseCanExecuteChanged();
    }
    /// <summary>
    /// Enabled only while at least one available item is selected.
    /// </summary>
    private bool CanExecute_AddCommand(object args)
    {
        return SelectedAvliableProps != null && SelectedAvliableProps.Count > 0;
    }

    private ICommand _removeCommand; 
    public ICommand RemoveCommand
    {
        get
        {
            if (_removeCommand == null)
            {
                _removeCommand = new DelegateCommand<object>(Executed_RemoveCommand, CanExecute_RemoveCommand);
            }
            return _removeCommand;
        }
    }
    /// <summary>
    /// Matches are gathered first and removed afterwards. This keeps the loop from enumerating a
    /// selection list that can shrink while accepted items are taken out of the bound collection.
    /// </summary>
    private void Executed_RemoveCommand(object args)
    {
        List<PropertyItem> tempList = new List<PropertyItem>();
        foreach (object item in SelectedAcceptedProps)
        {
            PropertyItem accepted = item as PropertyItem;
            // Only items still present in the accepted list are queued for removal.
            if (accepted != null && AcceptedProps.Contains(accepted))
            {
                tempList.Add(accepted);
            }
        }
        foreach (PropertyItem item in tempList)
        {
            AcceptedProps.Remove(item);
        }
        (CommandOnOK as DelegateCommand<object>).RaiseCanExecuteChanged();
    }

    private bool CanExecute_RemoveCommand(object args)
    {
        return SelectedAcceptedProps != null && SelectedAcceptedProps.Count > 0;
    }

    private DelegateCommand<object> _commandOnOK;
    public ICommand CommandOnOK
    {
        get
        {
            if (_commandOnOK == null)
            {
                _commandOnOK = new DelegateCommand<object>(ExecuteCommandOnOK, CanExecuteCommandOnOK);
            }
            return _commandOnOK;
        }
    }
    /// <summary>
    /// Inserts each accepted alias in list order. If the parameter is not a Window, the inserts
    /// still happen but nothing closes.
    /// </summary>
    private void ExecuteCommandOnOK(object arg)
    {
        foreach (PropertyItem property in AcceptedProps)
        {
            SmgeHelper.SMinsertpropM(property.Alias);
        }
        Window window = arg as Window;
        if (window != null)
        {
            window.DialogResult = true;
            window.Close();
        }
    }

    /// <summary>
    /// Re-evaluated only when Add or Remove raise CanExecuteChanged, which they do after changing
    /// the accepted list.
    /// </summary>
    private bool CanExecuteCommandOnOK(object arg)
    {
        return AcceptedProps.Count > 0;
    }

    private DelegateCommand<object> _commandOnCancel;
    public ICommand CommandOnCancel
    {
        get
        {
            if (_commandOnCancel == null)
            {
                // No CanExecute delegate is given, so Cancel is always enabled.
                _commandOnCancel = new DelegateCommand<object>(ExecuteCommandOnCancel);
            }
            return _commandOnCancel;
        }
    }
    /// <summary>
    /// Closes with a false result without inserting anything, so accepted items are discarded.
    /// </summary>
    private void ExecuteCommandOnCancel(object arg)
    {
        Window window = arg as Window;
        if (window != null)
        {
            window.DialogResult = false;
            window.Close();
        }
    }

    #region INotifyPropertyChanged Interface

    public event PropertyChangedEventHandler PropertyChanged;

    public virtual void OnPropertyChanged(string propertyName)
    {
        // Copying the delegate to a local keeps an unsubscribe between the null check and the call
        // from causing a null invocation.
        PropertyChangedEventHandler handler = PropertyChanged;

        if (handler != null)
        {
            var e = new PropertyChangedEventArgs(propertyName);
            handler(this, e);
        }
    }

    #endregion
    
}
}
