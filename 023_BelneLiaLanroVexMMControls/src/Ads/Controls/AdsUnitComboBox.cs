/*
 * Drives a unit selector from a units row. UnitRow or UnitRowPath is resolved into
 * ResolvedUnitRow, and the units provider turns that row into UnitsList. The list in turn decides
 * SelectedUnit and HasUnit. Each step runs from the property-changed callback of the value before
 * it, and WPF fires such a callback only when the value actually changes. A change in SelectedUnit
 * first runs the overridable OnSelectedUnitChanged hook and then raises the bubbling
 * SelectedUnitChanged routed event.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.Ads;

namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    public class AdsUnitComboBox : AdsControlBase
    {
        #region Static constructor

        static AdsUnitComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AdsUnitComboBox),
                new FrameworkPropertyMetadata(typeof(AdsUnitComboBox)));

            // For this control type only, the inherited IgnoreAdsDataUpdatedEvent flag defaults to
            // true instead of the base default.
            IgnoreAdsDataUpdatedEventProperty.OverrideMetadata(typeof(AdsUnitComboBox),
                new FrameworkPropertyMetadata(true));
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Directly sets the row number used to obtain the unit strings.
        /// If UnitRowPath property is not null then this property is ignored.
        /// If UnitRowPath is null then this property can be used to directly specify row number.
        /// This property must be set to the correct value on load 
        /// because it participates in resolution of control units (SelectedUnit).
        /// </summary>
        public int UnitRow
        {
            get { return (int)GetValue(UnitRowProperty); }
            set { SetValue(UnitRowProperty, value); }
        }

        /// <summary>
        /// Changing the path re-resolves the row. A non-zero UnitRow still takes precedence over
        /// it.
        /// </summary>
        public static readonly DependencyProperty UnitRowPathProperty =
            DependencyProperty.Register("UnitRowPath", typeof(string), typeof(AdsUnitComboBox),
            new FrameworkPropertyMetadata(OnUnitRowPathPropertyChanged));

        /// <summary>
        /// Sets the path that points to the field that controls rows used to obtain the unit strings.
        /// The path must be relative to the screen viewmodel.
        /// This property must be set to the correct value on load 
        /// because it participates in resolution of control units (SelectedUnit).
        /// </summary>
        public string UnitRowPath
        {
            get { return (string)GetValue(UnitRowPathProperty); }
            set { SetValue(UnitRowPathProperty, value); }
        }

        public static readonly DependencyProperty UnitRowProperty =
            DependencyProperty.Register("UnitRow", typeof(int), typeof(AdsUnitComboBox),
            new FrameworkPropertyMetadata(OnUnitRowPropertyChanged));

        /// <summary>
        /// The key stays private, so only RefreshResolvedUnitRow writes this value. Its change
        /// callback rebuilds UnitsList, and 0 means no row.
        /// </summary>
        static readonly DependencyPropertyKey ResolvedUnitRowPropertyKey =
            DependencyProperty.RegisterReadOnly("ResolvedUnitRow", typeof(int), typeof(AdsUnitComboBox),
            new FrameworkPropertyMetadata(OnResolvedUnitRowPropertyChanged));

        public static readonly DependencyProperty ResolvedUnitRowProperty =
            ResolvedUnitRowPropertyKey.DependencyProperty;

        public int ResolvedUnitRow
        {
            get { return (int)GetValue(ResolvedUnitRowProperty); }
            private set { SetValue(ResolvedUnitRowPropertyKey, value); }
        }
        
        /// <summary>
        /// A value set from outside is not checked against UnitsList here; it is only replaced on
        /// the next RefreshSelectedUnit.
        /// </summary>
        public static readonly DependencyProperty SelectedUnitProperty =
            DependencyProperty.Register("SelectedUnit", typeof(string), typeof(AdsUnitComboBox),
            new FrameworkPropertyMetadata(OnSelectedUnitPropertyChanged));
        
        /// <summary>
        /// Gets or sets value for the selected unit.
        /// </summary>
        public string SelectedUnit
        {
            get { return (string)GetValue(SelectedUnitProperty); }
            set { SetValue(SelectedUnitProperty, value); }
        }

        public static readonly DependencyProperty UseUsabilityControlProperty =
            DependencyProperty.Register("UseUsabilityControl", typeof(bool), typeof(AdsUnitComboBox),
            new FrameworkPropertyMetadata(OnUseUsabilityControlPropertyChanged));

        /// <summary>
        /// Gets or sets value for the using usability control to disable the unit selection or not.
        /// </summary>
        public bool UseUsabilityControl
        {
            get { return (bool)GetValue(UseUsabilityControlProperty); }
            set { SetValue(UseUsabilityControlProperty, value); }
        }

        public static readonly DependencyProperty UsabilityControlValueProperty =
            DependencyProperty.Register("UsabilityControlValue", typeof(double?), typeof(AdsUnitComboBox),
            new FrameworkPropertyMetadata(OnUsabilityControlValuePropertyChanged));

        /// <summary>
        /// Gets or sets value as the base to control disable/enable the unit selection control.
        /// </summary>
        public double? UsabilityControlValue
        {
            get { return (double?)GetValue(UsabilityControlValueProperty); }
            set { SetValue(UsabilityControlValueProperty, value); }
        }

        /// <summary>
        /// RefreshUnitsList stores a fresh copy each time, so the change callback fires even when
        /// the contents are the same as before.
        /// </summary>
        static readonly DependencyPropertyKey UnitsListPropertyKey =
            DependencyProperty.RegisterReadOnly("UnitsList", typeof(IEnumerable<string>), typeof(AdsUnitComboBox),
            new FrameworkPropertyMetadata(OnUnitsListPropertyChanged));

        public static readonly DependencyProperty UnitsListProperty =
            UnitsListPropertyKey.DependencyProperty;

        public IEnumerable<string> UnitsList
        {
            get { return (IEnumerable<string>)GetValue(UnitsListProperty); }
            private set { SetValue(UnitsListPropertyKey, value); }
        }
        
        /// <summary>
        /// There is no change callback; only RefreshHasUnit writes this flag.
        /// </summary>
        static readonly DependencyPropertyKey HasUnitPropertyKey =
            DependencyProperty.RegisterReadOnly("HasUnit", typeof(bool), typeof(AdsUnitComboBox),
            new FrameworkPropertyMetadata());

        public static readonly DependencyProperty HasUnitProperty =
            HasUnitPropertyKey.DependencyProperty;

        /// <summary>
        /// Indicates whether there is any unit and control should bealigned to the end of line.
        /// </summary>
        public bool HasUnit
        {
            get { return (bool)GetValue(HasUnitProperty); }
            private set { SetValue(HasUnitPropertyKey, value); }
        }

        #region Routed events

        /// <summary>
        /// The event bubbles, and its old and new values are the previous and current SelectedUnit
        /// strings.
        /// </summary>
        public static readonly RoutedEvent SelectedUnitChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedUnitChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<string>), typeof(AdsUnitComboBox));

        public event RoutedPropertyChangedEventHandler<string> SelectedUnitChanged
        {
            add { AddHandler(SelectedUnitChangedEvent, value); }
            remove { RemoveHandler(SelectedUnitChangedEvent, value); }
        }

        #endregion

        #endregion

        #region Event handlers

        /// <summary>
        /// The three refreshes run explicitly because the callbacks do not fire while values still
        /// equal their defaults, for example a resolved row that stays 0.
        /// </summary>
        protected override void OnFirstTimeLoaded()
        {
            RefreshResolvedUnitRow();
            RefreshUnitsList();
            RefreshHasUnit();

            base.OnFirstTimeLoaded();
        }

        /// <summary>
        /// Only the row is re-resolved. The units list follows only if the resolved row actually
        /// changed.
        /// </summary>
        protected override void OnUpdateDisplay(UpdateDisplayEventArgs args)
        {
            RefreshResolvedUnitRow();

            base.OnUpdateDisplay(args);
        }

        protected override void OnAdsDataUpdated(AdsDataUpdatedEventArgs args)
        {
            RefreshResolvedUnitRow();

            base.OnAdsDataUpdated(args);
        }

        /// <summary>
        /// Forcing the update drops the current unit even when it is still in the list, and picks
        /// the provider's default display unit again.
        /// </summary>
        protected override void OnAplusGlobalUnitSetChanged(AplusGlobalUnitSetChangedEventArgs args)
        {
            RefreshSelectedUnit(true);

            base.OnAplusGlobalUnitSetChanged(args);
        }

        /// <summary>
        /// Runs before the routed event is raised, so an override sees the change first.
        /// </summary>
        protected virtual void OnSelectedUnitChanged(string oldValue, string newValue)
        {
        }

        #endregion

        #region Helpers

        #region Controlling

        /// <summary>
        /// Resolves the row that the units are read from.
        /// </summary>
        void RefreshResolvedUnitRow()
        {

            // Stays 0, meaning no row, when neither UnitRow nor a usable path is available.
            int? unitRow = 0;
            if (UnitRow != 0)// directly sets the UnitRow
            {
                unitRow = UnitRow;
            }
            else if (!String.IsNullOrWhiteSpace(UnitRowPath) && AdbTopProvider != null)
            {
                // Path is specified so gets unit row from it
                string path = FinalizeAdsPath(UnitRowPath);
                if (!string.IsNullOrWhiteSpace(path))
                {
                    // Reads the integer stored at the finalized path through the top provider.
                    unitRow = AdbTopProvider.GetAccessorElement(path).GetIntegerValue();
                }
            }

            // A null read becomes 0, which later leaves UnitsList null.
            ResolvedUnitRow = unitRow.GetValueOrDefault();
        }

        /// <summary>
        /// Produces a list only when there is a non-zero resolved row and a units provider.
        /// </summary>
        void RefreshUnitsList()
        {
            // Get new units list from the provider
            
            if (ResolvedUnitRow != 0 && AdbUnitsProvider != null)
            {
                var newUnitsList = AdbUnitsProvider.GetUnitsList(ResolvedUnitRow);
            
                // An empty result is stored as null, so later code can treat "no units" as a
                // single case.
                if ((newUnitsList != null) && newUnitsList.Any())
                {
                    UnitsList = newUnitsList.ToList();
                }
                else
                {
                    UnitsList = null;
                }
            }
            else
            {
                UnitsList = null;
            }
        }

        /// <summary>
        /// With usability control on and no usability value, HasUnit is false even if units exist.
        /// </summary>
        void RefreshHasUnit()
        {
            if (UseUsabilityControl)
            {
                if (!UsabilityControlValue.HasValue)
                {
                    HasUnit = false;
                    return;
                }
            }

            HasUnit = (UnitsList != null) && UnitsList.Any();
        }

        /// <summary>
        /// Keeps the current unit when it is in the list. Otherwise it chooses a default, or clears
        /// the selection when there are no units or usability blocks the choice.
        /// </summary>
        void RefreshSelectedUnit(bool forceUpdate = false)
        {
            if (UseUsabilityControl)
            {
                double? usabilityValue = UsabilityControlValue;
                if (!usabilityValue.HasValue)
                {
                    SelectedUnit = null;
                    return;
                }
            }

            string unit = SelectedUnit;

            if ((UnitsList != null) && UnitsList.Any())
            {                
                // For example, with list [m, ft] and SelectedUnit "in", "in" is not found, so a
                // default is chosen. With "ft" and no force, "ft" is kept.
                if (forceUpdate || !UnitsList.Contains(unit))
                {
                    // No unit is selected (or the requested unit is not found!)
                    // Select the default display unit
                    if (ResolvedUnitRow != 0 && AdbUnitsProvider != null)
                    {
                        // The provider's default display unit for the row is used as returned,
                        // without checking that it is in UnitsList.
                        SelectedUnit = AdbUnitsProvider.GetDefaultDisplayUnits(ResolvedUnitRow);
                    }
                    else
                    {
                        SelectedUnit = UnitsList.FirstOrDefault();
                    }
                }
            }            
            else
            {
                SelectedUnit = null;
            }
        }

        #endregion

        #region PropertyChanged

        /// <summary>
        /// Callbacks cast d back to the control and start the matching step of the refresh chain.
        /// </summary>
        static void OnUnitRowPathPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsUnitComboBox).RefreshResolvedUnitRow();
        }

        static void OnUnitRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsUnitComboBox).RefreshResolvedUnitRow();
        }

        static void OnResolvedUnitRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsUnitComboBox).RefreshUnitsList();
        }

        /// <summary>
        /// Toggling usability control can clear or restore both the selection and HasUnit.
        /// </summary>
        static void OnUseUsabilityControlPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsUnitComboBox).RefreshSelectedUnit();
            (d as AdsUnitComboBox).RefreshHasUnit();
        }

        static void OnUsabilityControlValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsUnitComboBox).RefreshSelectedUnit();
            (d as AdsUnitComboBox).RefreshHasUnit();
        }

        /// <summary>
        /// A new list re-validates the selection first and then recomputes HasUnit.
        /// </summary>
        static void OnUnitsListPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AdsUnitComboBox).RefreshSelectedUnit();
            (d as AdsUnitComboBox).RefreshHasUnit();
        }

        /// <summary>
        /// Setting SelectedUnit inside RefreshSelectedUnit lands here too, but this method does not
        /// call back into the refresh chain.
        /// </summary>
        static void OnSelectedUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as AdsUnitComboBox;
            string oldValue = (string)e.OldValue;
            string newValue = (string)e.NewValue;

            // Raise custom handler
            source.OnSelectedUnitChanged(oldValue, newValue);

            // Raise event
            source.RaiseEvent(new RoutedPropertyChangedEventArgs<string>(oldValue, newValue, SelectedUnitChangedEvent) { Source = source });
        }

        #endregion

        #endregion
    }
}
