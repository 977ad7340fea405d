/*
 * Represents one row of a fire-scenario grid that holds a value for each vessel column, keyed by a
 * 1-based vessel number and exposed for vessels 1 to 9 through fixed properties. A constructor
 * loads the initial values, converting doubles from the model unit into the display unit. It also
 * picks the write-through target: a property on the main view model, or the same property on each
 * vessel's view model. Later edits go through set_PropertyValueVesselN, which pushes a value into
 * the model only once that vessel's validity flag is true and the value differs from the last one
 * accepted. Reads go through get_PropertyValueVesselN, which maps NaN, empty and "blank" values to
 * display strings, and editor range limits are built lazily into a cached ValueConstraint.
 */
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Infragistics.Windows.Editors;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class ScenarioFireGridItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Write-through target when the row was built from a MainViewModel expression.
        /// </summary>
        private readonly MainViewModel _vm;
        /// <summary>
        /// Vessel view models in column order; vessel number N uses element N - 1.
        /// </summary>
        private readonly IReadOnlyList<Scenario_FireVesselViewModel> _vesselVms;

        private readonly Type _propertyType;

        /// <summary>
        /// Each of the two data constructors sets at most one of these two setters, and neither
        /// when isReadOnly is true; _SetPropertyValue checks the main view model setter first.
        /// </summary>
        private readonly PropertySetHelper<MainViewModel> _SetterForVm;
        private readonly PropertySetHelper<Scenario_FireVesselViewModel> _SetterForVessel;

        /// <summary>
        /// Optional predicate, applied only to string-typed writes.
        /// </summary>
        private readonly Func<object, bool> _Validation;

        private string _label;
        /// <summary>
        /// Per-vessel validity flags; a vessel with no entry reads as false, which keeps
        /// set_PropertyValueVesselN from writing to the model.
        /// </summary>
        private Dictionary<int, bool> _isValueValid = new Dictionary<int, bool>();
        /// <summary>
        /// Last value loaded or accepted for each vessel; an edit equal to it is stored without
        /// being written to the model.
        /// </summary>
        private Dictionary<int, object> _originalValue = new Dictionary<int, object>();
        /// <summary>
        /// Value shown in the grid for each vessel; for doubles it is in the default display unit.
        /// </summary>
        private Dictionary<int, object> _propertyValue = new Dictionary<int, object>();

        private bool _IsReadOnly;
        private bool _isSpecialLabel = false;
        private bool _hasUnit = false;
        private double _minValue = 0.0;
        private double _maxValue = 1E36;
        /// <summary>
        /// Unit name the MinValue and MaxValue are expressed in; when set, ValueConstraint converts
        /// both bounds into the default unit.
        /// </summary>
        private string _maxValueBaseOnUnit;
        private string _unittype = "";
        private ValueConstraint _valueConstraint;
        private string _defaultUnit;
        private List<string> _unitSource;
        private string _uomUnit;
        private string _toolTip;
        private HorizontalAlignment _contentAlignment = HorizontalAlignment.Right;
        private bool _allowEmpty = false;

        #region PropertyChanged event
        /// <summary>
        /// Private backing delegate; the public event's accessors combine handlers into it and
        /// remove them from it.
        /// </summary>
        private event PropertyChangedEventHandler PropertyChangedEvent;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEvent = (PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedEvent, value);
            }
            remove
            {
                PropertyChangedEvent = (PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedEvent, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Builds a row that writes edits to a property of the main view model; values supplies one
        /// entry per vessel in column order.
        /// </summary>
        public ScenarioFireGridItem(MainViewModel vm, IReadOnlyList<Scenario_FireVesselViewModel> vesselVms, IEnumerable values, string label, Type propertyType, Expression<Func<MainViewModel, object>> prop, Func<object, bool> validation = null, bool isReadOnly = false, string unittype = "", string defaultUnit = "", string uomUnit = "")
        {
            _vm = vm;
            _vesselVms = vesselVms;

            if (!string.IsNullOrEmpty(defaultUnit))
            {
                // Appends the display unit to the label, so "Pressure" with default unit "kPa"
                // becomes "Pressure [kPa]".
                _label = label + " [" + defaultUnit + "]";
            }
            else
            {
                _label = label;
            }
            _defaultUnit = defaultUnit;
            _uomUnit = uomUnit;
            _unittype = unittype;

            _propertyType = propertyType;
            _Validation = validation;

            IsReadOnly = isReadOnly;

            // Read-only rows get no setter, so nothing is written back for them.
            if (!isReadOnly)
                _SetterForVm = new PropertySetHelper<MainViewModel>(propertyType, prop);
            // Numbering starts at 1 so that the first value belongs to vessel 1.
            var i = 1;
            foreach (object value in values)
            {
                // The original is kept as supplied, before any parsing or unit conversion.
                set_OriginalValueVesselN(i, value);

                double inputValue = double.NaN;
                // Only values whose text parses as a double are converted; anything else is stored
                // unchanged.
                if (propertyType == typeof(double) && double.TryParse(Conversions.ToString(value), out inputValue))
                {
                    // No conversion is needed when there is no model unit or it matches the
                    // display unit ignoring case.
                    if (string.IsNullOrEmpty(uomUnit) || string.Equals(uomUnit, defaultUnit, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The validity flag is still false here, so this only records the display
                        // value and writes nothing to the model; a null value is skipped, so that
                        // vessel reads back as null.
                        set_PropertyValueVesselN(i, inputValue);
                    }
                    else
                    {
                        set_PropertyValueVesselN(i, UnitConversion.ConvertToDefaultDisplayValue(uomUnit, defaultUnit, inputValue, _unittype));
                    }
                }
                else
                {
                    set_PropertyValueVesselN(i, value);
                }
                i = unchecked(i + 1);
            }
        }

        /// <summary>
        /// Same loading as the other constructor, but edits go to the given property on the vessel
        /// view model matching each column.
        /// </summary>
        public ScenarioFireGridItem(MainViewModel vm, IReadOnlyList<Scenario_FireVesselViewModel> vesselVms, IEnumerable values, string label, Type propertyType, Expression<Func<Scenario_FireVesselViewModel, object>> prop, Func<object, bool> validation = null, bool isReadOnly = false, string unittype = "", string defaultUnit = "", string uomUnit = "")
        {
            _vm = vm;
            _vesselVms = vesselVms;

            if (!string.IsNullOrEmpty(defaultUnit))
            {
                _label = label + " [" + defaultUnit + "]";
            }
            else
            {
                _label = label;
            }
            _defaultUnit = defaultUnit;
            _uomUnit = uomUnit;
            _unittype = unittype;

            _propertyType = propertyType;
            _Validation = validation;

            IsReadOnly = isReadOnly;

            if (!isReadOnly)
                _SetterForVessel = new PropertySetHelper<Scenario_FireVesselViewModel>(propertyType, prop);
            var i = 1;
            foreach (object value in values)
            {
                set_OriginalValueVesselN(i, value);

                double inputValue = double.NaN;
                if (propertyType == typeof(double) && double.TryParse(Conversions.ToString(value), out inputValue))
                {
                    if (string.IsNullOrEmpty(uomUnit) || string.Equals(uomUnit, defaultUnit, StringComparison.CurrentCultureIgnoreCase))
                    {
                        set_PropertyValueVesselN(i, inputValue);
                    }
                    else
                    {
                        set_PropertyValueVesselN(i, UnitConversion.ConvertToDefaultDisplayValue(uomUnit, defaultUnit, inputValue, _unittype));
                    }
                }
                else
                {
                    set_PropertyValueVesselN(i, value);
                }
                i = unchecked(i + 1);
            }
        }
        #endregion

        /// <summary>
        /// Builds a read-only, string-typed row with an empty label, no values and no setters.
        /// </summary>
        public ScenarioFireGridItem(string label)
        {
            _label = string.Empty;
            _propertyType = typeof(string);
            IsReadOnly = true;
        }

        #region ScenarioFireGridItem member
        public string Label
        {
            get
            {
                return _label;
            }
        }

        /// <summary>
        /// Sets the metadata name of the indexer to IsValueValidVesselN in place of the default
        /// Item.
        /// </summary>
        [IndexerName("IsValueValidVesselN")]
        public bool this[int vesselNumber]
        {
            get
            {
                bool isValid = false;
                // A vessel with no flag yet reads as false.
                _isValueValid.TryGetValue(vesselNumber, out isValid);

                return isValid;
            }
            set
            {
                _isValueValid[vesselNumber] = value;
            }
        }

        public object get_OriginalValueVesselN(int vesselNumber)
        {
            object originalValue = null;
            _originalValue.TryGetValue(vesselNumber, out originalValue);

            return originalValue;
        }

        public void set_OriginalValueVesselN(int vesselNumber, object value)
        {
            _originalValue[vesselNumber] = value;
        }

        /// <summary>
        /// For the main view model setter the vessel number plays no part, so every column writes
        /// the same property; otherwise the 1-based number selects the vessel view model.
        /// </summary>
        private void _SetPropertyValue(int vesselNumber, object newValue)
        {
            if (_SetterForVm != null)
                _SetterForVm.SetValue(_vm, newValue);
            else
                _SetterForVessel.SetValue(_vesselVms[vesselNumber - 1], newValue);
        }

        public object get_PropertyValueVesselN(int vesselNumber)
        {
            object tagValue = null;
            // A vessel never given a non-null value reads as null.
            if (!_propertyValue.TryGetValue(vesselNumber, out tagValue))
            {
                return null;
            }
            else
            {
                // NaN doubles are shown as the resource's empty text rather than as "NaN".
                if (tagValue is double && double.IsNaN(Conversions.ToDouble(tagValue)))
                {
                    return FormResource.str_Empty;
                }
                else
                {
                    string strTagValue = tagValue.ToString();
                    if (string.IsNullOrEmpty(strTagValue))
                    {
                        return FormResource.str_Empty;
                    }
                    else if (Operators.CompareString(strTagValue, "blank", false) == 0)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return tagValue;
                    }
                }
            }
        }

        /// <summary>
        /// Stores an edited value for a vessel and, once that vessel is flagged valid, writes it
        /// through to the model according to the row's property type.
        /// </summary>
        public void set_PropertyValueVesselN(int vesselNumber, object value)
        {
            // A null value is ignored entirely: nothing is stored and nothing is written.
            if (value != null)
            {
                // While the vessel is not flagged valid, the value is only kept for display.
                if (this[vesselNumber])
                {
                    object displayValue = null;

                    if (_originalValue.TryGetValue(vesselNumber, out displayValue))
                    {
                        // An edit equal to the original is only stored for display, which avoids
                        // writing an unchanged value back to the model.
                        if (value == null & displayValue == null || (value != null && value.Equals(displayValue)))
                        {
                            _propertyValue[vesselNumber] = value;
                            return;
                        }
                    }

                    if (_propertyType == typeof(string))
                    {
                        // When validation fails the model is not written, but the value is still
                        // recorded below as both display and original value.
                        if (_Validation == null || _Validation(value))
                        {
                            _SetPropertyValue(vesselNumber, value);
                        }
                    }
                    else if (_propertyType == typeof(double))
                    {
                        double doubleValue = double.NaN;
                        if (!(value is double))
                        {
                            // Text that does not parse as a double makes the call return without
                            // storing anything, so the previous value stays.
                            if (!double.TryParse(Conversions.ToString(value), out doubleValue))
                            {
                                return;
                            }
                        }
                        else
                        {
                            doubleValue = Conversions.ToDouble(value);
                        }

                        if (!string.IsNullOrEmpty(UOMUnit))
                        {
                            // Converts from the display unit back to the model unit, the reverse
                            // of the constructor's conversion, before writing to the model.
                            doubleValue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnit, UOMUnit, doubleValue, UnitType);
                        }

                        _SetPropertyValue(vesselNumber, doubleValue);
                    }
                    else if (_propertyType == typeof(bool))
                    {
                        // Booleans are written through as given.
                        _SetPropertyValue(vesselNumber, value);
                    }

                    // Types other than string, double and bool reach here without a model write;
                    // the new value becomes the original too, so repeating the same edit later is
                    // skipped.
                    _propertyValue[vesselNumber] = value;
                    _originalValue[vesselNumber] = value;
                }
                else
                {
                    _propertyValue[vesselNumber] = value;
                }
            }
        }

        /// <summary>
        /// Fixed per-vessel properties for grid binding; each forwards to the numbered getter and
        /// setter, covering vessels 1 to 9.
        /// </summary>
        public object PropertyValueVessel_1
        {
            get
            {
                return get_PropertyValueVesselN(1);
            }
            set
            {
                set_PropertyValueVesselN(1, value);
            }
        }

        public object PropertyValueVessel_2
        {
            get
            {
                return get_PropertyValueVesselN(2);
            }
            set
            {
                set_PropertyValueVesselN(2, value);
            }
        }

        public object PropertyValueVessel_3
        {
            get
            {
                return get_PropertyValueVesselN(3);
            }
            set
            {
                set_PropertyValueVesselN(3, value);
            }
        }

        public object PropertyValueVessel_4
        {
            get
            {
                return get_PropertyValueVesselN(4);
            }
            set
            {
                set_PropertyValueVesselN(4, value);
            }
        }

        public object PropertyValueVessel_5
        {
            get
            {
                return get_PropertyValueVesselN(5);
            }
            set
            {
                set_PropertyValueVesselN(5, value);
            }
        }

        public object PropertyValueVessel_6
        {
            get
            {
                return get_PropertyValueVesselN(6);
            }
            set
            {
                set_PropertyValueVesselN(6, value);
            }
        }

        public object PropertyValueVessel_7
        {
            get
            {
                return get_PropertyValueVesselN(7);
            }
            set
            {
                set_PropertyValueVesselN(7, value);
            }
        }

        public object PropertyValueVessel_8
        {
            get
            {
                return get_PropertyValueVesselN(8);
            }
            set
            {
                set_PropertyValueVesselN(8, value);
            }
        }

        public object PropertyValueVessel_9
        {
            get
            {
                return get_PropertyValueVesselN(9);
            }
            set
            {
                set_PropertyValueVesselN(9, value);
            }
        }

        /// <summary>
        /// Changing this after construction does not create or remove the write-through setter.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return _IsReadOnly;
            }
            set
            {
                _IsReadOnly = value;
            }
        }

        public bool IsSpecialLabel
        {
            get
            {
                return _isSpecialLabel;
            }
            set
            {
                _isSpecialLabel = value;
            }
        }

        public bool HasUnit
        {
            get
            {
                return _hasUnit;
            }
            set
            {
                _hasUnit = value;
            }
        }

        public double MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        public double MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        public string MaxValueBaseOnUnit
        {
            get
            {
                return _maxValueBaseOnUnit;
            }
            set
            {
                _maxValueBaseOnUnit = value;
            }
        }

        public string UnitType
        {
            get
            {
                return _unittype;
            }
        }
        /// <summary>
        /// Built on first read and cached, so later changes to MinValue, MaxValue,
        /// MaxValueBaseOnUnit or DefaultUnit do not reach an already created constraint.
        /// </summary>
        public ValueConstraint ValueConstraint
        {
            get
            {
                if (_valueConstraint is null)
                {
                    _valueConstraint = new ValueConstraint();

                    if (string.IsNullOrEmpty(_maxValueBaseOnUnit))
                    {
                        // With the default bounds this gives MinInclusive 0 and MaxInclusive 1E36,
                        // both rounded to 8 decimal places.
                        _valueConstraint.MaxInclusive = Math.Round(_maxValue, 8);
                        _valueConstraint.MinInclusive = Math.Round(_minValue, 8);
                    }
                    else
                    {
                        // Both bounds are converted from MaxValueBaseOnUnit into the default
                        // display unit before rounding.
                        _valueConstraint.MaxInclusive = Math.Round(UnitConversion.ConvertToDefaultDisplayValue(_maxValueBaseOnUnit, _defaultUnit, _maxValue, _unittype), 8);
                        _valueConstraint.MinInclusive = Math.Round(UnitConversion.ConvertToDefaultDisplayValue(_maxValueBaseOnUnit, _defaultUnit, _minValue, _unittype), 8);
                    }
                }

                return _valueConstraint;
            }
        }

        /// <summary>
        /// Changing this does not update the label, which took the unit at construction.
        /// </summary>
        public string DefaultUnit
        {
            get
            {
                return _defaultUnit;
            }
            set
            {
                _defaultUnit = value;
            }
        }

        public List<string> UnitSource
        {
            get
            {
                return _unitSource;
            }
            set
            {
                _unitSource = value;
            }
        }

        /// <summary>
        /// Affects the conversion applied to later edits only; values already loaded were converted
        /// with the constructor's unit.
        /// </summary>
        public string UOMUnit
        {
            get
            {
                return _uomUnit;
            }
            set
            {
                _uomUnit = value;
            }
        }

        public string ToolTip
        {
            get
            {
                return _toolTip;
            }
            set
            {
                _toolTip = value;
            }
        }

        public HorizontalAlignment ContentAlignment
        {
            get
            {
                return _contentAlignment;
            }
            set
            {
                _contentAlignment = value;
            }
        }

        public bool AllowEmpty
        {
            get
            {
                return _allowEmpty;
            }
            set
            {
                _allowEmpty = value;
            }
        }

        #endregion
    }
}
