/*
 * A filter checklist shown inside a Popup, acting as its own binding source. DataSource entry 0
 * serves as the "select all" box and the remaining entries are the individual values. The check
 * command keeps entry 0 and the other entries in step. OK collects the ItemCallback of every
 * checked entry, closes the popup and raises FilterCallbackCalled. Cancel only closes the popup.
 */
using BelneLia.ActivationDashboard.EdrActivation.ViewModels;
using BelneLia.Visualisation.Controls.Support.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.ActivationDashboard.EdrActivation.Views
{
    /// <summary>
    /// Interaction logic for FilterPanel.xaml
    /// </summary>
    public partial class FilterPanel : UserControl
    {
        private List<object> _filter;
        private ObservableCollection<FilterItem> _dataSource;
        private FilterType _columnName;

        public FilterPanel()
        {
            InitializeComponent();

            // Clears any items declared in XAML, so the list shows only the bound DataSource.
            this.listbox.Items.Clear();
            this.DataContext = this;
        }

        public ObservableCollection<FilterItem> DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
            }
        }

        public FilterType ColumnName
        {
            get
            {
                return _columnName;
            }
            set
            {
                _columnName = value;
            }
        }

        public ICommand CheckedCommand
        {
            // Each read returns a new command instance that wraps the same handler.
            get { return new RelayActionCommand<object>(Check); }
        }

        public ICommand OKCommand
        {
            get { return new RelayActionCommand(SaveFilter, CanSaveFilter); }
        }

        public ICommand CancelCommand
        {
            get { return new RelayActionCommand(CancelFilter); }
        }

        /// <summary>
        /// Expects the clicked CheckBox as the argument, and its IsChecked must have a value.
        /// Toggling "select all" copies its state to entries 1 and up. Unchecking any other box
        /// clears entry 0. Checking one clears nothing, and sets entry 0 only when every entry from
        /// 1 up is checked.
        /// </summary>
        private void Check(object args)
        {
            CheckBox _check = args as CheckBox;
            if (_check != null)
            {
                if (_check.Content.ToString() == Resource.Filter_SelectAll)
                {
                    for (int i = 1; i < _dataSource.Count; i++)
                    {
                        this.DataSource[i].IsChecked = _check.IsChecked.Value;
                    }
                }
                else
                {
                    if (!_check.IsChecked.Value)
                    {
                        this.DataSource[0].IsChecked = false;
                    }
                    else
                    {
                        for (int i = 1; i < _dataSource.Count; i++)
                        {
                            if (!_dataSource[i].IsChecked.Value)
                            {
                                return;
                            }
                        }
                        this.DataSource[0].IsChecked = true;
                    }
                }
            }

        }

        private void SaveFilter()
        {
            _filter = new List<object>();
            // When "select all" is checked the list is sent empty. Otherwise entry 0 is unchecked
            // and so is never added.
            if (!_dataSource[0].IsChecked.Value)
            {
                foreach (var _item in _dataSource)
                {
                    if (_item.IsChecked.Value)
                    {
                        _filter.Add(_item.ItemCallback);
                    }
                }
            }
            FilterCallback();
        }

        /// <summary>
        /// OK is enabled only while at least one entry, "select all" included, is checked. An empty
        /// DataSource disables it.
        /// </summary>
        private bool CanSaveFilter()
        {
            for (int i = 0; i < _dataSource.Count; i++)
            {
                if (_dataSource[i].IsChecked.Value)
                {
                    return true;
                }
            }
            return false;
        }

        private void CancelFilter()
        {
            ((this.Parent as Popup)).IsOpen = false;
        }

        public event EventHandler FilterCallbackCalled;

        /// <summary>
        /// The handler receives an object array of the column and the filter list as its sender,
        /// not this panel, so subscribers must unpack that array.
        /// </summary>
        public void FilterCallback()
        {
            ((this.Parent as Popup)).IsOpen = false;
            if (FilterCallbackCalled != null)
                FilterCallbackCalled(new object[] { _columnName, _filter }, new EventArgs());
        }
    }
}
