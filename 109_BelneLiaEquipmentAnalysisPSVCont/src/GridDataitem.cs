/*
 * Wraps one property of a view model as a row item for an editable grid, holding a display value,
 * a label and editing limits. The constructor reads the initial value, converts numbers from the
 * stored unit into the display unit and rounds them to 8 decimals. InitializePropertyInfo looks up
 * the view-model property by name through reflection. The PropertyValue getter turns the stored
 * value into display text, and its setter parses an edited value, converts it back to the stored
 * unit where needed and writes it into the view model through that reflected property.
 * OriginalValue records the last written value so that unchanged edits are not written again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using Infragistics.Windows.Editors;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Each instance is tied to one view model and one property name given at construction; the
    /// reflected PropertyInfo is resolved once and reused for every write.
    /// </summary>
    public class GridDataItem : INotifyPropertyChanged
    {
        /// <summary>
        /// View model that is reflected on and written by the PropertyValue setter; it must not be
        /// null when a property name is given, because InitializePropertyInfo calls GetType on it.
        /// </summary>
        private BaseViewModel _vm;
        private string _unittype;

        /// <summary>
        /// Stays null when the name is empty or no matching public property exists on the view
        /// model's runtime type, and then the setter skips every write-back.
        /// </summary>
        private PropertyInfo _propertyInfo;
        private string _propertyName;
        private string _label;
        private string _toolTip;
        private bool _isValueValid = true;
        private bool _canBeEmpty = false;
        /// <summary>
        /// Last value known to match the view model; the setter skips the reflection write when an
        /// edit equals it by type and value.
        /// </summary>
        private object _originalValue;
        private object _propertyValue;
        private bool _isReadOnly = false;
        private bool _isEnabled = true;

        private bool _hasCheckBox = false;

        private bool _hasUnit = false;
        private string _defaultUnit;
        private List<string> _unitSource;
        /// <summary>
        /// Unit the view model stores the value in, as opposed to _defaultUnit, the unit shown in
        /// the grid and label.
        /// </summary>
        private string _uomUnit;

        private double _minValue = 0.0;
        private double _maxValue = 999999999999999999999999999999999999.0;
        /// <summary>
        /// When set, MinValue and MaxValue are read as being in this unit and converted to the
        /// display unit inside ValueConstraint.
        /// </summary>
        private string _maxValueBaseOnUnit;
        private ValueConstraint _valueConstraint;

        private HorizontalAlignment _contentAlignment = HorizontalAlignment.Right;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The type argument picks the conversion path: for PSV, values are converted only when
        /// uomUnit is given and differs from defaultUnit, while any other device type always sends
        /// numeric values through ConvertToDefaultDisplayValue.
        /// </summary>
        public GridDataItem(BaseViewModel vm, object propertyValue, string propertyName, string label, string unittype = "", string defaultUnit = "", string uomUnit = "", ReliefDeviceType type = ReliefDeviceType.PSV)
        {
            _vm = vm;
            // _propertyName has to be assigned before InitializePropertyInfo runs, since that
            // method reads it through PropertyName.
            _propertyName = propertyName;

            _isReadOnly = IsReadOnly;
            _defaultUnit = defaultUnit;
            _uomUnit = uomUnit;
            _unittype = unittype;
            InitializePropertyInfo();
            if (!string.IsNullOrEmpty(defaultUnit))
            {
                // A non-empty defaultUnit is appended to the label, e.g. label "Set Pressure" with
                // defaultUnit "kPa" gives "Set Pressure [kPa]"; later changes to DefaultUnit do
                // not update it.
                _label = label + " [" + defaultUnit + "]";
            }
            else
            {
                _label = label;
            }
            double value;
            // Except in the PSV ValveName case, propertyValue is dereferenced with ToString, so a
            // null value fails here.
            if (type == ReliefDeviceType.PSV)
            {
                // ValveName, matched case-insensitively, is kept exactly as given even when its
                // text would parse as a number.
                if (string.Compare("ValveName", propertyName, true) == 0)
                {
                    _propertyValue = propertyValue;
                }
                else if (!string.IsNullOrEmpty(uomUnit) && !string.Equals(uomUnit, defaultUnit, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The parameter and _uomUnit are both remapped, since _uomUnit is what the
                    // setter converts back to.
                    if (uomUnit.ToLower().Equals("mt"))
                    {
                        uomUnit = "m";
                        _uomUnit = uomUnit;
                    }

                    if (double.TryParse(propertyValue.ToString(), out value))
                    {
                        // Rounding to 8 decimals trims conversion noise, e.g. 12.3456789012
                        // becomes 12.3456789.
                        _propertyValue = Math.Round(UnitConversion.ConvertToDefaultDisplayValue(uomUnit, defaultUnit, value, unittype), 8);
                    }
                    else
                    {
                        _propertyValue = propertyValue;
                    }
                }
                else if (double.TryParse(propertyValue.ToString(), out value))
                {
                    // With no stored unit, or the same unit as the display, numbers are only
                    // rounded, and text that does not parse, such as an empty string, stays as it
                    // is.
                    _propertyValue = Math.Round(value, 8);
                }
                else
                {
                    _propertyValue = propertyValue;
                }
            }
            else if (double.TryParse(propertyValue.ToString(), out value))
            {
                // Non-PSV device types convert even when uomUnit is empty or equal to defaultUnit,
                // leaving the handling of such a pair to UnitConversion.
                _propertyValue = Math.Round(UnitConversion.ConvertToDefaultDisplayValue(uomUnit, defaultUnit, value, unittype), 8);
            }
            else
            {
                _propertyValue = propertyValue;
            }

            // The converted display value becomes the baseline that the setter compares edits
            // against.
            _originalValue = _propertyValue;
        }

        /// <summary>
        /// GetProperty matches the name case-sensitively among public properties and throws if the
        /// name is ambiguous.
        /// </summary>
        private void InitializePropertyInfo()
        {
            if (!string.IsNullOrEmpty(PropertyName))
            {
                Type vmType = _vm.GetType();
                _propertyInfo = vmType.GetProperty(PropertyName);
            }
        }

        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
        }

        public string Label
        {
            get
            {
                return _label;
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

        /// <summary>
        /// While false, the PropertyValue setter stores edits locally and never writes them to the
        /// view model.
        /// </summary>
        public bool IsValueValid
        {
            get
            {
                return _isValueValid;
            }
            set
            {
                _isValueValid = value;
            }
        }

        public bool CanBeEmpty
        {
            get
            {
                return _canBeEmpty;
            }
            set
            {
                _canBeEmpty = value;
            }
        }

        /// <summary>
        /// Setting this changes the baseline the PropertyValue setter uses to detect an unchanged
        /// edit.
        /// </summary>
        public object OriginalValue
        {
            get
            {
                return _originalValue;
            }
            set
            {
                _originalValue = value;
            }
        }

        /// <summary>
        /// The getter maps stored values to what the grid shows: booleans unchanged, NaN and null
        /// or empty text to FormResource.str_Empty, the text "blank" to an empty string, and the
        /// SelRDDiam value through Format.FormatOrificeValue.
        /// </summary>
        public object PropertyValue
        {
            get
            {
                if (_propertyValue is bool)
                {
                    return _propertyValue;
                }
                else if (_propertyValue is double && double.IsNaN((double)_propertyValue))
                {
                    return FormResource.str_Empty;
                }
                else if (string.IsNullOrEmpty(Convert.ToString(_propertyValue)))
                {
                    return FormResource.str_Empty;
                }
                else if (_propertyValue.ToString() == "blank")
                {
                    return string.Empty;
                }
                else if (string.CompareOrdinal(PropertyName, "SelRDDiam") == 0)
                {
                    return Format.FormatOrificeValue(_propertyValue);
                }
                else
                {
                    return _propertyValue;
                }
            }
            // Assignments are ignored for null values and for read-only items; while IsValueValid
            // is false the edit is kept only locally, so invalid text can be shown without
            // reaching the view model.
            set
            {
                if (value != null && !this.IsReadOnly)
                {
                    if (!IsValueValid)
                    {
                        _propertyValue = value;
                    }
                    else
                    {
                        // An edit equal to the original value and of the same runtime type is
                        // stored locally without a reflection write, e.g. re-entering 5.0 when 5.0
                        // was loaded.
                        if (_originalValue != null && value.GetType() == _originalValue.GetType() && Equals(value, OriginalValue))
                        {
                            _propertyValue = value;
                        }
                        else if (_propertyInfo != null)
                        {
                            double val;
                            if (string.CompareOrdinal(_propertyInfo.PropertyType.Name, "String") == 0)
                            {
                                string sVal = value.ToString();
                                // Indexed properties are written with each index parameter's
                                // declared default value as its index; the numeric branches below
                                // repeat this pattern.
                                if (_propertyInfo.GetIndexParameters().Length > 0)
                                {
                                    object[] defVals = new object[_propertyInfo.GetIndexParameters().Length];
                                    int i = 0;
                                    foreach (ParameterInfo param in _propertyInfo.GetIndexParameters())
                                    {
                                        defVals[i] = param.DefaultValue;
                                        i += 1;
                                    }
                                    _propertyInfo.SetValue(_vm, sVal, defVals);
                                }
                                else
                                {
                                    _propertyInfo.SetValue(_vm, sVal, null);
                                }
                            }
                            else if (string.CompareOrdinal(_propertyInfo.PropertyType.Name, "Double") == 0 && (string.Compare("SelRDDiam", PropertyName, true) == 0))
                            {
                                if (double.TryParse(Convert.ToString(value), out val))
                                {
                                    if (!string.IsNullOrEmpty(value.ToString()))
                                    {
                                        val = UnitConversion.ConvertToDefaultDisplayValue("in", "cm", val, _unittype);
                                    }
                                    else
                                    {
                                        val = double.NaN;
                                    }

                                    if (_propertyInfo.GetIndexParameters().Length > 0)
                                    {
                                        object[] defVals = new object[_propertyInfo.GetIndexParameters().Length];
                                        int i = 0;
                                        foreach (ParameterInfo param in _propertyInfo.GetIndexParameters())
                                        {
                                            defVals[i] = param.DefaultValue;
                                            i += 1;
                                        }
                                        _propertyInfo.SetValue(_vm, val, defVals);
                                    }
                                    else
                                    {
                                        _propertyInfo.SetValue(_vm, val, null);
                                    }
                                }
                                else
                                {
                                    // Text that does not parse is replaced by the current display
                                    // value, so the item keeps what it showed before and the view
                                    // model is not written.
                                    value = PropertyValue;
                                }
                            }
                            else if (string.CompareOrdinal(_propertyInfo.PropertyType.Name, "Double") == 0 && (string.Compare("SelectOrifice", PropertyName, true) != 0))
                            {
                                if (double.TryParse(Convert.ToString(value), out val))
                                {
                                    if (!string.IsNullOrEmpty(value.ToString()))
                                    {
                                        // The arguments are in the reverse order from the
                                        // constructor, so the edited display value goes back to
                                        // the stored unit; when the units match case-insensitively
                                        // the parsed number is written unchanged.
                                        if (!string.Equals(this.UOMUnit, this.DefaultUnit, StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            val = UnitConversion.ConvertToDefaultDisplayValue(_defaultUnit, _uomUnit, val, _unittype);
                                        }
                                    }
                                    else
                                    {
                                        val = double.NaN;
                                    }

                                    if (_propertyInfo.GetIndexParameters().Length > 0)
                                    {
                                        object[] defVals = new object[_propertyInfo.GetIndexParameters().Length];
                                        int i = 0;
                                        foreach (ParameterInfo param in _propertyInfo.GetIndexParameters())
                                        {
                                            defVals[i] = param.DefaultValue;
                                            i += 1;
                                        }
                                        _propertyInfo.SetValue(_vm, val, defVals);
                                    }
                                    else
                                    {
                                        _propertyInfo.SetValue(_vm, val, null);
                                    }
                                }
                                else
                                {
                                    value = PropertyValue;
                                }
                            }
                            else if (string.CompareOrdinal(_propertyInfo.PropertyType.BaseType.Name, "Enum") == 0)
                            {
                                if (string.CompareOrdinal(value.GetType().Name, _propertyInfo.PropertyType.Name) == 0)
                                {
                                    _propertyInfo.SetValue(_vm, value, null);
                                }
                                else
                                {
                                    value = PropertyValue;
                                }
                            }
                            else if (string.CompareOrdinal(_propertyInfo.PropertyType.Name, "Boolean") == 0)
                            {
                                // Grid text "Yes" and "No" become true and false; any other string
                                // is replaced by the current display value before the write.
                                if (value.GetType() == typeof(string))
                                {
                                    if ((string)value == "Yes")
                                    {
                                        value = true;
                                    }
                                    else if ((string)value == "No")
                                    {
                                        value = false;
                                    }
                                    else
                                    {
                                        value = PropertyValue;
                                    }
                                }
                                _propertyInfo.SetValue(_vm, value, null);
                            }
                            else if (double.TryParse(Convert.ToString(value), out val))
                            {
                                if (_propertyInfo.GetIndexParameters().Length > 0)
                                {
                                    object[] defVals = new object[_propertyInfo.GetIndexParameters().Length];
                                    int i = 0;
                                    foreach (ParameterInfo param in _propertyInfo.GetIndexParameters())
                                    {
                                        defVals[i] = param.DefaultValue;
                                        i += 1;
                                    }
                                    _propertyInfo.SetValue(_vm, val, defVals);
                                }
                                else
                                {
                                    _propertyInfo.SetValue(_vm, val, null);
                                }
                            }
                            else
                            {
                                value = PropertyValue;
                            }

                            // Both fields take the edited value in display units, not the
                            // converted number sent to the view model, so later reads and equality
                            // checks stay in display units.
                            _propertyValue = value;
                            _originalValue = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When true, the PropertyValue setter ignores every assignment; the constructor leaves it
        /// false.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                _isReadOnly = value;
            }
        }

        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                _isEnabled = value;
            }
        }

        public bool HasCheckBox
        {
            get
            {
                return _hasCheckBox;
            }
            set
            {
                _hasCheckBox = value;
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

        /// <summary>
        /// Compared with UOMUnit on each numeric edit; changing it does not rewrite Label.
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
        /// Read by the PropertyValue setter to convert edits back; changing it after construction
        /// does not reconvert the value already shown.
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

        /// <summary>
        /// Read only when ValueConstraint is first built.
        /// </summary>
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

        /// <summary>
        /// Built once on first read; later changes to MinValue, MaxValue, MaxValueBaseOnUnit or
        /// DefaultUnit do not reach a constraint that already exists.
        /// </summary>
        public ValueConstraint ValueConstraint
        {
            get
            {
                if (_valueConstraint == null)
                {
                    _valueConstraint = new ValueConstraint();
                    if (string.IsNullOrEmpty(_maxValueBaseOnUnit))
                    {
                        _valueConstraint.MaxInclusive = Math.Round(_maxValue, 8);
                        _valueConstraint.MinInclusive = Math.Round(_minValue, 8);
                    }
                    else
                    {
                        // Both bounds are converted from _maxValueBaseOnUnit, so MinValue is taken
                        // to be in that unit as well.
                        _valueConstraint.MaxInclusive = Math.Round(UnitConversion.ConvertToDefaultDisplayValue(_maxValueBaseOnUnit, _defaultUnit, _maxValue, _unittype), 8);
                        _valueConstraint.MinInclusive = Math.Round(UnitConversion.ConvertToDefaultDisplayValue(_maxValueBaseOnUnit, _defaultUnit, _minValue, _unittype), 8);
                    }
                }
                return _valueConstraint;
            }
        }

        /// <summary>
        /// Defaults to right alignment.
        /// </summary>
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

        /// <summary>
        /// Passed as the last argument of every UnitConversion call in this class.
        /// </summary>
        public string UnitType
        {
            get
            {
                return _unittype;
            }
        }
    }
}
