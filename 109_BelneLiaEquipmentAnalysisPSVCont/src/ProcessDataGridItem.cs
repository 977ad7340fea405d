/*
 * Wraps one row of a process data grid around a shared MainViewModel, choosing by row index
 * whether it shows inlet relief pressure (1), inlet temperature (2) or, for any other index, the
 * inlet phase. Upstream values and their source are written through to the view model. The
 * downstream value is read straight from the view model on each access. Change notifications tell
 * the grid to re-read the affected columns. The value constraint converts the stored min and max
 * into the display unit that the DefaultUnit getter last cached, so that getter must run before
 * ValueConstraint is read for the conversion to use the current unit.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Infragistics.Windows.Editors;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Every value read through the view model depends on _index, so the same class serves the
    /// pressure, temperature and phase rows.
    /// </summary>
    public class ProcessDataGridItem : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// Row indices checked by the branches below; an index matching neither is handled as the
        /// phase row.
        /// </summary>
        const int PressureIndex = 1;
        const int TemperatureIndex = 2;

        public event PropertyChangedEventHandler PropertyChanged;
        MainViewModel _vm;
        /// <summary>
        /// Stays -1 until the constructor assigns it.
        /// </summary>
        int _index = -1;
        string _label = null;
        /// <summary>
        /// Cached copy of the upstream value; for pressure and temperature it mirrors the view
        /// model, while for the phase row it is only ever filled from the view model.
        /// </summary>
        object _upStream = null;
        /// <summary>
        /// When false, the UpStream setter stores raw input as given, without parsing it or pushing
        /// it to the view model.
        /// </summary>
        bool _IsValueValid = true;
        string _upStreamMethod = null;
        string _tooltipPressure = null;
        object _downStream = null;
        bool _hasComboBox = true;
        string _tooltip = null;
        bool _hasUnit = false;
        string _unittype = null;
        /// <summary>
        /// Overwritten each time DefaultUnit is read for a pressure or temperature row;
        /// ValueConstraint converts bounds into this cached unit.
        /// </summary>
        string _defaultUnit = null;
        List<string> _unitSource;
        string _uomUnit;
        double _minValue = 0;
        /// <summary>
        /// 10E+35 is 1e36, the upper bound used unless another maximum is set.
        /// </summary>
        double _maxValue = 10E+35;
        /// <summary>
        /// When set, names the unit that _minValue and _maxValue are expressed in, and switches
        /// ValueConstraint to converting them.
        /// </summary>
        string _maxValueBaseOnUnit;
        ValueConstraint _valueConstraint;

        #endregion

        #region Functions

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached.
        /// </summary>
        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Seeds the cached upstream value from the view model according to the row index; the
        /// label is display text only.
        /// </summary>
        public ProcessDataGridItem(MainViewModel vm, string label, int index)
        {
            _vm = vm;
            _label = label;
            _index = index;
            if (_index == PressureIndex) {
                _upStream = _vm.VFInletPress_rel;
            } else if (_index == TemperatureIndex) {
                _upStream = _vm.VFInletTemp_Rel;
            } else {
                _upStream = _vm.VFInletPhase;
            }
        }
            #endregion

        #region Properties

        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        public object UpStream
        {
            get { return _upStream; }
            set
            {
                // Invalid input is kept locally as given and no notification is raised.
                if(!IsValueValid)
                {
                    _upStream = value;
                    return;
                }    

                // TryParse leaves val at 0 when the text does not parse, so "abc" writes 0 to the
                // view model while "12.5" writes 12.5; the phase row writes nothing and only
                // raises the notification.
                double val = double.NaN;
                if (_index == PressureIndex) {
                    double.TryParse(Conversions.ToString(value), out val);
                    _vm.VFInletPress_rel = val;
                    _upStream = val;
                } else if (_index == TemperatureIndex) {
                    double.TryParse(Conversions.ToString(value), out val);
                    _vm.VFInletTemp_Rel = val;
                    _upStream = val;
                }
                OnPropertyChanged("UpStream");
            }
        }

        public bool IsValueValid
        {
            get { return _IsValueValid; }
            set { _IsValueValid = value; }
        }

        /// <summary>
        /// Source of the upstream value (Reference or Manual), held on the view model; the phase
        /// row has none and returns an empty string.
        /// </summary>
        public string UpStreamMethod
        {
            get
            {
                if (_index == PressureIndex) {
                    return _vm.VFInletPress_RelSource;
                } else if (_index == TemperatureIndex) {
                    return _vm.VFInletTemp_RelSource;
                }
                return string.Empty;
            }
            set
            {
                if (_index == PressureIndex) {
                    _vm.VFInletPress_RelSource = value;
                } else if (_index == TemperatureIndex) {
                    _vm.VFInletTemp_RelSource = value;
                }
                // After the source changes, the view model may hold a different inlet value, so
                // the cache is refreshed from it before the grid is told to re-read the upstream,
                // downstream, method and tooltip columns.
                if (_index == PressureIndex) {
                    _upStream = _vm.VFInletPress_rel;
                } else if (_index == TemperatureIndex) {
                    _upStream = _vm.VFInletTemp_Rel;
                }
                OnPropertyChanged("UpStream");
                OnPropertyChanged("DownStream");
                OnPropertyChanged("UpStreamMethod");
                OnPropertyChanged("TooltipPressure");
            }
        }

        public string TooltipPressure
        {
            get
            {
                if (_index == PressureIndex) {
                        // The source text is mapped to a ProcessDataSource, and text that does not
                        // map counts as Manual, so only Reference selects the reference tooltip.
                        if ((TranslateUiStrings.ProcessDataSource.Enum(_vm.VFInletPress_RelSource) ?? ProcessDataSource.Manual) == ProcessDataSource.Reference) {
                        return FormResource.tooltip_CVPressureRef;
                    }
                        return FormResource.tooltip_CVPressureMan;
                } else if (_index == TemperatureIndex) {

                        if ((TranslateUiStrings.ProcessDataSource.Enum(_vm.VFInletTemp_RelSource) ?? ProcessDataSource.Manual) == ProcessDataSource.Reference) {
                            return FormResource.tooltip_CVTempRef;
                        }
                        return FormResource.tooltip_CVTempMan;
                }
                return null;
            }
            set
            {
                _tooltipPressure = value;
            }
        }

        /// <summary>
        /// Read-only and uncached: each read fetches the current outlet value from the view model.
        /// </summary>
        public object DownStream
        {
            get
            {
                if (_index == PressureIndex) {
                    return _vm.VFRelPress;
                } else if (_index == TemperatureIndex) {
                    return _vm.VFOutletTemp;
                } else {
                    return _vm.VFOutletPhase;
                }
            }
        }

        /// <summary>
        /// Update Data item values, when upstream method is changed
        /// </summary>
        public void UpdateDataItem()
        {
            // Uses the same index mapping as the constructor, so the cache matches what a freshly
            // built row would hold.
            if (_index == PressureIndex) {
                _upStream = _vm.VFInletPress_rel;
            } else if (_index == TemperatureIndex) {
                _upStream = _vm.VFInletTemp_Rel;
            } else {
                _upStream = _vm.VFInletPhase;
            }
            OnPropertyChanged("DownStream");
            OnPropertyChanged("UpStream");
            OnPropertyChanged("UpStreamMethod");
            OnPropertyChanged("DefaultUnit");
        }

        public bool HasComboBox
        {
            get { return _hasComboBox; }
            set { _hasComboBox = value; }
        }

        public string ToolTip
        {
            get { return _tooltip; }
            set { _tooltip = value; }
        }

        public bool HasUnit
        {
            get { return _hasUnit; }
            set { _hasUnit = value; }
        }

        public string UnitType
        {
            get { return _unittype; }
            set { _unittype = value; }
        }

        public string DefaultUnit
        {
            get
            {
                // Reads the display unit from the shared DefaultUnits instance each time and
                // caches it for ValueConstraint; the phase row has no unit and returns an empty
                // string without touching the cache.
                if (_index == PressureIndex) {
                    _defaultUnit = PSVControlResources.DefaultUnits.Instance.GaugePressDisplayUnit;
                    return PSVControlResources.DefaultUnits.Instance.GaugePressDisplayUnit;
                } else if (_index == TemperatureIndex) {
                    _defaultUnit = PSVControlResources.DefaultUnits.Instance.TempDisplayUnit;
                    return PSVControlResources.DefaultUnits.Instance.TempDisplayUnit;
                }
                return string.Empty;
            }
            // A value set here is replaced the next time the getter runs for a pressure or
            // temperature row.
            set { _defaultUnit = value; }
        }

        public List<string> UnitSource
        {
            get { return _unitSource; }
            set { _unitSource = value; }
        }

        public string UOMUnit
        {
            get { return _uomUnit; }
            set { _uomUnit = value; }
        }

        public double MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }
        public double MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        public string MaxValueBaseOnUnit
        {
            get { return _maxValueBaseOnUnit; }
            set { _maxValueBaseOnUnit = value; }
        }
        
        public ValueConstraint ValueConstraint
        {
            get
            {
                // One ValueConstraint instance is created on first read and then updated in place
                // on every later read.
                if (_valueConstraint == null) {
                    _valueConstraint = new ValueConstraint();
                }
                // Without a base unit, the bounds are used as stored, rounded to 8 decimals; for
                // example, the default maximum stays 1e36.
                if (string.IsNullOrEmpty(_maxValueBaseOnUnit)) {
                    _valueConstraint.MaxInclusive = Math.Round(_maxValue,8);
                    _valueConstraint.MinInclusive = Math.Round(_minValue, 8);
                } else {
                    // With a base unit, each bound is converted from _maxValueBaseOnUnit into the
                    // cached _defaultUnit for this unit type, so a bound given in one unit is
                    // enforced in the unit the grid displays.
                    _valueConstraint.MaxInclusive = Math.Round(UnitConversion.ConvertToDefaultDisplayValue(_maxValueBaseOnUnit, _defaultUnit, _maxValue, _unittype),8);
                    _valueConstraint.MinInclusive = Math.Round(UnitConversion.ConvertToDefaultDisplayValue(_maxValueBaseOnUnit, _defaultUnit, _minValue, _unittype),8);
                }
                return _valueConstraint;
            }
        }
        #endregion
    }
}
