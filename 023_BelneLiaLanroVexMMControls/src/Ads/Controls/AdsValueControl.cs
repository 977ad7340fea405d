using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    /// <summary>
    /// ADS value control abstractor.
    /// </summary>
    public abstract class AdsValueControl : AdsControlBase
    {
        #region Constant Fields

        /// <summary>
        /// Magnitudes below this are snapped to exactly 0.0 by FixAdsDoubleValue, so values such as
        /// 3e-13 or -5e-14 show as 0 and not as tiny noise in scientific notation.
        /// </summary>
        private const double MinimumDoubleValue = 1e-12;
        /// <summary>
        /// Values at or above this are treated as "no value" and become null. Only the positive
        /// side is checked: -1e+36 passes through unchanged.
        /// </summary>
        private const double MaximumDoubleValue = 1e+35;

        #endregion

        #region AdbElement

        private static readonly DependencyPropertyKey AdbElementPropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.AdbElement dependency property.
        /// </summary>
        public static readonly DependencyProperty AdbElementProperty;

        /// <summary>
        /// Gets the AdbElement of ValuePath property in this control.
        /// </summary>
        public AccessorElement AdbElement
        {
            get { return (AccessorElement)GetValue(AdbElementProperty); }
            private set { SetValue(AdbElementPropertyKey, value); }
        }

        /// <summary>
        /// Called when the AdbElement property changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnAdbElementChanged(AccessorElement oldValue, AccessorElement newValue) { }

        /// <summary>
        /// Refresh the AdbElement property.
        /// </summary>
        private void RefreshAdbElement()
        {
            IAdbTopProvider adbProvider = AdbTopProvider;

            if (adbProvider == null || string.IsNullOrWhiteSpace(ValuePath))
            {
                AdbElement = null;
            }
            else
            {
                string path = FinalizeAdsPath(ValuePath);

                if (!string.IsNullOrWhiteSpace(path))
                {
                    // The property-changed callback fires only when the new value differs from the
                    // old one, so the whole refresh cascade runs only if the provider hands back a
                    // different element.
                    AdbElement = adbProvider.GetAccessorElement(path);
                }
                else
                {
                    AdbElement = null;
                }
            }
        }

        /// <summary>
        /// Sets the type flags and exactly one matching concrete value for the element's value
        /// type. All the others are set to null, so at most one of StringValue, DoubleValue,
        /// IntegerValue and BooleanValue is non-null.
        /// </summary>
        private void RefreshConcreteValues()
        {
            Type valueType = null;

            if (AdbElement != null)
            {
                valueType = AdbElement.GetValueType();
            }

            // If the element is null or reports no type, every flag becomes false and every
            // concrete value becomes null.
            if (valueType != null)
            {
                IsStringValue = valueType == typeof(string);
                IsDoubleValue = valueType == typeof(double) || valueType == typeof(double?);
                IsIntegerValue = valueType == typeof(int) || valueType == typeof(int?);
                IsBooleanValue = valueType == typeof(bool) || valueType == typeof(bool?);

                // When the type is none of string, double, int or bool, the flags are all false
                // but this chain has no branch for it. The concrete values therefore keep whatever
                // they held before.
                if (IsStringValue)
                {
                    StringValue = AdbElement.GetStringValue();
                    DoubleValue = null;
                    IntegerValue = null;
                    BooleanValue = null;
                }
                else if (IsDoubleValue)
                {
                    StringValue = null;
                    // The raw double passes through FixAdsDoubleValue, so an out-of-range store
                    // value reaches DoubleValue as null or 0.0, not as the raw number.
                    DoubleValue = FixAdsDoubleValue(AdbElement.GetDoubleValue());
                    IntegerValue = null;
                    BooleanValue = null;
                }
                else if (IsIntegerValue)
                {
                    StringValue = null;
                    DoubleValue = null;
                    IntegerValue = AdbElement.GetIntegerValue();
                    BooleanValue = null;
                }
                else if (IsBooleanValue)
                {
                    StringValue = null;
                    DoubleValue = null;
                    IntegerValue = null;
                    BooleanValue = AdbElement.GetBooleanValue();
                }
            }
            else
            {
                IsStringValue = IsDoubleValue = IsIntegerValue = IsBooleanValue = false;
                StringValue = null;
                DoubleValue = null;
                IntegerValue = null;
                BooleanValue = null;
            }
        }

        /// <summary>
        /// The order is fixed. The unit row is resolved first, because without a UnitRow or
        /// UnitRowPath it comes from the new element. Next the concrete values are set, then Value,
        /// then the subclass hook. The cascade is ResolvedUnitRow, then ResolvedDisplayUnit, then
        /// DoubleValueAtDisplayUnit.
        /// </summary>
        private static void OnAdbElementPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsValueControl owner = d as AdsValueControl;
            // This must come before RefreshConcreteValues. Setting DoubleValue triggers
            // RefreshDoubleValueAtDisplayUnit, and a stale ResolvedUnitRow would convert the new
            // value with the old element's unit row.
            owner.RefreshResolvedUnitRow();

            // The concrete value part also need to update before the Value.
            // Because when the Value changes, the inheritor would read the concrete value (such as IsStringValue or DoubleValue).
            owner.RefreshConcreteValues();

            // Value is set last, so OnValueChanged overrides already see the type flags and
            // concrete values for the new element.
            owner.RefreshValue();

            owner.OnAdbElementChanged((AccessorElement)e.OldValue, (AccessorElement)e.NewValue);
        }

        #endregion

        #region ValuePath

        /// <summary>
        /// Identifies the AdsValueControl.ValuePath dependency property.
        /// </summary>
        public static readonly DependencyProperty ValuePathProperty 
            = DependencyProperty.Register("ValuePath", typeof(string), typeof(AdsValueControl),
                    new FrameworkPropertyMetadata(new PropertyChangedCallback(OnValuePathPropertyChanged)));

        /// <summary>
        /// Gets or sets the ADB path in this control.
        /// </summary>
        public string ValuePath
        {
            get { return (string)GetValue(ValuePathProperty); }
            set { SetValue(ValuePathProperty, value); }
        }

        private static void OnValuePathPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsValueControl owner = d as AdsValueControl;
            owner.RefreshAdbElement();
        }

        #endregion

        #region Value

        private static readonly DependencyPropertyKey ValuePropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.Value dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty;
        
        /// <summary>
        /// Gets the value.
        /// </summary>
        public object Value
        {
            get { return GetValue(ValueProperty); }
            private set { SetValue(ValuePropertyKey, value); }
        }

        /// <summary>
        /// Called when the value changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnValueChanged(object oldValue, object newValue) { }

        /// <summary>
        /// Refresh the Value property.
        /// </summary>
        private void RefreshValue()
        {
            if (AdbElement == null)
            {
                Value = null;
            }
            else
            {
                Value = AdbElement.GetValue();
            }
        }

        private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsValueControl owner = d as AdsValueControl;
            owner.OnValueChanged(e.OldValue, e.NewValue);
        }

        #endregion

        #region UnitRow
        /// <summary>
        /// Identifies the AdsValueControl.UnitRowPath dependency property.
        /// </summary>
        public static readonly DependencyProperty UnitRowPathProperty 
            = DependencyProperty.Register("UnitRowPath", typeof(string), typeof(AdsValueControl),
                    new FrameworkPropertyMetadata(new PropertyChangedCallback(OnUnitRowPathPropertyChanged)));

        /// <summary>
        /// Gets or sets the unit row path.
        /// </summary>
        public string UnitRowPath
        {
            get { return (string)GetValue(UnitRowPathProperty); }
            set { SetValue(UnitRowPathProperty, value); }
        }

        private static void OnUnitRowPathPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsValueControl owner = d as AdsValueControl;
            owner.RefreshResolvedUnitRow();
        }

        /// <summary>
        /// Identifies the AdsValueControl.UnitRow dependency property.
        /// </summary>
        public static readonly DependencyProperty UnitRowProperty 
            = DependencyProperty.Register("UnitRow", typeof(int?), typeof(AdsValueControl),
                    new FrameworkPropertyMetadata(new PropertyChangedCallback(OnUnitRowPropertyChanged)));

        /// <summary>
        /// Gets or sets the unit row.
        /// If the UnitRow property is set then it supercedes the UnitRowPath property.
        /// </summary>
        public int? UnitRow
        {
            get { return (int?)GetValue(UnitRowProperty); }
            set { SetValue(UnitRowProperty, value); }
        }

        private static void OnUnitRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsValueControl owner = d as AdsValueControl;
            owner.RefreshResolvedUnitRow();
        }

        #endregion

        #region ResolvedUnitRow
        private static readonly DependencyPropertyKey ResolvedUnitRowPropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.ResolvedUnitRow dependency property.
        /// </summary>
        public static readonly DependencyProperty ResolvedUnitRowProperty;

        /// <summary>
        /// Gets the resolved unit row value.
        /// The value is refreshed when the UnitRow or UnitRowPath is changed.
        /// </summary>
        public int ResolvedUnitRow
        {
            get { return (int)GetValue(ResolvedUnitRowProperty); }
            private set { SetValue(ResolvedUnitRowPropertyKey, value); }
        }

        /// <summary>
        /// Called when the resolved unit row is changed.
        /// </summary>
        /// <param name="oldValue">The old unit row.</param>
        /// <param name="newValue">The new unit row.</param>
        protected virtual void OnResolvedUnitRowChanged(int oldValue, int newValue) { }

        /// <summary>
        /// Refresh the unit row property.
        /// </summary>
        private void RefreshResolvedUnitRow()
        {
            ResolvedUnitRow = GetFinalUnitRow();
        }

        /// <summary>
        /// Get the final unit row with UnitRow and UnitRowPath properties.
        /// </summary>
        /// <returns>Returns the unit row. Return 0 if not found.</returns>
        private int GetFinalUnitRow()
        {
            // UnitRow wins even when it is 0, and then it also turns off the UnitRowPath and
            // element lookups.
            if (UnitRow != null)
            {
                return (int)UnitRow;
            }
            else if (!string.IsNullOrWhiteSpace(UnitRowPath))
            {
                // If UnitRow is not defined (is null) use UnitRowPath to get the unit row element.
                if (AdbTopProvider != null)
                {
                    string path = FinalizeAdsPath(UnitRowPath);

                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        // A null integer at the path gives 0. The return value of
                        // GetAccessorElement is dereferenced here without a null check.
                        return AdbTopProvider.GetAccessorElement(path).GetIntegerValue() ?? 0;
                    }
                }

                // If UnitRowPath is set but cannot be resolved, the result is 0. The element's own
                // unit row is not used as a fallback here.
                return 0;
            }
            else if (AdbElement != null)
            {
                // If UnitRowPath is not defined use the current AdbElement's unit row.
                return AdbElement.GetUnitRow() ?? 0;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The display unit is refreshed before the subclass hook runs, so OnResolvedUnitRowChanged
        /// overrides already see a ResolvedDisplayUnit and DoubleValueAtDisplayUnit that match the
        /// new row.
        /// </summary>
        private static void OnResolvedUnitRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsValueControl owner = d as AdsValueControl;
            owner.RefreshResolvedDisplayUnit();
            owner.OnResolvedUnitRowChanged((int)e.OldValue, (int)e.NewValue);
        }

        #endregion

        #region DisplayUnit
        /// <summary>
        /// Identifies the AdsValueControl.DisplayUnit dependency property.
        /// </summary>
        public static readonly DependencyProperty DisplayUnitProperty 
            = DependencyProperty.Register("DisplayUnit", typeof(string), typeof(AdsValueControl),
                    new FrameworkPropertyMetadata(new PropertyChangedCallback(OnDisplayUnitPropertyChanged)));

        /// <summary>
        /// Gets or sets the display unit.
        /// </summary>
        public string DisplayUnit
        {
            get { return (string)GetValue(DisplayUnitProperty); }
            set { SetValue(DisplayUnitProperty, value); }
        }

        private static void OnDisplayUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsValueControl owner = d as AdsValueControl;
            owner.RefreshResolvedDisplayUnit();
        }
        #endregion

        #region ResolvedDisplayUnit
        private static readonly DependencyPropertyKey ResolvedDisplayUnitPropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.ResolvedDisplayUnit dependency property.
        /// </summary>
        public static readonly DependencyProperty ResolvedDisplayUnitProperty;

        /// <summary>
        /// Gets the resolved display unit string.
        /// </summary>
        public string ResolvedDisplayUnit
        {
            get { return (string)GetValue(ResolvedDisplayUnitProperty); }
            private set { SetValue(ResolvedDisplayUnitPropertyKey, value); }
        }

        /// <summary>
        /// Called when the resolved display unit property changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnResolvedDisplayUnitChanged(string oldValue, string newValue) { }

        /// <summary>
        /// Refresh the ResolvedDisplayUnit property.
        /// </summary>
        private void RefreshResolvedDisplayUnit()
        {
            ResolvedDisplayUnit = GetFinalDisplayUnit();
        }

        /// <summary>
        /// An explicit DisplayUnit always wins. Otherwise the default unit for a non-zero unit row
        /// comes from the units provider. With no row, or no provider, the result is null.
        /// </summary>
        private string GetFinalDisplayUnit()
        {
            if (!string.IsNullOrWhiteSpace(DisplayUnit))
            {
                return DisplayUnit;
            }
            else if (ResolvedUnitRow != 0 && AdbUnitsProvider != null)
            {
                return AdbUnitsProvider.GetDefaultDisplayUnits(ResolvedUnitRow);
            }

            return null;
        }

        /// <summary>
        /// The converted value is recomputed before the hook, so OnResolvedDisplayUnitChanged sees
        /// the converted number for the new unit.
        /// </summary>
        private static void OnResolvedDisplayUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsValueControl owner = d as AdsValueControl;
            owner.RefreshDoubleValueAtDisplayUnit();
            owner.OnResolvedDisplayUnitChanged((string)e.OldValue, (string)e.NewValue);
        }

        #endregion

        #region IsStringValue
        private static readonly DependencyPropertyKey IsStringValuePropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.IsStringValue dependency property.
        /// </summary>
        public static readonly DependencyProperty IsStringValueProperty;

        /// <summary>
        /// Gets whether the concrete value type is String.
        /// </summary>
        public bool IsStringValue 
        {
            get { return (bool)GetValue(IsStringValueProperty); }
            private set { SetValue(IsStringValuePropertyKey, value); }
        }
        #endregion

        #region IsDoubleValue
        private static readonly DependencyPropertyKey IsDoubleValuePropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.IsDoubleValue dependency property.
        /// </summary>
        public static readonly DependencyProperty IsDoubleValueProperty;

        /// <summary>
        /// Gets whether the concrete value type is Double.
        /// </summary>
        public bool IsDoubleValue 
        {
            get { return (bool)GetValue(IsDoubleValueProperty); }
            private set { SetValue(IsDoubleValuePropertyKey, value); }
        }
        #endregion

        #region IsIntegerValue
        private static readonly DependencyPropertyKey IsIntegerValuePropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.IsIntegerValue dependency property.
        /// </summary>
        public static readonly DependencyProperty IsIntegerValueProperty;

        /// <summary>
        /// Gets whether the concrete value type is Integer.
        /// </summary>
        public bool IsIntegerValue 
        {
            get { return (bool)GetValue(IsIntegerValueProperty); }
            private set { SetValue(IsIntegerValuePropertyKey, value); }
        }
        #endregion

        #region IsBooleanValue
        private static readonly DependencyPropertyKey IsBooleanValuePropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.IsBooleanValue dependency property.
        /// </summary>
        public static readonly DependencyProperty IsBooleanValueProperty;

        /// <summary>
        /// Gets whether the concrete value type is Boolean.
        /// </summary>
        public bool IsBooleanValue 
        {
            get { return (bool)GetValue(IsBooleanValueProperty); }
            private set { SetValue(IsBooleanValuePropertyKey, value); }
        }
        #endregion

        #region StringValue
        private static readonly DependencyPropertyKey StringValuePropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.StringValue dependency property.
        /// </summary>
        public static readonly DependencyProperty StringValueProperty;

        /// <summary>
        /// Gets the string concrete value.
        /// </summary>
        public string StringValue
        {
            get { return (string)GetValue(StringValueProperty); }
            private set { SetValue(StringValuePropertyKey, value); }
        }
        #endregion

        #region DoubleValue
        private static readonly DependencyPropertyKey DoubleValuePropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.DoubleValue dependency property.
        /// </summary>
        public static readonly DependencyProperty DoubleValueProperty;

        /// <summary>
        /// Gets the double concrete value with the SI unit.
        /// </summary>
        public double? DoubleValue
        {
            get { return (double?)GetValue(DoubleValueProperty); }
            private set { SetValue(DoubleValuePropertyKey, value); }
        }

        /// <summary>
        /// DoubleValue changes go on to the display-unit value. Other concrete values have no
        /// change callbacks.
        /// </summary>
        private static void OnDoubleValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsValueControl owner = d as AdsValueControl;
            owner.RefreshDoubleValueAtDisplayUnit();
        }
        #endregion

        #region DoubleValueAtDisplayUnit
        private static readonly DependencyPropertyKey DoubleValueAtDisplayUnitPropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.DoubleValueAtDisplayUnit dependency property.
        /// </summary>
        public static readonly DependencyProperty DoubleValueAtDisplayUnitProperty;
        
        /// <summary>
        /// Gets the double concrete value at the display unit.
        /// </summary>
        public double? DoubleValueAtDisplayUnit
        {
            get { return (double?)GetValue(DoubleValueAtDisplayUnitProperty); }
            private set { SetValue(DoubleValueAtDisplayUnitPropertyKey, value); }
        }

        /// <summary>
        /// Called when the DoubleValueAtDisplayUnit changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnDoubleValueAtDisplayUnitChanged(double? oldValue, double? newValue) { }

        private void RefreshDoubleValueAtDisplayUnit()
        {
            DoubleValueAtDisplayUnit = CalcualteDoubleValueAtDisplayUnit();
        }

        /// <summary>
        /// DoubleValue is stored in SI units. It is converted only when a provider, a non-zero unit
        /// row and a non-blank display unit are all present. If any one of them is missing, the SI
        /// value is returned unchanged, so the number shown then has no conversion applied.
        /// </summary>
        private double? CalcualteDoubleValueAtDisplayUnit()
        {
            if (DoubleValue == null)
            {
                return null;
            }
            else if (AdbUnitsProvider == null 
                || ResolvedUnitRow == 0
                || string.IsNullOrWhiteSpace(ResolvedDisplayUnit))
            {
                return DoubleValue;
            }
            else
            {
                return AdbUnitsProvider.ConvertFromSI(ResolvedUnitRow, (double)DoubleValue, ResolvedDisplayUnit);
            }
        }

        private static void OnDoubleValueAtDisplayUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsValueControl owner = d as AdsValueControl;
            owner.OnDoubleValueAtDisplayUnitChanged((double?)e.OldValue, (double?)e.NewValue);
        }

        #endregion

        #region IntegerValue
        private static readonly DependencyPropertyKey IntegerValuePropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.IntegerValue dependency property.
        /// </summary>
        public static readonly DependencyProperty IntegerValueProperty;

        /// <summary>
        /// Gets the integer concret value.
        /// </summary>
        public int? IntegerValue
        {
            get { return (int?)GetValue(IntegerValueProperty); }
            private set { SetValue(IntegerValuePropertyKey, value); }
        }
        #endregion

        #region BooleanValue
        private static readonly DependencyPropertyKey BooleanValuePropertyKey;

        /// <summary>
        /// Identifies the AdsValueControl.BooleanValue dependency property.
        /// </summary>
        public static readonly DependencyProperty BooleanValueProperty;

        /// <summary>
        /// Gets the boolean concrete value.
        /// </summary>
        public bool? BooleanValue
        {
            get { return (bool?)GetValue(BooleanValueProperty); }
            private set { SetValue(BooleanValuePropertyKey, value); }
        }
        #endregion

        #region AllowDrag
        /// <summary>
        /// Identifies the AdsValueControl.AllowDrag dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowDragProperty;

        /// <summary>
        /// Gets or sets whether allows to be drag and drop the value of this control.
        /// </summary>
        public bool AllowDrag
        {
            get { return (bool)GetValue(AllowDragProperty); }
            set { SetValue(AllowDragProperty, value); }
        }

        #endregion

        #region SuppressDefaultContextMenu
        public bool SuppressDefaultContextMenu
        {
            get { return (bool)GetValue(SuppressDefaultContextMenuProperty); }
            set { SetValue(SuppressDefaultContextMenuProperty, value); }
        }

        public static readonly DependencyProperty SuppressDefaultContextMenuProperty;

        #endregion

        #region [Event]DefaultContextMenuOpening

        public event EventHandler<RoutedEventArgs<ContextMenu>> DefaultContextMenuOpening { 
            add { AddHandler(DefaultContextMenuOpeningEvent, value); }
            remove { RemoveHandler(DefaultContextMenuOpeningEvent, value); }
        }

        public static readonly RoutedEvent DefaultContextMenuOpeningEvent;
        #endregion

        /// <summary>
        /// Read-only properties are registered through keys so that only this class can set them.
        /// Their public identifiers come from each key's DependencyProperty.
        /// </summary>
        static AdsValueControl()
        {
            AdbElementPropertyKey 
                = DependencyProperty.RegisterReadOnly("AdbElement", typeof(AccessorElement), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata(new PropertyChangedCallback(OnAdbElementPropertyChanged)));
            AdbElementProperty = AdbElementPropertyKey.DependencyProperty;

            ValuePropertyKey 
                = DependencyProperty.RegisterReadOnly("Value", typeof(object), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata(new PropertyChangedCallback(OnValuePropertyChanged)));
            ValueProperty = ValuePropertyKey.DependencyProperty;

            ResolvedUnitRowPropertyKey 
                = DependencyProperty.RegisterReadOnly("ResolvedUnitRow", typeof(int), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata(new PropertyChangedCallback(OnResolvedUnitRowPropertyChanged)));
            ResolvedUnitRowProperty = ResolvedUnitRowPropertyKey.DependencyProperty;

            ResolvedDisplayUnitPropertyKey 
                = DependencyProperty.RegisterReadOnly("ResolvedDisplayUnit", typeof(string), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata(new PropertyChangedCallback(OnResolvedDisplayUnitPropertyChanged)));
            ResolvedDisplayUnitProperty = ResolvedDisplayUnitPropertyKey.DependencyProperty;

            IsStringValuePropertyKey 
                = DependencyProperty.RegisterReadOnly("IsStringValue", typeof(bool), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata());
            IsStringValueProperty = IsStringValuePropertyKey.DependencyProperty;

            IsDoubleValuePropertyKey 
                = DependencyProperty.RegisterReadOnly("IsDoubleValue", typeof(bool), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata());
            IsDoubleValueProperty = IsDoubleValuePropertyKey.DependencyProperty;

            IsIntegerValuePropertyKey 
                = DependencyProperty.RegisterReadOnly("IsIntegerValue", typeof(bool), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata());
            IsIntegerValueProperty = IsIntegerValuePropertyKey.DependencyProperty;

            IsBooleanValuePropertyKey 
                = DependencyProperty.RegisterReadOnly("IsBooleanValue", typeof(bool), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata());
            IsBooleanValueProperty = IsBooleanValuePropertyKey.DependencyProperty;

            StringValuePropertyKey 
                = DependencyProperty.RegisterReadOnly("StringValue", typeof(string), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata());
            StringValueProperty = StringValuePropertyKey.DependencyProperty;

            DoubleValuePropertyKey 
                = DependencyProperty.RegisterReadOnly("DoubleValue", typeof(double?), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata(new PropertyChangedCallback(OnDoubleValuePropertyChanged)));
            DoubleValueProperty = DoubleValuePropertyKey.DependencyProperty;

            DoubleValueAtDisplayUnitPropertyKey 
                = DependencyProperty.RegisterReadOnly("DoubleValueAtDisplayUnit", typeof(double?), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata(new PropertyChangedCallback(OnDoubleValueAtDisplayUnitPropertyChanged)));
            DoubleValueAtDisplayUnitProperty = DoubleValueAtDisplayUnitPropertyKey.DependencyProperty;

            IntegerValuePropertyKey 
                = DependencyProperty.RegisterReadOnly("IntegerValue", typeof(int?), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata());
            IntegerValueProperty = IntegerValuePropertyKey.DependencyProperty;

            BooleanValuePropertyKey 
                = DependencyProperty.RegisterReadOnly("BooleanValue", typeof(bool?), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata());
            BooleanValueProperty = BooleanValuePropertyKey.DependencyProperty;

            // Dragging is enabled by default. SuppressDefaultContextMenu defaults to false, so the
            // default menu shows unless it is turned off.
            AllowDragProperty
                = DependencyProperty.Register("AllowDrag", typeof(bool), typeof(AdsValueControl),
                        new FrameworkPropertyMetadata(true));

            SuppressDefaultContextMenuProperty
                = DependencyProperty.Register("SuppressDefaultContextMenu", typeof(bool), typeof(AdsValueControl));

            DefaultContextMenuOpeningEvent 
                = EventManager.RegisterRoutedEvent("DefaultContextMenuOpening", RoutingStrategy.Bubble,
                        typeof(EventHandler<RoutedEventArgs<ContextMenu>>), typeof(AdsValueControl));

            // Ctrl+C and the Copy command are bound at class level, so every derived control
            // supports copy without any per-instance setup.
            CommandManager.RegisterClassInputBinding(typeof(AdsValueControl), new InputBinding(
                ApplicationCommands.Copy, new KeyGesture(Key.C, ModifierKeys.Control)));
            CommandManager.RegisterClassCommandBinding(typeof(AdsValueControl), new CommandBinding(ApplicationCommands.Copy, 
                new ExecutedRoutedEventHandler(AdsControlClipboardHelper.CopyCommand_Executed), 
                new CanExecuteRoutedEventHandler(AdsControlClipboardHelper.CopyCommand_CanExecute)));
        }

        /// <summary>
        /// Initializes a new instance of the AdsValueControl class.
        /// </summary>
        protected AdsValueControl() { }

        /// <summary>
        /// Called when the control is first time loaded.
        /// </summary>
        protected override void OnFirstTimeLoaded()
        {
            RefreshAdbElement();
            base.OnFirstTimeLoaded();
        }

        /// <summary>
        /// Called when the value of VisualTreeViewModel property of this control changed.
        /// </summary>
        /// <param name="oldValue">The old CxsViewModel.</param>
        /// <param name="newValue">The new CxsViewModel.</param>
        protected override void OnVisualTreeViewModelChanged(CxvViewModel oldValue, CxvViewModel newValue)
        {
            // The reason that we refresh the AdbElement here is that when the host CxsViewModel is being initializing, 
            // the control's AdbElement cannot be resolved normally. But when processing the VisualTreeViewModelChanged event 
            // of the existed ADB view users, the control is able to resolve the AdbElement correctly.
            RefreshAdbElement();
            base.OnVisualTreeViewModelChanged(oldValue, newValue);
        }

        /// <summary>
        /// Called when needs to update the display.
        /// </summary>
        /// <param name="args">The event argument about the update scenario.</param>
        protected override void OnUpdateDisplay(UpdateDisplayEventArgs args)
        {
            RefreshAdbElement();
            base.OnUpdateDisplay(args);
        }

        /// <summary>
        /// Called when the Active global unit set is changed.
        /// </summary>
        /// <param name="args">The Aplus global unit set changed event arguments.</param>
        protected override void OnAplusGlobalUnitSetChanged(AplusGlobalUnitSetChangedEventArgs args)
        {
            RefreshResolvedDisplayUnit();
            base.OnAplusGlobalUnitSetChanged(args);
        }

        /// <summary>
        /// Called when ADS data have been updated.
        /// </summary>
        /// <param name="args">The event argument about the AdsDataUpdated.</param>
        protected override void OnAdsDataUpdated(AdsDataUpdatedEventArgs args)
        {
            RefreshAdbElement();
            base.OnAdsDataUpdated(args);
        }
        
        #region AdsControlBase Overrides
        /// <summary>
        /// When overridden in the derived class, gets a value indicating whether this control has any variables.
        /// </summary>
        /// <returns>Whether this instance has any variable. Return <value>true</value>, then the InContextGuidance
        /// will request <see cref="GetVariableMonikersOverride"/>; return <value>false</value> then IContextGuidance
        /// will not request <see cref="GetVariableMonikersOverride"/>.</returns>
        protected override bool HasVariablesOverride() { return AdbElement != null; }
        
        /// <summary>
        /// Gets the variable monikers of this instance.
        /// </summary>
        /// <returns>The variable monikers array.</returns>
        protected override IEnumerable<string> GetVariableMonikersOverride()
        {
            if (AdbElement != null)
            {
                string cxsPath = AdbElement.GetFullCxsPath();

                if (!string.IsNullOrWhiteSpace(cxsPath))
                {
                    yield return cxsPath;
                }
            }
        }

        #endregion

        #region DragDrop Mechanic

        /// <summary>
        /// Catch the left mouse button down event.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (CanInvokeDragDrop())
            {
                DragDropHelper.DoMouseDown(this, e);
            }

            base.OnPreviewMouseLeftButtonDown(e);
        }

        /// <summary>
        /// Catch the mouse move event.
        /// </summary>
        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            if (CanInvokeDragDrop())
            {
                DragDropHelper.DoMouseMove(this, e);
            }

            base.OnPreviewMouseMove(e);
        }

        /// <summary>
        /// Catch the mouse up event.
        /// </summary>
        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            if (CanInvokeDragDrop())
            {
                DragDropHelper.DoMouseUp(this, e);
            }

            base.OnPreviewMouseUp(e);
        }

        /// <summary>
        /// Determines whether this instance can invoke the DragDrop process.
        /// </summary>
        /// <returns>
        /// Returns <c>true</c> if this instance can invoke DragDrop; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool CanInvokeDragDrop()
        {
            return AllowDrag;
        }

        #endregion

        #region Default Context Menu

        /// <summary>
        /// The default menu is built only when there is no ContextMenu of its own and it is not
        /// suppressed. Marking the event handled stops the normal menu handling after this control
        /// opens its own menu.
        /// </summary>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            if (ContextMenu == null && !SuppressDefaultContextMenu)
            {
                e.Handled = HandleDefaultContextMenuOpening();
            }
            
            base.OnContextMenuOpening(e);
        }

        protected virtual void OnDefaultContextMenuOpening(RoutedEventArgs<ContextMenu> e)
        { }

        /// <summary>
        /// Returns true only when this method opened the menu. Handlers of the routed event, and
        /// then the virtual hook, may add or remove items or set Handled to cancel. If the menu
        /// ends up with no items it is not shown.
        /// </summary>
        private bool HandleDefaultContextMenuOpening()
        {
            ContextMenu menu = new ContextMenu() { PlacementTarget = this };            

            menu.Items.Add(new MenuItem() 
            { 
                Icon = new Image() { Source = ImageSourceHelper.Copy16 }, 
                Command = ApplicationCommands.Copy, 
                CommandTarget = this 
            });
            RoutedEventArgs<ContextMenu> eventArgs 
                = new RoutedEventArgs<ContextMenu>(menu, DefaultContextMenuOpeningEvent, this);
            // Listeners run first, and they can cancel before OnDefaultContextMenuOpening is even
            // called.
            RaiseEvent(eventArgs);

            if (!eventArgs.Handled)
            {
                OnDefaultContextMenuOpening(eventArgs);

                if (!eventArgs.Handled && menu.HasItems)
                {
                    menu.IsOpen = true;
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region  Helper Methods

        /// <summary>
        /// Convert the raw ADS value (maybe double?) to the well-formatted value (empty value or replace some specified values)
        /// </summary>
        /// <param name="value">The raw ADS value.</param>
        /// <returns>The well-formatted value.</returns>
        public static double? FixAdsDoubleValue(double? value)
        {
            if (value != null)
            {
                if (value.Value >= MaximumDoubleValue)
                {
                    return null;
                }
                else if (Math.Abs(value.Value) < MinimumDoubleValue)
                {
                    return 0.0;
                }
                else
                {
                    return value.Value;
                }
            }

            return null;
        }

        #endregion

        #region DragDropHelper

        /// <summary>
        /// The drag state is static and shared by all instances. Only the control that received the
        /// latest mouse-down can start a drag, and the moved flag limits each press to one
        /// DoDragDrop.
        /// </summary>
        private static class DragDropHelper
        {
            private static AdsValueControl _mouseDownControl;
            private static Point _mouseDownPoint;
            private static bool _isMouseMovedFlg;

            public static void DoMouseDown(AdsValueControl control, MouseButtonEventArgs args)
            {
                _mouseDownControl = control;
                _mouseDownPoint = args.GetPosition(control);
                _isMouseMovedFlg = false;
            }

            public static void DoMouseMove(AdsValueControl control, MouseEventArgs args)
            {
                // A drag starts only while the left button is held over the control that recorded
                // the mouse-down, and only once for that press. Handled events are ignored.
                if (Mouse.LeftButton == MouseButtonState.Pressed
                    && control != null
                    && _mouseDownControl == control
                    && !args.Handled
                    && !_isMouseMovedFlg)
                {
                    Vector vector = args.GetPosition(control) - _mouseDownPoint;

                    // The movement must exceed the system drag threshold on at least one axis, so
                    // a click with a slight jitter does not start a drag.
                    if (Math.Abs(vector.X) > SystemParameters.MinimumHorizontalDragDistance
                        || Math.Abs(vector.Y) > SystemParameters.MinimumVerticalDragDistance)
                    {
                        // An exception from building the data object or from DoDragDrop is
                        // swallowed, and no drag takes place.
                        try
                        {
                            IDataObject dataObject = AdsControlClipboardHelper.CreateCopyDataObject(control);

                            if (dataObject != null)
                            {
                                args.Handled = true;
                                _isMouseMovedFlg = true;
                                // DoDragDrop blocks until the drop ends. The mouse-down owner is
                                // cleared afterwards, so later moves during the same press do
                                // nothing.
                                DragDrop.DoDragDrop(control, dataObject, DragDropEffects.Copy);
                                _mouseDownControl = null;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            /// <summary>
            /// Every mouse-up resets the state, so the next press starts fresh.
            /// </summary>
            public static void DoMouseUp(AdsValueControl control, MouseButtonEventArgs args)
            {
                if (_mouseDownControl != null)
                {
                    _mouseDownControl = null;
                }

                _isMouseMovedFlg = false;
            }
        }

        #endregion

        #region ClipboardHelper
        private static class AdsControlClipboardHelper
        {
            public static void CopyCommand_Executed(object sender, ExecutedRoutedEventArgs e)
            {
                IDataObject dataObject = CreateCopyDataObject(sender as AdsValueControl);

                if (dataObject != null)
                {
                    ClipboardWrapper.SetDataObject(dataObject, true);
                }
            }

            public static void CopyCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
            {
                AdsValueControl control = sender as AdsValueControl;
                // Copy is enabled only when an element exists and its success flag is set.
                // CreateCopyDataObject applies the same rule.
                e.CanExecute = control.AdbElement != null && control.AdbElement.success;
            }

            /// <summary>
            /// Returns null when the element is missing or unsuccessful. Otherwise plain text is
            /// always included, and the two ZALDETIA formats are added only when the host view model
            /// provides a non-blank case file path.
            /// </summary>
            public static IDataObject CreateCopyDataObject(AdsValueControl control)
            {
                if (control.AdbElement == null || !control.AdbElement.success)
                {
                    return null;
                }

                string filePath = null;
                string applicationName = null;
                CxvViewModel viewModel = control.GetHostViewModel();

                if (viewModel != null
                    && viewModel.ResolvedCxsProvider != null
                    && viewModel.ResolvedCxsProvider.Case != null)
                {
                    filePath = viewModel.ResolvedCxsProvider.Case.CaseFullFilePath;
                    applicationName = viewModel.ResolvedCxsProvider.Case.ApplicationName;
                }

                DataObject dataObject = new DataObject();
                dataObject.SetData(DataFormats.Text, CreateTextToCopy(control));

                if (!string.IsNullOrWhiteSpace(filePath))
                {
                    // Each ZALDETIA format is added only when its helper returns non-null, so the data
                    // object can hold just the text.
                    MemoryStream zaldetiaFileXml = ClipboardHelper.GetZaldetiaFileXml(filePath, applicationName);

                    if (zaldetiaFileXml != null)
                    {
                        dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, zaldetiaFileXml);
                    }

                    string zaldetiaFormatPackage = CreateZaldetiaFormatPackage(control, filePath, applicationName);

                    if (zaldetiaFormatPackage != null)
                    {
                        dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, zaldetiaFormatPackage);
                    }
                }

                return dataObject;
            }

            /// <summary>
            /// A null Value gives an empty string. Doubles are copied at the display unit, not in
            /// SI units, so the pasted text matches the number on screen. The format follows the
            /// current culture's default ToString.
            /// </summary>
            private static string CreateTextToCopy(AdsValueControl control)
            {
                if (control.Value == null)
                {
                    return string.Empty;
                }

                if (control.IsDoubleValue)
                {
                    // This uses DoubleValueAtDisplayUnit, which can be null even when Value is
                    // not, for example when FixAdsDoubleValue nulls a value of 1e+35 or more.
                    // Calling ToString on a null double? gives an empty string.
                    return control.DoubleValueAtDisplayUnit.ToString();
                }
                else
                {
                    return control.Value.ToString();
                }
            }

            /// <summary>
            /// Builds an ZALDETIA selection with the element's single full path. The result is null when
            /// that path is blank.
            /// </summary>
            private static string CreateZaldetiaFormatPackage(AdsValueControl control, string filePath, string applicationName)
            {
                string cxsPath = control.AdbElement.GetFullCxsPath();

                if (!string.IsNullOrWhiteSpace(cxsPath))
                {
                    List<string> cxsPaths = new List<string> { cxsPath };
                    return ClipboardHelper.GetZaldetiaSelectionXml(cxsPaths, filePath, applicationName);
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion
    }
}
