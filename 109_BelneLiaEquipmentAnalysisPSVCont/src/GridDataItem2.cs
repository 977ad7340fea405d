/*
 * Represents one grid row that shows two values side by side and writes edits back to a view model
 * by reflection. The constructor builds the row label and converts numeric inputs from a stored
 * unit into a display unit. The PropertyValue1 and PropertyValue2 getters map NaN, empty and
 * "blank" values to display text. Their setters validate an edit, convert it back to the stored
 * unit and assign the view-model property named by PropertyName1 or PropertyName2; a rejected edit
 * reverts the cell. PropertyName1 and PropertyName2 must be set after construction before any edit
 * reaches the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelneLia.EquipmentAnalysis;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;
using Infragistics.Windows.Editors;
using Microsoft.VisualBasic.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class GridDataItem2 : ObservableBase
    {
        /// <summary>
        /// View model whose properties both setters write by reflection; it is also cast to
        /// LineSizingViewModel or RuptureDiskLineSizingViewModel for the schedule checks.
        /// </summary>
        private BaseViewModel _vm = null;
        /// <summary>
        /// _displayunit is the unit values are shown in (exposed as DefaultUnit), and _dbuom is the
        /// unit they are stored in (exposed as UOMUnit).
        /// </summary>
        private string _displayunit = null;
        private string _dbuom = null;
        private bool _hasunit = false;
        private string _ut = null;
        private string _rowLabel = null;
        private string _toolTip = null;

        private string _pname1 = null;
        /// <summary>
        /// Holds the first column's value, either converted to double or kept as the original
        /// object.
        /// </summary>
        private object _propertyValue1 = null;

        private string _pname2 = null;
        private object _propertyValue2 = null;
        private bool _bdisable = false;

        private bool _bInactiveInline = false;
        private bool _bInactiveOutline = false;

        private List<string> _unitSource = null;
        /// <summary>
        /// Left null until the ValueConstraint getter first builds a default.
        /// </summary>
        private Infragistics.Windows.Editors.ValueConstraint _valueConstraint = null;

        /// <summary>
        /// Cells are right-aligned unless ContentAlignment is set.
        /// </summary>
        private System.Windows.HorizontalAlignment _contentAlignment = System.Windows.HorizontalAlignment.Right;
 

        /// <summary>
        /// value1 and value2 must be non-null because ToString is called on both. unittype is
        /// passed to every unit conversion for this row.
        /// </summary>
        public GridDataItem2(object value1, object value2, BaseViewModel vm, string label, string unittype = "", string defaultunit = "", string dbuom = "", bool hasunit = false, bool noFormat = false)
        {
            _propertyValue1 = value1;
            _propertyValue2 = value2;

            _vm = vm;

            _displayunit = defaultunit;
            _hasunit = hasunit;
            _dbuom = dbuom;
            _ut = unittype;

            // Appends the display unit in brackets; for example, label "Length" with defaultunit
            // "m" gives "Length [m]".
            if (!string.IsNullOrEmpty(_displayunit))
            {
                _rowLabel = label + " [" + _displayunit + "]";
            }
            else
            {
                _rowLabel = label;
            }
            double d1 = double.NaN;
            double d2 = double.NaN;
            // Conversion runs only when a stored unit is given and differs from the display unit
            // ignoring case; for example, dbuom "m" and defaultunit "M" count as equal, so no
            // conversion runs.
            if (!string.IsNullOrEmpty(dbuom) && string.Compare(dbuom, defaultunit, true) != 0)
            {
                // Values whose text parses as a double become converted doubles; anything else
                // keeps its original object unchanged.
                if (double.TryParse(value1.ToString(), out d1))
                {
                    _propertyValue1 = UnitConversion.ConvertToDefaultDisplayValue(dbuom, defaultunit, d1, _ut);
                }
                else
                {
                    _propertyValue1 = value1;
                }

                if (double.TryParse(value2.ToString(), out d2))
                {
                    _propertyValue2 = UnitConversion.ConvertToDefaultDisplayValue(dbuom, defaultunit, d2, _ut);
                }
                else
                {
                    _propertyValue2 = value2;
                }
            }
            else
            {
                // Without conversion, parseable values are still stored as doubles, so the text
                // "12.5" becomes the double 12.5. Values on the pipe-schedule row keep their
                // original object even when numeric.
                if (double.TryParse(value1.ToString(), out d1) && Operators.CompareString(label, FormResource.lbl_PipeSchedule, false) != 0)
                {
                    _propertyValue1 = d1;
                }
                else
                {
                    _propertyValue1 = value1;
                }

                if (double.TryParse(value2.ToString(), out d2) && Operators.CompareString(label, FormResource.lbl_PipeSchedule, false) != 0)
                {
                    _propertyValue2 = d2;
                }
                else
                {
                    _propertyValue2 = value2;
                }
            }
        }

        public string Label
        {
            get { return _rowLabel; }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value; }
        }
        public string PropertyName1
        {
            get { return _pname1; }
            set { _pname1 = value; }
        }
        public object PropertyValue1
        {
            get
            {
                // A NaN double or empty text shows as FormResource.str_Empty, and the literal text
                // "blank" (case-sensitive) shows as an empty string. Anything else is returned as
                // stored.
                if (_propertyValue1 is double && double.IsNaN(Conversions.ToDouble(_propertyValue1)))
                    return FormResource.str_Empty;
                else if (string.IsNullOrEmpty(_propertyValue1.ToString()))
                    return FormResource.str_Empty;
                else if (Operators.CompareString(_propertyValue1.ToString(), "blank", false) == 0)
                    return string.Empty;
                else
                    return _propertyValue1;
            }
            set
            {
                // Null is treated as empty text. If PropertyName1 is null or empty, the rest of
                // the setter is skipped and the cell keeps its old value.
                if (value == null)
                {
                    value = string.Empty;
                }

                //update _vm
                if (!string.IsNullOrEmpty(PropertyName1))
                {
                    // Scans every public property of the view model's runtime type for an exact,
                    // case-sensitive name match. If none matches, the new value is still stored in
                    // the cell without touching the view model.
                    PropertyInfo[] propertys = _vm.GetType().GetProperties();

                    for (int ii = 0; ii < propertys.Length; ii++)
                    {
                        PropertyInfo property = propertys[ii];
                        if (Operators.CompareString(property.Name, PropertyName1, false) == 0)
                        {
                            // Branches on the property's type name. A property that is not String,
                            // Double or Int32 is not written, but the edit is still stored in the
                            // cell.
                            if (Operators.CompareString(property.PropertyType.Name, "String", false) == 0)
                            {
                                //String type
                                string val = value.ToString();

                                // The InSch schedule field accepts only text found in the view
                                // model's ScheduleList. Any view model that is not a
                                // LineSizingViewModel is cast to RuptureDiskLineSizingViewModel.
                                if (PropertyName1.Equals("InSch"))
                                {
                                    if (_vm is LineSizingViewModel)
                                    {
                                        if (((LineSizingViewModel)_vm).ScheduleList.Contains(val))
                                        {
                                            property.SetValue(_vm, val, null);
                                        }
                                        else
                                        {
                                            // Reverting reads the getter, so the cell keeps its
                                            // displayed form (str_Empty in place of NaN) rather
                                            // than the raw stored object.
                                            value = PropertyValue1;
                                        }
                                    }
                                    else
                                    {
                                        if (((RuptureDiskLineSizingViewModel)_vm).ScheduleList.Contains(val))
                                        {
                                            property.SetValue(_vm, val, null);
                                        }
                                        else
                                        {
                                            value = PropertyValue1;
                                        }
                                    }
                                }
                                else
                                {
                                    // Indexed properties are set with each index argument taken
                                    // from that parameter's default value; the array length works
                                    // out to the parameter count.
                                    if (property.GetIndexParameters().Length > 0)
                                    {
                                        object[] args = new object[property.GetIndexParameters().Length - 1 + 1];

                                        int indexp = 0;
                                        foreach (ParameterInfo index in property.GetIndexParameters())
                                        {
                                            args[indexp] = index.DefaultValue;
                                            indexp += 1;
                                        }
                                        property.SetValue(_vm, val, args);
                                    }
                                    else
                                    {
                                        property.SetValue(_vm, val, null);
                                    }
                                }
                            }
                            else if (Operators.CompareString(property.PropertyType.Name, "Double", false) == 0)
                            {
                                //double type
                                double val = double.NaN;
                                // Text that does not parse as a double reverts the cell.
                                if (double.TryParse(Conversions.ToString(value), out val))
                                {
                                    // The InND and ELContrND_1 nominal-size fields accept only a
                                    // value exactly equal to one of the parsed
                                    // SizeData.NominalSizes entries. There is no tolerance, so a
                                    // value differing from every entry in any digit is reverted.
                                    if (PropertyName1.Equals("InND") || PropertyName1.Equals("ELContrND_1"))
                                    {
                                        //in field for Nominal Size
                                        bool bexist = false;
                                        foreach (ComboBoxDataItem pair in SizeData.NominalSizes)
                                        {
                                            double dvalue = double.Parse(pair.Value.ToString());
                                            if (val.Equals(dvalue))
                                            {
                                                bexist = true;
                                                break;
                                            }
                                        }

                                        if (bexist)
                                        {
                                            property.SetValue(_vm, val, null);
                                        }
                                        else
                                        {
                                            value = PropertyValue1;
                                        }
                                    }
                                    else
                                    {
                                        // Any other double must pass ValueConstraint. Under the
                                        // default constraint, -1 fails the 0 minimum and 1e40
                                        // fails the 10^36 maximum, and both revert.
                                        if (ValueConstraint.Validate(val, typeof(double)))
                                        {
                                            if (!string.IsNullOrEmpty(value.ToString()))
                                            {
                                                // Converts from the display unit back to the stored
                                                // unit, the reverse of the constructor's argument
                                                // order, so the view model receives values in
                                                // UOMUnit. No conversion runs when UOMUnit is empty
                                                // or equals DefaultUnit ignoring case.
                                                if (!string.IsNullOrEmpty(UOMUnit) && !string.Equals(UOMUnit, DefaultUnit, StringComparison.CurrentCultureIgnoreCase))
                                                {
                                                    val = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnit, UOMUnit, val, _ut);
                                                }
                                            }
                                            else
                                            {
                                                val = double.NaN;
                                            }
                                            
                                            // Same default-index handling as the string branch.
                                            if (property.GetIndexParameters().Length > 0)
                                            {
                                                object[] args = new object[property.GetIndexParameters().Length - 1 + 1];

                                                int indexp = 0;
                                                foreach (ParameterInfo index in property.GetIndexParameters())
                                                {
                                                    args[indexp] = index.DefaultValue;
                                                    indexp += 1;
                                                }
                                                property.SetValue(_vm, val, args);
                                            }
                                            else
                                            {
                                                property.SetValue(_vm, val, null);
                                            }
                                        }
                                        else
                                        {
                                            value = PropertyValue1;
                                        }
                                    }


                                }
                                else
                                {
                                    // Non-numeric text for a Double property reverts to the
                                    // displayed value.
                                    value = PropertyValue1;
                                }
                            }
                            else if (Operators.CompareString(property.PropertyType.Name, "Int32", false) == 0)
                            {
                                //int type
                                int ival = 0;
                                // Int32 properties accept only text that int.TryParse reads and
                                // that then passes ValueConstraint; for example, "3.5" fails to
                                // parse and "-2" fails the default 0 minimum.
                                string sval = Conversions.ToString(value);
                                // Unparsable text is rejected and the edit is reverted.
                                bool parsed = int.TryParse(sval, out ival);

                                if (parsed && ValueConstraint.Validate(ival, typeof(int)))
                                {
                                    if (property.GetIndexParameters().Length > 0)
                                    {
                                        object[] args = new object[property.GetIndexParameters().Length - 1 + 1];


                                        int indexp = 0;
                                        foreach (ParameterInfo index in property.GetIndexParameters())
                                        {
                                            args[indexp] = index.DefaultValue;
                                            indexp += 1;
                                        }
                                        property.SetValue(_vm, ival, args);
                                    }
                                    else
                                    {
                                        property.SetValue(_vm, ival, null);
                                    }
                                }
                                else
                                {
                                    // Unlike the other branches, this revert uses the raw field
                                    // rather than the getter's display form.
                                    value = _propertyValue1;
                                }
                            }
                            // Stops at the first property whose name matches, so at most one
                            // view-model property is written per edit.
                            break;
                        }
                    }
                    // Stores either the accepted edit or the reverted value; later reads still
                    // pass through the getter's display mapping.
                    _propertyValue1 = value;
                }
            }
        }

        public string PropertyName2
        {
            get { return _pname2; }
            set { _pname2 = value; }
        }
        /// <summary>
        /// Mirrors PropertyValue1 for the second column. It uses PropertyName2, the OutSch schedule
        /// field and the OutND and ELContrND_2 nominal-size fields.
        /// </summary>
        public object PropertyValue2
        {
            get
            {
                // Same mapping as PropertyValue1: NaN and empty show as str_Empty, and "blank"
                // shows as an empty string.
                if (_propertyValue2 is double && double.IsNaN(Conversions.ToDouble(_propertyValue2)))
                    return FormResource.str_Empty;
                else if (string.IsNullOrEmpty(_propertyValue2.ToString()))
                    return FormResource.str_Empty;
                else if (Operators.CompareString(_propertyValue2.ToString(), "blank", false) == 0)
                    return string.Empty;
                else
                    return _propertyValue2;
            }
            set
            {
                // Null becomes empty text. With no PropertyName2, the edit is dropped entirely.
                if (value == null)
                {
                    value = string.Empty;
                }

                //set _vm
                if (!string.IsNullOrEmpty(PropertyName2))
                {
                    // Case-sensitive search for PropertyName2 on the view model's runtime type; an
                    // unmatched name stores the value without updating the view model.
                    PropertyInfo[] propertys = _vm.GetType().GetProperties();
                    for (int ii = 0; ii < propertys.Length; ii++)
                    {
                        PropertyInfo property = propertys[ii];
                        if (Operators.CompareString(property.Name, PropertyName2, false) == 0)
                        {

                            if (Operators.CompareString(property.PropertyType.Name, "String", false) == 0)
                            {
                                //String type
                                string val = value.ToString();

                                // OutSch text must appear in ScheduleList. A view model that is
                                // not a LineSizingViewModel is cast to
                                // RuptureDiskLineSizingViewModel.
                                if (PropertyName2.Equals("OutSch"))
                                {
                                    if (_vm is LineSizingViewModel)
                                    {
                                        if (((LineSizingViewModel)_vm).ScheduleList.Contains(val))
                                        {
                                            property.SetValue(_vm, val, null);
                                        }
                                        else
                                        {
                                            value = PropertyValue2;
                                        }
                                    }
                                    else
                                    {
                                        if (((RuptureDiskLineSizingViewModel)_vm).ScheduleList.Contains(val))
                                        {
                                            property.SetValue(_vm, val, null);
                                        }
                                        else
                                        {
                                            value = PropertyValue2;
                                        }
                                    }

                                }
                                else
                                {
                                    // Indexed properties get each parameter's default value as the
                                    // index argument.
                                    if (property.GetIndexParameters().Length > 0)
                                    {
                                        object[] args = new object[property.GetIndexParameters().Length - 1 + 1];

                                        int indexp = 0;
                                        foreach (ParameterInfo index in property.GetIndexParameters())
                                        {
                                            args[indexp] = index.DefaultValue;
                                            indexp += 1;
                                        }
                                        property.SetValue(_vm, val, args);
                                    }
                                    else
                                    {
                                        property.SetValue(_vm, val, null);
                                    }
                                }
                            }
                            else if (Operators.CompareString(property.PropertyType.Name, "Double", false) == 0)
                            {
                                //double type
                                double val = double.NaN;
                                if (double.TryParse(Conversions.ToString(value), out val))
                                {
                                    // Exact-match check against the parsed SizeData.NominalSizes
                                    // values; a non-matching size reverts.
                                    if (PropertyName2.Equals("OutND") || PropertyName2.Equals("ELContrND_2"))
                                    {
                                        //out field for Nominal Size
                                        bool bexist = false;
                                        foreach (ComboBoxDataItem pair in SizeData.NominalSizes)
                                        {
                                            double dvalue = double.Parse(pair.Value.ToString());
                                            if (val.Equals(dvalue))
                                            {
                                                bexist = true;
                                                break;
                                            }
                                        }

                                        if (bexist)
                                        {
                                            property.SetValue(_vm, val, null);
                                        }
                                        else
                                        {
                                            value = PropertyValue2;
                                        }
                                    }
                                    else
                                    {
                                        // Passes only within ValueConstraint, by default 0 to
                                        // 10^36 inclusive.
                                        if (ValueConstraint.Validate(val, typeof(double)))
                                        {
                                            if (!string.IsNullOrEmpty(value.ToString()))
                                            {
                                                // Converts from the display unit to the stored unit
                                                // before writing, the reverse of the constructor's
                                                // direction.
                                                if (!string.IsNullOrEmpty(UOMUnit) && !string.Equals(UOMUnit, DefaultUnit, StringComparison.CurrentCultureIgnoreCase))
                                                {
                                                    val = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnit, UOMUnit, val, _ut);
                                                }
                                            }
                                            else
                                            {
                                                val = double.NaN;
                                            }
                                            
                                            if (property.GetIndexParameters().Length > 0)
                                            {
                                                object[] args = new object[property.GetIndexParameters().Length - 1 + 1];

                                                int indexp = 0;
                                                foreach (ParameterInfo index in property.GetIndexParameters())
                                                {
                                                    args[indexp] = index.DefaultValue;
                                                    indexp += 1;
                                                }
                                                property.SetValue(_vm, val, args);
                                            }
                                            else
                                            {
                                                property.SetValue(_vm, val, null);
                                            }
                                        }
                                        else
                                        {
                                            value = PropertyValue2;
                                        }
                                    }

                                }
                                else
                                {
                                    // Unparseable text for a Double property reverts to the
                                    // getter's display form.
                                    value = PropertyValue2;
                                }
                            }
                            else if (Operators.CompareString(property.PropertyType.Name, "Int32", false) == 0)
                            {
                                //int type
                                int ival = 0;
                                string sval = Conversions.ToString(value);
                                bool parsed = int.TryParse(sval, out ival);

                                // Requires both a successful int parse and a ValueConstraint pass.
                                if (parsed && ValueConstraint.Validate(ival, typeof(int)))
                                {
                                    if (property.GetIndexParameters().Length > 0)
                                    {
                                        object[] args = new object[property.GetIndexParameters().Length - 1 + 1];

                                        int indexp = 0;
                                        foreach (ParameterInfo index in property.GetIndexParameters())
                                        {
                                            args[indexp] = index.DefaultValue;
                                            indexp += 1;
                                        }
                                        property.SetValue(_vm, ival, args);
                                    }
                                    else
                                    {
                                        property.SetValue(_vm, ival, null);
                                    }
                                }
                                else
                                {
                                    // Reverts to the raw stored field rather than the display
                                    // form.
                                    value = _propertyValue2;
                                }
                            }
                            break;
                        }
                    }
                    // Stores the accepted or reverted value, but only when PropertyName2 was set.
                    _propertyValue2 = value;
                }
            }
        }

        /// <summary>
        /// Returns Convert.ToInt32 of the string. If the conversion throws, for example on "abc",
        /// the caller's string is also reset to "0" through the ref parameter and 0 is returned.
        /// </summary>
        protected int ConvertToInt32(ref string str)
        {
            //Convert a string to Integer
            int IntValue;
            try
            {
                IntValue = Convert.ToInt32(str);
            }
            catch (Exception ex)
            {
                str = "0";
                IntValue = 0;
            }
            return IntValue;
        }

        public bool DisableRow
        {
            // The three flag setters go through the base class SetValue with their own property
            // names, while the other setters here assign their fields directly.
            set { this.SetValue<bool>(ref _bdisable, value, "DisableRow"); }
            get { return _bdisable; }
        }

        public bool InactiveInlineCell
        {
            set { this.SetValue<bool>(ref _bInactiveInline, value, "InactiveInlineCell"); }
            get { return _bInactiveInline; }
        }

        public bool InactiveOutlineCell
        {
            set { this.SetValue<bool>(ref _bInactiveOutline, value, "InactiveOutlineCell"); }
            get { return _bInactiveOutline; }
        }

        /// <summary>
        /// Unit choices for the row; stored and returned as given.
        /// </summary>
        public List<string> UnitSource
        {
            get { return _unitSource; }
            set { _unitSource = value; } 
        }
        public bool HasUnit
        {
            get { return _hasunit; }
            set { _hasunit = value; }
        }
        /// <summary>
        /// DefaultUnit is the display unit. Changing it after construction affects only later
        /// edits, because the constructor has already converted the initial values and built the
        /// label.
        /// </summary>
        public string DefaultUnit
        {
            get { return _displayunit; }
            set { _displayunit = value; }
        }
        /// <summary>
        /// UOMUnit is the stored unit used when converting edits back; empty means edits are
        /// written without conversion.
        /// </summary>
        public string UOMUnit
        {
            get { return _dbuom; }
            set { _dbuom = value; }
        }

        public ValueConstraint ValueConstraint
        {
            get
            {
                //default value 10^36
                if (_valueConstraint == null)
                {
                    _valueConstraint = new ValueConstraint();
                    _valueConstraint.MaxInclusive = Math.Pow(10, 36);
                    _valueConstraint.MinInclusive = 0;
                }

                return _valueConstraint;
            }
            set
            {
                _valueConstraint = value;
            }
        }

        /// <summary>
        /// Read-only; the unit-type string given to the constructor and passed to every conversion.
        /// </summary>
        public string UnitType
        {
            get { return _ut; }
        }

        /// <summary>
        /// Defaults to Right from the field initializer.
        /// </summary>
        public System.Windows.HorizontalAlignment ContentAlignment
        {
            get { return _contentAlignment; }
            set { _contentAlignment = value; }
        }
    }
}
