/*
 * Exposes one double property of the MainViewModel as an editable grid row, found by name through
 * reflection in the constructor. Reading Value converts the property's current content to double,
 * treating an empty value as NaN. Writing Value pushes the number back through the same
 * PropertyInfo. ValueIsValid checks a candidate against the row's bounds, with flags deciding
 * whether the bounds themselves are accepted. NotifyValueChanged lets the owner ask the grid to
 * re-read Value after the view model changes.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class ValveParamsGridItem : INotifyPropertyChanged
    {
        #region Variables

        PropertyInfo _propertyInfo;
        MainViewModel _vm;
        string _propertyName = null;
        string _label = null;
        double _value;
        /// <summary>
        /// Default bounds are 0 and 1e36, and both bounds are excluded until their Allow flags are
        /// set.
        /// </summary>
        double _minValue = 0;
        bool _AllowMinValue = false;
        double _maxValue = 10E+35;
        bool _AllowMaxValue = false;
        string _tooltip = null;
        #endregion

        #region Property change
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Functions

        /// <summary>
        /// GetProperty looks up a public property by this name; the PropertyInfo is kept so that
        /// every Value read and write goes through it.
        /// </summary>
        public ValveParamsGridItem(MainViewModel vm, string label, string propertyName)
        {
            _vm = vm;
            _label = label;
            _propertyName = propertyName;
            Type mainViewModelType = _vm.GetType();
            _propertyInfo = mainViewModelType.GetProperty(_propertyName);
        }

        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Properties

        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        public double Value
        {
            get
            {
                // The property is read as text first so that an empty or null value becomes NaN
                // instead of being converted; otherwise it is converted with VB conversion rules.
                if (string.IsNullOrEmpty(Conversions.ToString(_propertyInfo.GetValue(_vm, null)))){
                    _value = double.NaN;
                }else {
                    _value = Conversions.ToDouble(_propertyInfo.GetValue(_vm, null));
                }
                
                return _value;
            }
            set
            {
                // Only properties declared as Double are written; for any other type the view
                // model is left unchanged and only the local copy is updated.
                if (!string.IsNullOrEmpty(_propertyName))
                {
                    if (_propertyInfo.PropertyType.Name == "Double")
                    {
                        double result;
                        // The incoming double is round-tripped through text; if parsing fails, NaN
                        // is written instead.
                        if (double.TryParse(Conversions.ToString(value), out result)) {
                            if (_propertyInfo.GetIndexParameters().Length > 0) {
                                // The array length works out to the number of index parameters, so
                                // 2 parameters give a 2-element array, each slot filled with that
                                // parameter's default value.
                                object[] arguments = new object[-1 + _propertyInfo.GetIndexParameters().Length + 1];
                                int num = 0;
                                ParameterInfo[] indexParameters = _propertyInfo.GetIndexParameters();
                                for (int i = 0; i < indexParameters.Length; i++) {
                                    ParameterInfo parameterInfo = indexParameters[i];
                                    arguments[num] = RuntimeHelpers.GetObjectValue(parameterInfo.DefaultValue);
                                    num++;
                                }
                                _propertyInfo.SetValue(_vm, result, arguments);
                            } else {
                                _propertyInfo.SetValue(_vm, result, null);
                            }
                        } else {
                            _propertyInfo.SetValue(_vm, double.NaN, null);
                        }
                        

                    }
                }
                // The local copy is overwritten by the next read, which always re-reads the view
                // model.
                _value = value;
            }
        }

        public double MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }
        public bool AllowMinValue
        {
            get { return _AllowMinValue; }
            set { _AllowMinValue = value; }
        }

        public double MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }
        public bool AllowMaxValue
        {
            get { return _AllowMaxValue; }
            set { _AllowMaxValue = value; }
        }
        public string ToolTip
        {
            get { return _tooltip; }
            set { _tooltip = value; }
        }

        #endregion

        #region Functions
        /// <summary>
        /// Rejects values outside MinValue to MaxValue, then rejects the bounds themselves unless
        /// allowed; with bounds 0 and 10 and both flags false, 0 and 10 fail while 5 passes, and
        /// with AllowMaxValue true, 10 passes.
        /// </summary>
        public bool ValueIsValid(double value)
        {
            if (value < MinValue || value > MaxValue) {
                return false;
            }

            if (AllowMaxValue == false && value == MaxValue) {
                return false;
            }

            if (AllowMinValue == false && value == MinValue) {
                return false;
            }

            return true;
        }
        #endregion
        
        /// <summary>
        /// The Value setter raises no notification, so callers raise it here after changing the
        /// view model property.
        /// </summary>
        public void NotifyValueChanged()
        {
            OnPropertyChanged("Value");
        }
    }
}
