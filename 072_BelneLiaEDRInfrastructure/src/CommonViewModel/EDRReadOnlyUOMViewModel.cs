/*
 * Supplies the unit-of-measure text for a read-only label and caches one view model per app and
 * hash key in a static dictionary. GetEDRReadOnlyViewModel either reuses a cached instance after
 * re-reading its property bag, or creates one, which subscribes to the app's UnitUpdated event.
 * Whenever the category read from the bag changes, Refresh fetches that category's UOM table from
 * the app's service, rebuilds the list of unit names and restores the selected index, or takes it
 * from AppUOMChangedAction. Each set of Unit raises UnitChanged and then notifications for Unit,
 * UnitString and Text. ClearEDRReadOnlyViewModels destroys an app's instances and drops them;
 * until it is called, the static dictionary and the app event keep them alive.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public class EDRReadOnlyUOMViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The outer key is the app and the inner key is the bag's "HashKey"; entries stay until
        /// ClearEDRReadOnlyViewModels removes the app.
        /// </summary>
        private static readonly Dictionary<ATVInterfacesVB.IATVApp, Dictionary<String, EDRReadOnlyUOMViewModel>> _InitializedViewModels = new Dictionary<ATVInterfacesVB.IATVApp, Dictionary<String, EDRReadOnlyUOMViewModel>>();
        protected ControlStatus m_BackGroundStatus;
        protected ControlStatus m_ForeGroundStatus;

        private int m_Unit;
        /// <summary>
        /// Holds the category that UOMTable was fetched for, so Refresh can tell whether the table
        /// must be fetched again.
        /// </summary>
        private String m_UOMTableCategory;
        private ObservableCollection<String> m_UOMList = new ObservableCollection<String>();

        /// <summary>
        /// When set, it returns the unit index to use, and it is called after each Refresh and on
        /// each app UnitUpdated event.
        /// </summary>
        public Func<int> AppUOMChangedAction;

        /// <summary>
        /// Only GetEDRReadOnlyViewModel creates instances. On this first read Category is still
        /// null, so any category read from the bag counts as changed and Refresh runs.
        /// </summary>
        private EDRReadOnlyUOMViewModel(ATVInterfacesVB.IATVApp app, EDRPropertyBag propertyBag)
        {
            UOMTable = null;
            ContainerApp = app;
            ContainerApp.UnitUpdated += OnAppUnitUpdated;

            ReadProperties(propertyBag);
        }

        public ATVInterfacesVB.IATVUOMCls UOMTable
        {
            get;
            private set;
        }

        public void ReadProperties(EDRPropertyBag propertyBag)
        {
            // Captured before the bag is read so that a change of category can be detected.
            String old_category = Category;

            IsResult = propertyBag.ReadProperty("IsResult", true);
            LabelFirst = propertyBag.ReadProperty("LabelFirst", true);
            Category = propertyBag.ReadProperty("Category", String.Empty);
            AppUOMChangedAction = propertyBag.ReadProperty("AppUOMChangedAction", (Func<int>)null);

            // Only a change of category triggers Refresh; a new AppUOMChangedAction on its own is
            // not applied until the app's next unit update.
            if (!Category.Equals(old_category))
            {
                Refresh();
            }
        }

        /// <summary>
        /// this event will be raised after Unit is changed.
        /// OldUnit will be the old value.
        /// </summary>
        public event UnitChangedHandler UnitChanged;

        public Visibility Visibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        public virtual Boolean Enabled
        {
            get
            {
                return true;
            }
        }

        public virtual ControlStatus BackGroundStatus
        {
            get
            {
                return m_BackGroundStatus;
            }
        }

        public virtual ControlStatus ForeGroundStatus
        {
            get
            {
                return m_ForeGroundStatus;
            }
        }

        public String Category
        {
            get;
            set;
        }

        public ATVInterfacesVB.IATVApp ContainerApp
        {
            get;
            set;
        }

        private Boolean IsResult
        {
            get;
            set;
        }

        public Boolean LabelFirst
        {
            get;
            set;
        }

        public int OldUnit
        {
            get;
            private set;
        }

        public int Unit
        {
            get
            {
                return m_Unit;
            }
            set
            {
                // OldUnit is recorded before UnitChanged fires, so handlers can compare it with
                // the new Unit.
                OldUnit = m_Unit;
                m_Unit = value;
                if (UnitChanged != null)
                {
                    UnitChanged(this);
                }
                NotifyPropertyChanged("Unit");
                NotifyPropertyChanged("UnitString");
                NotifyPropertyChanged("Text");
            }
        }

        public String Text
        {
            get
            {
                return UnitString;
            }
        }

        public String UnitString
        {
            get
            {
                if (m_UOMList.Count == 0)
                {
                    return String.Empty;
                }

                // A negative index is clamped to 0, for example -1 becomes 0. Because this goes
                // through the setter, reading UnitString can itself raise UnitChanged and the
                // property notifications.
                if (Unit < 0)
                {
                    Unit = 0;
                }

                // List entries were already converted with false in Refresh; the displayed text is
                // converted again here with true.
                return SpecialCharacterHelper.ReplaceUnitSpecialCode(m_UOMList[Unit], true);
            }
        }

        public ObservableCollection<String> UOMList
        {
            get
            {
                return m_UOMList;
            }
            set
            {
                m_UOMList = value;
                NotifyPropertyChanged("UOMList");
            }
        }

        /// <summary>
        /// A cached instance re-reads the new bag, so changed settings apply, but its list is
        /// rebuilt only if the category differs.
        /// </summary>
        public static EDRReadOnlyUOMViewModel GetEDRReadOnlyViewModel(ATVInterfacesVB.IATVApp app, EDRPropertyBag propertyBag)
        {
            String key = propertyBag.ReadProperty("HashKey", (String)null);

            Dictionary<String, EDRReadOnlyUOMViewModel> initializedViewModels = null;

            if (_InitializedViewModels.ContainsKey(app))
            {
                initializedViewModels = _InitializedViewModels[app];
            }
            else
            {
                initializedViewModels = new Dictionary<string, EDRReadOnlyUOMViewModel>();
                _InitializedViewModels.Add(app, initializedViewModels);
            }

            if (initializedViewModels.ContainsKey(key))
            {
                initializedViewModels[key].ReadProperties(propertyBag);
                return initializedViewModels[key];
            }
            else
            {
                EDRReadOnlyUOMViewModel newReadOnlyViewModel = new EDRReadOnlyUOMViewModel(app, propertyBag);
                initializedViewModels.Add(key, newReadOnlyViewModel);

                return newReadOnlyViewModel;
            }
        }

        public static void ClearEDRReadOnlyViewModels(ATVInterfacesVB.IATVApp app)
        {
            if (_InitializedViewModels.ContainsKey(app))
            {
                // Each instance is destroyed before the dictionaries are cleared, so each one
                // unsubscribes from the app's UnitUpdated event.
                foreach (EDRReadOnlyUOMViewModel readOnlyViewModel in _InitializedViewModels[app].Values)
                {
                    readOnlyViewModel.Destroy();
                }

                _InitializedViewModels[app].Clear();
                _InitializedViewModels.Remove(app);
            }
        }

        /// <summary>
        /// Clears the subscribers, detaches from the app and drops the list; setting UOMList still
        /// raises PropertyChanged, because that event is not cleared.
        /// </summary>
        public void Destroy()
        {
            UnitChanged = null;
            ContainerApp.UnitUpdated -= OnAppUnitUpdated;
            AppUOMChangedAction = null;
            UOMList = null;
        }

        private void Refresh()
        {
            // A blank category leaves the table, the list and Unit as they were.
            if (String.IsNullOrWhiteSpace(Category))
            {
                return;
            }

            // The table is fetched again whenever the category differs from the one it was fetched for.
            if (UOMTable == null || !Category.Equals(m_UOMTableCategory))
            {
                ATVInterfacesVB.IATVService atvService = ContainerApp.ATVService as ATVInterfacesVB.IATVService;
                UOMTable = atvService.GetUom(Category);
                m_UOMTableCategory = Category;
            }

            // The current selection is kept across the rebuild, with -1 treated as 0. For example,
            // Unit 2 with a new five-entry list stays 2.
            int unit = Unit;
            if (unit == -1)
            {
                unit = 0;
            }

            m_UOMList.Clear();

            // Row 1 of Coef supplies the text of each entry, with one column per entry for
            // UOMTable.Count columns.
            object[,] tmp = UOMTable.Coef as object[,];
            for (int i = 0; i < UOMTable.Count; i++)
            {
                m_UOMList.Add(
                    SpecialCharacterHelper.ReplaceUnitSpecialCode(tmp[1, i] as String, false) 
                    );
            }

            // With an empty table, Unit is not reassigned and no events fire.
            if (m_UOMList.Count > 0)
            {
                Unit = unit;
            }

            // The app-supplied index overrides the restored one, so in this case Unit is set twice
            // and UnitChanged fires twice.
            if (AppUOMChangedAction != null)
            {
                Unit = AppUOMChangedAction();
            }
        }

        /// <summary>
        /// The unit argument is ignored, and the index comes from AppUOMChangedAction instead;
        /// without that delegate, app updates change nothing.
        /// </summary>
        private void OnAppUnitUpdated(short unit)
        {
            if (AppUOMChangedAction != null)
            {
                Unit = AppUOMChangedAction();
            }
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion INotifyPropertyChanged

        //Events

        public delegate void UnitChangedHandler(EDRReadOnlyUOMViewModel sender);
    }
}
