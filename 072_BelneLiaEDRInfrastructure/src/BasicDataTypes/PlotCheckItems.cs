/*
 * Keeps a list of captioned check items and raises one IsCheckedChanged event whenever an item's
 * IsChecked changes. In radio mode, checking an item unchecks all the others, and a guard flag
 * keeps the cascade of property changes from re-entering the handler.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class PlotCheckItem : NotifiableBase
    {
        #region Fields

        string _Caption;
        bool _IsChecked;
        string _Value;
        #endregion

        #region Properties

        public bool IsChecked
        {
            get
            {
                return _IsChecked;
            }
            set
            {
                _IsChecked = value;
                Notify("IsChecked");
            }
        }

        public string Caption
        {
            get
            {
                return _Caption;
            }
            set
            {
                _Caption = value;
                Notify("Caption");
            }
        }
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
                Notify("Value");
            }
        }
        #endregion
    }

    public class PlotCheckItems : ObservableCollection<PlotCheckItem>
    {
        #region Fields
        readonly bool _isRadio;
        bool _ignorePropertyChanged;
        #endregion

        #region Ctor

        public PlotCheckItems(bool isRadio)
        {
            _isRadio = isRadio;
            CollectionChanged += StreamNames_CollectionChanged;
        }

        #endregion

        public event EventHandler IsCheckedChanged;

        void StreamNames_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // Only Add actions attach the item handler, so items must enter through Add or
                // Insert to be tracked.
                foreach (var o in e.NewItems)
                {
                    ((PlotCheckItem)o).PropertyChanged += sn_PropertyChanged;
                }
            }
        }

        void sn_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ignorePropertyChanged)
                return;

            if (e.PropertyName == "IsChecked")
            {
                if (_isRadio && (sender as PlotCheckItem).IsChecked)
                {
                    // The flag is set before the loop because each IsChecked assignment raises
                    // PropertyChanged back into this handler, which then returns at once. With
                    // items A, B and C and B newly checked, A and C become false and B is set true
                    // again, and only one event is raised.
                    _ignorePropertyChanged = true;
                    foreach (PlotCheckItem item in Items)
                    {
                        item.IsChecked = (item == sender);
                    }
                    _ignorePropertyChanged = false;
                }
                // Unchecking an item, or any change in non-radio mode, skips the loop but still
                // raises the event, with null event args.
                if (IsCheckedChanged != null)
                    IsCheckedChanged(this, null);
            }
        }
    }
}
