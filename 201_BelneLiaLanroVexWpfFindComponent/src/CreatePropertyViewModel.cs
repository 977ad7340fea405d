/*
 * CreatePropertyViewModel drives a dialog that picks properties from a searchable list and builds
 * an ordered list of accepted ones. Any change to the search text, the IsSearchPure flag or the
 * IsIncludeRefsys flag queues a search on the dispatcher at idle priority. The search reuses a
 * cached full property list until one of the flags clears it. Ticking an available item adds it to
 * AcceptedProps after the SmgeHelper checks, and unticking removes it. The accepted list can be
 * reordered, sorted by header or trimmed. OK passes each accepted alias, in list order, to
 * SmgeHelper.SMinsertpropM and closes the CreateProperty window. PropertySetItem.cs holds the item
 * type and SafeObservableCollection.cs holds a thread-aware collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMDialogs;
using BelneLia.LanroVex.UnmanagedWrapper;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.WpfFindComponent
{
    class CreatePropertyViewModel: INotifyPropertyChanged
    {
        string _propertySetID;

        /// <summary>
        /// Cache of the full property list for the current flag values. Null means the next search
        /// must fetch it again.
        /// </summary>
        IEnumerable<PropertyItem> _allProperties;
        string _description = "";
        string _propertyForSearch = "";
        bool _IsSearchPure;
        bool _isIncludeRefsys;

        /// <summary>
        /// AvailableProps is swapped for a new collection on every search, while _acceptedProps is
        /// one fixed instance that only changes in place.
        /// </summary>
        ObservableCollection<PropertySetItem> _availableProps = new ObservableCollection<PropertySetItem>();
        readonly ObservableCollection<PropertySetItem> _acceptedProps = new ObservableCollection<PropertySetItem>();

        public string PropertySetID
        {
            get
            {
                return _propertySetID;
            }
            set
            {
                _propertySetID = value;
                OnPropertyChanged("PropertySetID");
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
                OnPropertyChanged("Description");
            }
        }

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
                // Every edit of the search text queues a search. Several quick keystrokes fold
                // into one search, as Executed_SearchCommand explains.
                Executed_SearchCommand(null);
            }
        }

        public ObservableCollection<PropertySetItem> AvailableProps
        {
            get
            {
                return _availableProps;
            }
            set
            {
                _availableProps = value;
                OnPropertyChanged("AvailableProps");
            }
        }

        public ObservableCollection<PropertySetItem> AcceptedProps
        {
            get { return _acceptedProps; }
        }

        public bool IsSearchPure
        {
            get
            {
                return _IsSearchPure;
            }
            set
            {
                if (_IsSearchPure != value)
                {
                    _IsSearchPure = value;
                    // Clearing the cache makes the queued search refetch with the new flag value;
                    // the same happens in IsIncludeRefsys.
                    _allProperties = null;
                    Executed_SearchCommand(null);
                }
            }
        }

        public bool IsIncludeRefsys
        {
            get
            {
                return _isIncludeRefsys;
            }
            set
            {
                if (_isIncludeRefsys != value)
                {
                    _isIncludeRefsys = value;
                    _allProperties = null;
                    Executed_SearchCommand(null);
                }
            }
        }

        /// <summary>
        /// Empties both lists and the cache, so the next search starts from a fresh fetch with
        /// nothing accepted.
        /// </summary>
        internal void Reset()
        {
            _availableProps.Clear();
            _acceptedProps.Clear();
            _allProperties = null;
        }

        #region Search ICommand
        ICommand _searchCommand = null;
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
        /// While a search is queued, further requests are dropped. The queued one reads
        /// PropertyForSearch only when it runs, so it still uses the latest text.
        /// </summary>
        bool _isSearchInPending = false;
        internal void Executed_SearchCommand(object args)
        {
            if (!_isSearchInPending)
            {
                _isSearchInPending = true;
                // ApplicationIdle delays the fetch and filtering until input has been processed,
                // on the dispatcher of the calling thread.
                Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() =>
                {
                    if (_allProperties == null)
                        _allProperties = SmgeHelper.FetchAllProperties(IsSearchPure, !IsIncludeRefsys);
                    ObservableCollection<PropertySetItem> _filtered = new ObservableCollection<PropertySetItem>();
                    foreach (var prop in SmgeHelper.GetMatchedProperties(PropertyForSearch, _allProperties))
                    {
                        // New item instances are built on each search, so IsChecked is set by
                        // matching Name and Alias against the accepted list, not by reference.
                        _filtered.Add(new PropertySetItem()
                        {
                            Name = prop.Name,
                            Alias = prop.Alias,
                            IsChecked = _acceptedProps.FirstOrDefault(p=>p.Name==prop.Name&&p.Alias==prop.Alias) != null,
                        });
                    }
                    // Replacing the whole collection raises a single AvailableProps change instead
                    // of one notification per item.
                    AvailableProps = _filtered;
                    _isSearchInPending = false;
                }
                ));
            }
        }

        bool CanExecute_SearchCommand(object args)
        {
            return true;
        }
        #endregion
        #region Add ICommand
        ICommand _addCommand = null;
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
        /// The argument is the clicked CheckBox, whose DataContext is the PropertySetItem. Its
        /// IsChecked value tells whether to add or remove.
        /// </summary>
        void Executed_AddCommand(object args)
        {
            CheckBox chkSender = args as CheckBox;
            if (chkSender != null)
            {
                if (chkSender.IsChecked == true) 
                {
                    // The multiple-properties check runs only when at least one property is
                    // already accepted. A query result of 1 shows a message box, and its answer,
                    // returned through opFlag, is passed back as 0 or 1.
                    if (AcceptedProps.Count > 0)
                    {
                        int opFlag = SmgeHelper.SMchkmultipleM(-1);
                        if (opFlag == 1)
                        {
                            OpenMessageBox.Show(WpfFindComponentResources.MultipleProperties,
                                WpfFindComponentResources.MultiplePropertiesText,
                                WpfFindComponentResources.OK, "", "", "", "",
                                0, ref opFlag, -1);
                            if (opFlag == 1)
                                SmgeHelper.SMchkmultipleM(0);
                            else
                                SmgeHelper.SMchkmultipleM(1);
                        }
                    }

                    PropertySetItem _prop = chkSender.DataContext as PropertySetItem;
                    if (_prop != null)
                    {
                        // Duplicates are found by Name and Alias, so an item from a newer search
                        // still matches one accepted earlier.
                        if (AcceptedProps.FirstOrDefault(p => p.Name == _prop.Name && p.Alias == _prop.Alias) == null)
                        {
                            // A nonzero SMchkpropM result rejects the property. The box is
                            // unticked again, which PropertySetItem's change notification shows in
                            // the view.
                            if (SmgeHelper.SMchkpropM(_prop.Alias) != 0)
                            {
                                // Tab characters are taken out of the name before it goes into the
                                // warning text.
                                string RefName = _prop.Name.Replace("\t", string.Empty);
                                MMMessageBox.Show(string.Format(WpfFindComponentResources.PropertyHasInPropSet, RefName),
                                    MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                                _prop.IsChecked = false;
                            }
                            else
                                AcceptedProps.Insert(0, _prop);
                        }
                        else
                        {
                            MMMessageBox.Show(string.Format(WpfFindComponentResources.PropertyHasSelected, _prop.Name),
                                MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                        }

                    }

                }
                else
                {
                    PropertySetItem _prop = chkSender.DataContext as PropertySetItem;
                    if (_prop != null)
                    {
                        // Unticking removes the accepted entry that has the same Name and Alias,
                        // even if it is a different instance.
                        PropertySetItem _found = AcceptedProps.FirstOrDefault(p => p.Name == _prop.Name && p.Alias == _prop.Alias);
                        if (_found != null)
                        {
                            AcceptedProps.Remove(_found);
                        }
                    }

                }
            }
        }

        bool CanExecute_AddCommand(object args)
        {
            return true;
        }
        #endregion
        #region Remove ICommand
        ICommand _removeCommand = null;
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

        void Executed_RemoveCommand(object args)
        {
            // Here the argument is the accepted item itself, and Contains compares by reference,
            // since PropertySetItem does not override Equals.
            PropertySetItem _prop = args as PropertySetItem;
            if (_prop == null)
                return;

            if (AcceptedProps.Contains(_prop))
            {
                // Any matching row in the current search results is unticked too, so both lists
                // stay in step.
                PropertySetItem _found = AvailableProps.FirstOrDefault(p => p.Name == _prop.Name && p.Alias == _prop.Alias);
                if (_found != null)
                {
                    _found.IsChecked = false;
                }
                AcceptedProps.Remove(_prop);
            }
        }

        bool CanExecute_RemoveCommand(object args)
        {
            return true;
        }
        #endregion

        #region Move Up ICommand
        ICommand _MoveUpCommand = null;
        public ICommand MoveUpCommand
        {
            get
            {
                if (_MoveUpCommand == null)
                {
                    _MoveUpCommand = new TormedorCommand<object>(Executed_MoveUpCommand, CanExcute_MoveUpCommand);
                }

                return _MoveUpCommand;
            }
        }

        void Executed_MoveUpCommand(object args)
        {
            if (args != null && args.GetType() == typeof(int))
            {
                int index = (int)args;
                // No bounds check here; it relies on CanExcute_MoveUpCommand allowing only indexes
                // above 0, e.g. index 2 moves to 1.
                AcceptedProps.Move(index, index - 1);
            }
        }

        bool CanExcute_MoveUpCommand(object args)
        {
            return args != null && args.GetType() == typeof(int) && (int)args > 0;
        }

        #endregion
        #region Move Down ICommand

        ICommand _moveDownCommand = null;
        public ICommand MoveDownCommand
        {
            get
            {
                if (_moveDownCommand == null)
                {
                    _moveDownCommand = new TormedorCommand<object>(MoveDownCommand_Executed, MoveDownCommand_CanExecute);
                }

                return _moveDownCommand;
            }
        }

        void MoveDownCommand_Executed(object args)
        {
            if (args != null && args.GetType() == typeof(int))
            {
                int index = (int)args;
                AcceptedProps.Move(index, index + 1);
            }
        }

        bool MoveDownCommand_CanExecute(object args)
        {
            if (args != null && args.GetType() == typeof(int))
            {
                int index = (int)args;
                // Valid indexes run from 0 to Count-2, e.g. with 3 items only 0 and 1 can move
                // down.
                return  index>=0 && index < AcceptedProps.Count-1;
            }
            return false;
        }
        #endregion
        /// <summary>
        /// Sorts the accepted list by Name or Alias. The header is chosen by comparing its text
        /// with the localized column captions; any other header leaves the list as it is.
        /// </summary>
        internal void SortAcceptedAcceptedProps(string headerName, ListSortDirection direction)
        {
            IOrderedEnumerable<PropertySetItem> ordered=null;
            if (headerName == WpfFindComponentResources.PhyPropName1)
            {
                if (direction == ListSortDirection.Ascending)
                    ordered = AcceptedProps.OrderBy(p => p.Name);
                else
                    ordered = AcceptedProps.OrderByDescending(p => p.Name);
            }
            else if (headerName == WpfFindComponentResources.Alias)
            {
                if (direction == ListSortDirection.Ascending)
                    ordered = AcceptedProps.OrderBy(p => p.Alias);
                else
                    ordered = AcceptedProps.OrderByDescending(p => p.Alias);
            }
            if (ordered != null)
            {
                // The ordering is lazy over AcceptedProps itself, so it must be copied out before
                // Clear, or it would enumerate an emptied collection.
                List<PropertySetItem> _props = new List<PropertySetItem>();
                foreach (PropertySetItem _p in ordered)
                {
                    _props.Add(new PropertySetItem() { Name = _p.Name, Alias = _p.Alias, IsChecked = _p.IsChecked });
                }
                
                // After sorting, the accepted list holds new instances, not the ones shown in
                // AvailableProps; later matching uses Name and Alias.
                AcceptedProps.Clear();
                foreach (PropertySetItem _p in _props)
                {
                    AcceptedProps.Add(new PropertySetItem() { Name = _p.Name, Alias = _p.Alias, IsChecked = _p.IsChecked });
                }
            }
        }

        #region CommandOnOK

        TormedorCommand<object> _commandOnOK = null;
        public ICommand CommandOnOK
        {
            get
            {
                if (_commandOnOK == null)
                    _commandOnOK = new TormedorCommand<object>(ExecuteCommandOnOK, CanExecuteCommandOnOK);

                return _commandOnOK;
            }
        }

        void ExecuteCommandOnOK(object arg)
        {
            CreateProperty window =arg as CreateProperty;
            if(window!=null && !window.SearchPropertyOnly){
                // Unless the window is in search-only mode, a non-empty ID that is already in
                // ExistingIds shows a warning and stops OK before anything is inserted.
                if (!string.IsNullOrEmpty(window.txtPropertyID.Text) &&
                  (window.ExistingIds.Contains(window.txtPropertyID.Text)))
                {
                    MMMessageBox.Show(window, string.Format(ApwDlgRes.PropSetAlreadyExists, window.txtPropertyID.Text),
                        MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.Warning);
                    return;
                }
            }
            // Aliases are inserted in the order shown in the accepted list, so the move and sort
            // commands decide the insertion order.
            foreach (PropertySetItem _p in AcceptedProps)
            {
                SmgeHelper.SMinsertpropM(_p.Alias);
            }
            if (window != null)
            {
                // IsCancelled is cleared before Close, so code reading the window after it closes
                // sees a confirmed result.
                window.IsCancelled = false;
                window.Close();
            }
        }

        /// <summary>
        /// OK needs at least one accepted property. Outside search-only mode it also needs a
        /// non-empty property ID, once the ID text box exists.
        /// </summary>
        bool CanExecuteCommandOnOK(object arg)
        {
            CreateProperty window = arg as CreateProperty;
            if (window != null)
            {
                if (window.SearchPropertyOnly)
                    return AcceptedProps.Count > 0;
                if (window.txtPropertyID != null)
                    return AcceptedProps.Count > 0 && !string.IsNullOrEmpty(window.txtPropertyID.Text);
            }
            return AcceptedProps.Count > 0;
        }
        #endregion


        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name; with no subscribers it does nothing.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }

    
}
