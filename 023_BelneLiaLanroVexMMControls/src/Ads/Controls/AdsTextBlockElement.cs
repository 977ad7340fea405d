/*
 * Shows a value read from the ADB accessor tree in a read-only grid cell, with doubles converted
 * from SI into a display unit. Property change callbacks form a chain: ValuePathBindingPath may
 * bind ValuePath, ValuePath resolves AdbElement, AdbElement drives ResolvedUnitRow and Value, and
 * Value drives Text and ResolvedHorizontalContentAlignment, which the cell binds to. The display
 * unit comes from DisplayUnit, which a linked unit combo can bind, or else from the default unit
 * of the resolved unit row. Layout load, display updates and ADB data updates re-resolve
 * AdbElement, and global unit set changes re-resolve the unit row.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Shapes;
using BelneLia.Adb.AdsAccessor;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    /// <summary>
    /// Read-only text block for numeric values, with display unit conversion support.
    /// </summary>
    public class AdsTextBlockElement : AdsManualLayoutElementBase
    {
        #region AdbElement Property

        /// <summary>
        /// Read-only to callers; only RefreshAdbElement writes it through this key.
        /// </summary>
        private static readonly DependencyPropertyKey AdbElementPropertyKey = DependencyProperty.RegisterReadOnly(
            "AdbElement",
            typeof(AccessorElement),
            typeof(AdsTextBlockElement),
            new PropertyMetadata(OnAdbElementPropertyChanged));
        public static readonly DependencyProperty AdbElementProperty = AdbElementPropertyKey.DependencyProperty;

        /// <summary>
        /// The AccessorElement corresponding to the final ValuePath.
        /// </summary>
        public AccessorElement AdbElement
        {
            get { return (AccessorElement)GetValue(AdbElementProperty); }
            private set { SetValue(AdbElementPropertyKey, value); }
        }

        /// <summary>
        /// The unit row is resolved before the value is refreshed, so a conversion in RefreshValue
        /// uses the row that belongs to the new accessor.
        /// </summary>
        private static void OnAdbElementPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsTextBlockElement instance = d as AdsTextBlockElement;
            instance.RefreshResolvedUnitRow();
            instance.RefreshValue();
        }

        #endregion

        #region Text Property

        /// <summary>
        /// Output of RefreshText; the data cell's Value is bound to this, not to Value.
        /// </summary>
        private static readonly DependencyPropertyKey TextPropertyKey = DependencyProperty.RegisterReadOnly(
            "Text",
            typeof(string),
            typeof(AdsTextBlockElement),
            new PropertyMetadata());
        public static readonly DependencyProperty TextProperty = TextPropertyKey.DependencyProperty;

        /// <summary>
        /// The formatted text (i.e. Value as a string).
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            private set { SetValue(TextPropertyKey, value); }
        }

        #endregion

        #region Value Property

        /// <summary>
        /// Holds either a converted double or the accessor's raw value; null when there is no
        /// accessor or no usable double.
        /// </summary>
        private static readonly DependencyPropertyKey ValuePropertyKey = DependencyProperty.RegisterReadOnly(
            "Value",
            typeof(object),
            typeof(AdsTextBlockElement),
            new PropertyMetadata(OnValuePropertyChanged));
        public static readonly DependencyProperty ValueProperty = ValuePropertyKey.DependencyProperty;

        /// <summary>
        /// The value of numeric values are converted from SI.
        /// </summary>
        public object Value
        {
            get { return GetValue(ValueProperty); }
            private set { SetValue(ValuePropertyKey, value); }
        }

        /// <summary>
        /// Text and alignment both depend on the runtime type and content of Value, so both are
        /// recomputed on every change.
        /// </summary>
        private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsTextBlockElement instance = d as AdsTextBlockElement;
            instance.RefreshText();
            instance.RefreshResolvedHorizontalContentAlignment();
        }

        #endregion

        #region ValuePath Property

        public static readonly DependencyProperty ValuePathProperty = DependencyProperty.Register(
            "ValuePath",
            typeof(string),
            typeof(AdsTextBlockElement),
            new PropertyMetadata(OnValuePathPropertyChanged));
        public string ValuePath
        {
            get { return (string)GetValue(ValuePathProperty); }
            set { SetValue(ValuePathProperty, value); }
        }

        /// <summary>
        /// A new path only re-resolves the accessor; the rest of the chain follows from the
        /// AdbElement change callback.
        /// </summary>
        private static void OnValuePathPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsTextBlockElement instance = d as AdsTextBlockElement;
            instance.RefreshAdbElement();
        }

        #endregion

        #region ValuePathBindingPath Property

        public static readonly DependencyProperty ValuePathBindingPathProperty = DependencyProperty.Register(
            "ValuePathBindingPath",
            typeof(string),
            typeof(AdsTextBlockElement),
            new PropertyMetadata(OnValuePathBindingPathPropertyChanged));
        /// <summary>
        /// If provided, the ValuePath property will be bound to the path.
        /// Use this property when the path stored in XAML definition does not correspond to the path on the ADB Gateway.
        /// </summary>
        public string ValuePathBindingPath
        {
            get { return (string)GetValue(ValuePathBindingPathProperty); }
            set { SetValue(ValuePathBindingPathProperty, value); }
        }

        /// <summary>
        /// Switching between a bound and a plain ValuePath happens here, so setting
        /// ValuePathBindingPath overrides any local ValuePath.
        /// </summary>
        private static void OnValuePathBindingPathPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsTextBlockElement instance = d as AdsTextBlockElement;
            instance.RefreshValuePath();
        }

        #endregion

        #region UnitRow Property

        /// <summary>
        /// Explicit unit row; when set it takes precedence over UnitRowPath and the accessor's own
        /// unit row.
        /// </summary>
        public static readonly DependencyProperty UnitRowProperty = DependencyProperty.Register(
            "UnitRow",
            typeof(int?),
            typeof(AdsTextBlockElement),
            new PropertyMetadata(OnUnitRowPropertyChanged));
        public int? UnitRow
        {
            get { return (int?)GetValue(UnitRowProperty); }
            set { SetValue(UnitRowProperty, value); }
        }

        private static void OnUnitRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsTextBlockElement instance = d as AdsTextBlockElement;
            instance.RefreshResolvedUnitRow();
        }

        #endregion

        #region UnitRowPath Property

        /// <summary>
        /// Has no change callback, so it is read only when ResolvedUnitRow is recomputed by one of
        /// the other triggers.
        /// </summary>
        public static readonly DependencyProperty UnitRowPathProperty = DependencyProperty.Register(
            "UnitRowPath",
            typeof(string),
            typeof(AdsTextBlockElement));
        /// <summary>
        /// If UnitRow is null, the property specifies the ADB path, which value will be used to resolve UnitRow.
        /// </summary>
        public string UnitRowPath
        {
            get { return (string)GetValue(UnitRowPathProperty); }
            set { SetValue(UnitRowPathProperty, value); }
        }

        #endregion

        #region ResolvedUnitRow Property

        /// <summary>
        /// Zero, the int default, stands for no unit row; GetFinalDisplayUnit then finds no default
        /// unit and no conversion happens.
        /// </summary>
        private static readonly DependencyPropertyKey ResolvedUnitRowPropertyKey = DependencyProperty.RegisterReadOnly(
            "ResolvedUnitRow",
            typeof(int),
            typeof(AdsTextBlockElement),
            new PropertyMetadata(OnResolvedUnitRowPropertyChanged));
        public static readonly DependencyProperty ResolvedUnitRowProperty = ResolvedUnitRowPropertyKey.DependencyProperty;
        /// <summary>
        /// The final unit row.
        /// </summary>
        public int ResolvedUnitRow
        {
            get { return (int)GetValue(ResolvedUnitRowProperty); }
            private set { SetValue(ResolvedUnitRowPropertyKey, value); }
        }

        /// <summary>
        /// Any change of row re-reads and re-converts the value.
        /// </summary>
        private static void OnResolvedUnitRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsTextBlockElement instance = d as AdsTextBlockElement;
            instance.RefreshValue();
        }

        #endregion

        #region DisplayUnit Property

        public static readonly DependencyProperty DisplayUnitProperty = DependencyProperty.Register(
            "DisplayUnit",
            typeof(string),
            typeof(AdsTextBlockElement),
            new PropertyMetadata(OnDisplayUnitPropertyChanged));
        public string DisplayUnit
        {
            get { return (string)GetValue(DisplayUnitProperty); }
            set { SetValue(DisplayUnitProperty, value); }
        }

        /// <summary>
        /// Fires both for local sets and for updates from the binding to a linked unit combo.
        /// </summary>
        private static void OnDisplayUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsTextBlockElement instance = d as AdsTextBlockElement;
            instance.RefreshValue();
        }

        #endregion

        #region NumberFormat Property

        /// <summary>
        /// Default "g6" keeps six significant digits, so 3.14159265 is shown as "3.14159"; only
        /// double values use this format.
        /// </summary>
        public static readonly DependencyProperty NumberFormatProperty = DependencyProperty.Register(
            "NumberFormat",
            typeof(string),
            typeof(AdsTextBlockElement),
            new FrameworkPropertyMetadata("g6", OnNumberFormatPropertyChanged));
        public string NumberFormat
        {
            get { return (string)GetValue(NumberFormatProperty); }
            set { SetValue(NumberFormatProperty, value); }
        }

        private static void OnNumberFormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsTextBlockElement instance = d as AdsTextBlockElement;
            instance.RefreshText();
        }

        #endregion

        #region HorizontalContentAlignment Property

        /// <summary>
        /// Null means the alignment is derived from the type of Value in
        /// RefreshResolvedHorizontalContentAlignment.
        /// </summary>
        public static readonly DependencyProperty HorizontalContentAlignmentProperty = DependencyProperty.Register(
            "HorizontalContentAlignment",
            typeof(HorizontalAlignment?),
            typeof(AdsTextBlockElement),
            new PropertyMetadata(OnHorizontalContentAlignmentPropertyChanged));
        public HorizontalAlignment? HorizontalContentAlignment
        {
            get { return (HorizontalAlignment?)GetValue(HorizontalContentAlignmentProperty); }
            set { SetValue(HorizontalContentAlignmentProperty, value); }
        }

        #endregion

        #region ResolvedHorizontalContentAlignment Property

        private static readonly DependencyPropertyKey ResolvedHorizontalContentAlignmentPropertyKey = DependencyProperty.RegisterReadOnly(
            "ResolvedHorizontalContentAlignment",
            typeof(HorizontalAlignment),
            typeof(AdsTextBlockElement),
            new PropertyMetadata());
        public static readonly DependencyProperty ResolvedHorizontalContentAlignmentProperty = ResolvedHorizontalContentAlignmentPropertyKey.DependencyProperty;

        public HorizontalAlignment ResolvedHorizontalContentAlignment
        {
            get { return (HorizontalAlignment)GetValue(ResolvedHorizontalContentAlignmentProperty); }
            private set { SetValue(ResolvedHorizontalContentAlignmentPropertyKey, value); }
        }

        private static void OnHorizontalContentAlignmentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsTextBlockElement instance = d as AdsTextBlockElement;
            instance.RefreshResolvedHorizontalContentAlignment();
        }

        #endregion

        #region LinkedUnitComboElementId Property

        public static readonly DependencyProperty LinkedUnitComboElementIdProperty = DependencyProperty.Register(
            "LinkedUnitComboElementId",
            typeof(string),
            typeof(AdsTextBlockElement),
            new PropertyMetadata(OnLinkedUnitComboElementIdPropertyChanged));
        /// <summary>
        /// The id of the AdsUnitComboElement to link.
        /// </summary>
        public string LinkedUnitComboElementId
        {
            get { return (string)GetValue(LinkedUnitComboElementIdProperty); }
            set { SetValue(LinkedUnitComboElementIdProperty, value); }
        }

        /// <summary>
        /// Re-binds DisplayUnit to the combo with the new id, if that combo can be found.
        /// </summary>
        private static void OnLinkedUnitComboElementIdPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AdsTextBlockElement instance = d as AdsTextBlockElement;
            instance.RefreshDisplayUnitBinding();
        }

        #endregion

        /// <summary>
        /// Wires the cell to the resolved outputs before base handling; Text and alignment are
        /// one-way, so the cell never writes back.
        /// </summary>
        protected override void OnDataCellCreated(DataCellText cell)
        {
            cell.IsReadOnly = true;
            cell.SetBinding("Value", new Binding(TextProperty.Name) { Source = this, Mode = BindingMode.OneWay });
            cell.SetBinding("ContentHorizontalAlignment", new Binding(ResolvedHorizontalContentAlignmentProperty.Name) { Source = this, Mode = BindingMode.OneWay });
            base.OnDataCellCreated(cell);
        }

        /// <summary>
        /// The combo lookup is repeated on load, since the id may have been set before the layout's
        /// elements could be found.
        /// </summary>
        protected override void OnLoaded()
        {
            RefreshDisplayUnitBinding();
            base.OnLoaded();
        }

        /// <summary>
        /// First resolution of the accessor once the parent layout exists, since path finalizing
        /// goes through Row.ParentLayout.
        /// </summary>
        protected internal override void OnParentManualLayoutFirstTimeLoaded()
        {
            RefreshAdbElement();

            base.OnParentManualLayoutFirstTimeLoaded();
        }

        /// <summary>
        /// Re-resolves the accessor; Value is refreshed through the AdbElement callback when the
        /// resolved accessor changes.
        /// </summary>
        protected internal override void OnUpdateDisplay(UpdateDisplayEventArgs args)
        {
            RefreshAdbElement();

            base.OnUpdateDisplay(args);
        }

        /// <summary>
        /// Same re-resolution as for display updates, triggered by new ADB data.
        /// </summary>
        protected internal override void OnAdsDataUpdated(AdsDataUpdatedEventArgs args)
        {
            RefreshAdbElement();

            base.OnAdsDataUpdated(args);
        }

        /// <summary>
        /// Only the unit row is recomputed; Value is refreshed when the resolved row changes.
        /// </summary>
        protected internal override void OnAplusGlobalUnitSetChanged(AplusGlobalUnitSetChangedEventArgs args)
        {
            RefreshResolvedUnitRow();

            base.OnAplusGlobalUnitSetChanged(args);
        }

        /// <summary>
        /// Copies the converted value rather than the formatted Text, so a double keeps full
        /// precision.
        /// </summary>
        protected internal override object GetValueToCopy()
        {
            return Value;
        }

        /// <summary>
        /// Uses the accessor's full path when one is resolved, otherwise falls back to the base
        /// moniker.
        /// </summary>
        protected internal override string GetCxsMoniker()
        {
            if (AdbElement != null)
            {
                return AdbElement.GetFullCxsPath();
            }

            return base.GetCxsMoniker();
        }

        /// <summary>
        /// Null Value gives null Text; doubles use NumberFormat; every other type uses its own
        /// ToString.
        /// </summary>
        private void RefreshText()
        {
            if (Value == null)
            {
                Text = null;
                return;
            }

            if (Value is double)
            {
                double value = (double)Value;
                // Formatting uses the current culture, so the decimal separator follows the
                // thread's settings.
                Text = value.ToString(NumberFormat);
                return;
            }

            Text = Value.ToString();
        }

        /// <summary>
        /// Reads the accessor and decides between a converted double and a raw value; only double
        /// and nullable double accessors are converted.
        /// </summary>
        private void RefreshValue()
        {
            if (AdbElement != null)
            {
                Type valueType = AdbElement.GetValueType();
                if (valueType == typeof(double) || valueType == typeof(double?))
                {
                    // Conversion starts from SI; a null result leaves Value null rather than
                    // showing a number.
                    double? siValue = AdsValueControl.FixAdsDoubleValue(AdbElement.GetDoubleValue());
                    if (siValue != null)
                    {
                        double? value = siValue;

                        string displayUnit = GetFinalDisplayUnit();
                        // With no display unit the SI value is shown unchanged.
                        if (!string.IsNullOrWhiteSpace(displayUnit))
                        {
                            // The resolved unit row tells the units provider which quantity the
                            // display unit belongs to.
                            value = AdbUnitsProvider.ConvertFromSI(ResolvedUnitRow, siValue.Value, displayUnit);
                        }

                        Value = value;
                        return;
                    }

                    Value = null;
                    return;
                }

                // Non-double accessors pass their value through untouched, with no unit
                // conversion.
                Value = AdbElement.GetValue();
                return;
            }

            Value = null;
        }

        #region Refreshers

        /// <summary>
        /// Needs both a top provider and a non-blank ValuePath; either missing clears the accessor,
        /// which clears Value through the callback chain.
        /// </summary>
        private void RefreshAdbElement()
        {
            IAdbTopProvider adbTopProvider = AdbTopProvider;
            if (adbTopProvider == null || string.IsNullOrWhiteSpace(ValuePath))
            {
                AdbElement = null;
                return;
            }

            // The parent layout turns the stored path into the final ADB path; a blank result
            // clears the accessor instead of querying with an empty path.
            string finalValuePath = Row.ParentLayout.FinalizeAdsPath(ValuePath);
            if (!string.IsNullOrWhiteSpace(finalValuePath))
            {
                AdbElement = adbTopProvider.GetAccessorElement(finalValuePath);
            }
            else
            {
                AdbElement = null;
            }
        }

        /// <summary>
        /// A blank binding path removes ValuePath's local value, and with it any binding set here
        /// earlier.
        /// </summary>
        private void RefreshValuePath()
        {
            if (string.IsNullOrWhiteSpace(ValuePathBindingPath))
            {
                ClearValue(ValuePathProperty);
                return;
            }

            // Builds a path relative to this element, so "Tank.Level" becomes
            // "Row.ParentLayout.DataContext.Tank.Level" and follows the layout's data context.
            string dynamicValuePath = string.Format(
                "Row.ParentLayout.DataContext.{0}",
                ValuePathBindingPath);
            BindingOperations.SetBinding(this, ValuePathProperty, new Binding(dynamicValuePath) { Source = this, Mode = BindingMode.OneWay });
        }

        /// <summary>
        /// Looks the id up in the manual layout; if nothing is found or it is not a unit combo,
        /// DisplayUnit keeps its current value or binding.
        /// </summary>
        private void RefreshDisplayUnitBinding()
        {
            AdsUnitComboBoxElement linkedUnitComboElement = FindElementInManualLayout(LinkedUnitComboElementId) as AdsUnitComboBoxElement;
            if (linkedUnitComboElement != null)
            {
                // One-way binding, so choosing a unit in the combo flows into DisplayUnit and
                // re-converts the value.
                BindingOperations.SetBinding(this, DisplayUnitProperty, new Binding() { Source = linkedUnitComboElement, Path = new PropertyPath(AdsUnitComboBoxElement.SelectedUnitProperty), Mode = BindingMode.OneWay });
            }
        }

        /// <summary>
        /// Setting an equal row raises no change callback, so Value is only re-read when the row
        /// actually changes.
        /// </summary>
        private void RefreshResolvedUnitRow()
        {
            ResolvedUnitRow = GetFinalUnitRow();
        }

        /// <summary>
        /// Precedence is UnitRow, then the integer at UnitRowPath, then the accessor's own unit
        /// row, with 0 as the fallback at each step.
        /// </summary>
        private int GetFinalUnitRow()
        {
            if (UnitRow != null)
            {
                return UnitRow.Value;
            }
            else if (!string.IsNullOrWhiteSpace(UnitRowPath))
            {
                if (AdbTopProvider != null)
                {
                    string finalUnitRowPath = Row.ParentLayout.FinalizeAdsPath(UnitRowPath);
                    if (!string.IsNullOrWhiteSpace(finalUnitRowPath))
                    {
                        // A null integer at the path resolves to row 0, meaning no unit row.
                        return AdbTopProvider.GetAccessorElement(finalUnitRowPath).GetIntegerValue() ?? 0;
                    }
                }

                // Reached when UnitRowPath is set but cannot be read, so the accessor's own unit
                // row is not consulted.
                return 0;
            }
            else
            {
                // With neither UnitRow nor UnitRowPath, the row comes from the accessor itself.
                if (AdbElement != null)
                {
                    return AdbElement.GetUnitRow() ?? 0;
                }
            }

            return 0;
        }

        /// <summary>
        /// An explicit or combo-bound DisplayUnit wins; otherwise a non-zero row gives the
        /// provider's default unit for that row.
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

            // Null tells RefreshValue to show the SI value.
            return null;
        }

        /// <summary>
        /// An explicit alignment wins; otherwise int and double values go right and everything
        /// else, including null, goes left.
        /// </summary>
        private void RefreshResolvedHorizontalContentAlignment()
        {
            if (HorizontalContentAlignment != null)
            {
                ResolvedHorizontalContentAlignment = HorizontalContentAlignment.Value;
                return;
            }
            else if (Value != null)
            {
                // Only int and double count as numeric here; a converted value is always a double,
                // so it is right-aligned.
                if (Value is int || Value is double)
                {
                    ResolvedHorizontalContentAlignment = HorizontalAlignment.Right;
                    return;
                }
            }

            ResolvedHorizontalContentAlignment = HorizontalAlignment.Left;
        }

        #endregion Refreshers
    }
}
