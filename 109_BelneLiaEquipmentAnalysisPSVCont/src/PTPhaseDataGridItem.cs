/*
 * Row model for a grid with one row each for pressure, temperature and phase. The row reads and
 * writes its values through a shared MainViewModel rather than storing them. The row kind chosen
 * at construction is kept as an integer index that every view-model-backed property switches on: 1
 * for pressure, 2 for temperature, and anything else handled as phase. Display settings such as
 * unit lists, tooltips and min/max limits are plain fields set by the caller. ValueConstraint
 * turns those limits into an editor constraint, converting units when a source unit is named, and
 * UpdateDataItem lets the owner refresh bound cells after the view model changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class PTPhaseDataGridItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Values are cast to the int kept in _index, so they must stay 1, 2 and 3 to match the
        /// comparisons in the property getters.
        /// </summary>
        public enum enPTPhaseType { pressure = 1, temperature = 2, phase = 3 }
        /// <summary>
        /// Backing delegate for the explicit PropertyChanged accessors; OnPropertyChanged invokes
        /// it only when at least one handler is attached.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEvent;
        private MainViewModel _vm;
        private int _index;
        private string _Label;
        private bool _isValueValid;
        private string _methodTooltip;
        private object _chokingCondition;
        private object _shellSide;
        private bool _hasComboBox;
        private bool _hasUnit;
        private string _unittype;
        private List<string> _unitSource;
        private string _uomUnit;
        private string _maxValueBaseOnUnit;
        private double _minValue;
        private double _maxValue;
        private Infragistics.Windows.Editors.ValueConstraint _valueConstraint;

        public PTPhaseDataGridItem(MainViewModel vm, enPTPhaseType index)
        {
            _isValueValid = true;
            _hasComboBox = true;
            _hasUnit = false;
            _minValue = 0d;
            // These defaults give an open range of 0 to 1e36 until the caller sets MinValue and
            // MaxValue.
            _maxValue = 1e36d;
            _valueConstraint = new Infragistics.Windows.Editors.ValueConstraint();
            // The view model is held by reference, and each getter reads it on every access, so
            // cells show its current values whenever they are re-read.
            _vm = vm;
            _index = (int)index;
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEvent += value;
            }

            remove
            {
                PropertyChangedEvent -= value;
            }
        }

        private void OnPropertyChanged(string propname)
        {
            if ((PropertyChangedEvent != null))
            {
                PropertyChangedEvent(this, new PropertyChangedEventArgs(propname));
            }
        }

        /// <summary>
        /// Raises change notifications for the five view-model-backed columns so their bindings
        /// re-read them. Call it after the view model's values change, because the TubeSide setter
        /// raises no notification of its own.
        /// </summary>
        public void UpdateDataItem()
        {
            OnPropertyChanged("TubeSide");
            OnPropertyChanged("TubeSideMethod");
            OnPropertyChanged("ChokingCondition");
            OnPropertyChanged("ShellSide");
            OnPropertyChanged("ShellSideMethod");
        }

        public string Label
        {
            get
            {
                return _Label;
            }

            set
            {
                _Label = value;
            }
        }

        public object TubeSide
        {
            get
            {
                // Pressure maps to TROperPress and temperature to TROperTemp; index 3, or any
                // other value, returns TROperPhase.
                if (_index == 1)
                {
                    return _vm.TROperPress;
                }

                else if (_index == 2)
                {
                    return _vm.TROperTemp;
                }

                else
                {
                    return _vm.TROperPhase;
                }
            }

            set
            {
                // The input is turned into text and parsed with the current culture. On a failed
                // parse, double.TryParse sets val to 0, so "abc" stores 0 while "12.5" stores
                // 12.5. The phase row is not written.
                double val = double.NaN;
                if (_index == 1)
                {
                    double.TryParse(Convert.ToString(value), out val);
                    _vm.TROperPress = val;
                }
                else if (_index == 2)
                {
                    double.TryParse(Convert.ToString(value), out val);
                    _vm.TROperTemp = val;
                }
            }
        }

        public string TubeSideMethod
        {
            get
            {
                if (_index == 1)
                {
                    return _vm.TROperPressSource;
                }

                else if (_index == 2)
                {
                    return _vm.TROperTempSource;
                }

                else
                {
                    // The phase row has no source method, so it shows an empty string.
                    return string.Empty;
                }
            }

            set
            {
                if (_index == 1)
                {
                    _vm.TROperPressSource = value;
                }

                else if (_index == 2)
                {
                    _vm.TROperTempSource = value;
                }

                // Announces TubeSide after the source changes so its cell re-reads the view model;
                // no notification is raised for TubeSideMethod itself.
                OnPropertyChanged("TubeSide");
            }
        }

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

        public string MethodTooltip
        {
            get
            {
                return _methodTooltip;
            }

            set
            {
                _methodTooltip = value;
            }
        }

        public object ChokingCondition
        {
            get
            {
                // Mapped like TubeSide: TRChokePressure for index 1, TRChokeTemperature for 2, and
                // TRChokePhase otherwise; reads do not use _chokingCondition.
                if (_index == 1)
                {
                    return _vm.TRChokePressure;
                }

                else if (_index == 2)
                {
                    return _vm.TRChokeTemperature;
                }

                else
                {
                    return _vm.TRChokePhase;
                }
            }

            set
            {
                _chokingCondition = value;
            }
        }

        public object ShellSide
        {
            get
            {
                // Index 1 reads TRRelPress, 2 reads TRRelTemp, and any other index reads TRPhase.
                if (_index == 1)
                {
                    return _vm.TRRelPress;
                }

                else if (_index == 2)
                {
                    return _vm.TRRelTemp;
                }

                else
                {
                    return _vm.TRPhase;
                }
            }

            set
            {
                _shellSide = value;
            }
        }

        public bool HasComboBox
        {
            get
            {
                return _hasComboBox;
            }

            set
            {
                _hasComboBox = value;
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

        public string UnitType
        {
            get
            {
                return _unittype;
            }

            set
            {
                _unittype = value;
            }
        }

        public string DefaultUnit
        {
            get
            {
                // This is the target unit for ValueConstraint's conversion. The phase row has no
                // display unit and returns null.
                if (_index == 1)
                {
                    return PSVControlResources.DefaultUnits.Instance.GaugePressDisplayUnit;
                }

                else if (_index == 2)
                {
                    return PSVControlResources.DefaultUnits.Instance.TempDisplayUnit;
                }

                else
                {
                    return null;
                }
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
        /// Names the unit that MinValue and MaxValue are written in. When it is null or empty, the
        /// limits are taken as already in the display unit and used unconverted.
        /// </summary>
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

        public Infragistics.Windows.Editors.ValueConstraint ValueConstraint
        {
            get
            {
                // The constraint is rebuilt on every read: the same instance is updated in place
                // and returned, with both limits rounded to 8 decimals, so the defaults 0 and 1e36
                // pass through unchanged.
                if (string.IsNullOrEmpty(_maxValueBaseOnUnit))
                {
                    _valueConstraint.MaxInclusive = Math.Round(_maxValue, 8);
                    _valueConstraint.MinInclusive = Math.Round(_minValue, 8);
                }
                else
                {
                    // Both limits are converted from the MaxValueBaseOnUnit unit into DefaultUnit
                    // within the UnitType category before rounding. The minimum uses the same
                    // source unit as the maximum.
                    _valueConstraint.MaxInclusive = Math.Round(PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(_maxValueBaseOnUnit, DefaultUnit, _maxValue, _unittype), 8);
                    _valueConstraint.MinInclusive = Math.Round(PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(_maxValueBaseOnUnit, DefaultUnit, _minValue, _unittype), 8);
                }

                return _valueConstraint;
            }
        }
    }
}
