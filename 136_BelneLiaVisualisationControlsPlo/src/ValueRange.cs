/*
 * Holds a minimum and maximum, each with a value and a validity flag, and raises ValueChanged when
 * they change. Stretch widens the range to take in values, SetAbsolute sets both bounds at once,
 * and AboveZero clamps bounds to a small positive number. The private setters only report whether
 * anything changed, so each public method raises the event at most once per call. ValueToFraction
 * and FractionToValue map linearly between the range and 0..1.
 */
using System;
using System.Diagnostics;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Container for the RRangeValues object
    /// </summary>
    public class ValueRange : IValueRange
    {
        private RRangeValue _minimum;
        private RRangeValue _maximum;
        private bool _aboveZero;

        /// <summary>
        /// Generic Raise Event ValueChanged
        /// </summary>
        public event EventHandler<EventArgs> ValueChanged;

        /// <summary>
        /// Invoke ValueChanged
        /// </summary>
        /// <param name="e"></param>
        protected void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Returns whether the value or the validity changed and raises no event; a NaN value marks
        /// the bound invalid.
        /// </summary>
        private bool SetMinimum(double value)
        {
            // With AboveZero set, any zero or negative value becomes 1e-8. NaN fails the
            // comparison and is stored unchanged.
            if (_aboveZero == true && value <= 0)
            {
                value = 0.00000001;
            }

            bool valueChanged = false;
            // NaN never equals itself, so a NaN value is re-stored and reported as a change on
            // every call.
            if(_minimum.Value != value)
            {
                _minimum.Value = value;
                valueChanged = true;
            }

            if (_minimum.Valid != !double.IsNaN(value))
            {
                _minimum.Valid = !double.IsNaN(value);
                valueChanged = true;
            }
            return valueChanged;
        }

        private bool SetMaximum(double value)
        {
            // Same clamping and change rules as SetMinimum, applied to the maximum.
            if (_aboveZero == true && value <= 0)
            {
                value = 0.00000001;
            }

            bool valueChanged = false;
            if (_maximum.Value != value)
            {
                _maximum.Value = value;
                valueChanged = true;
            }

            if (_maximum.Valid != !double.IsNaN(value))
            {
                _maximum.Valid = !double.IsNaN(value);
                valueChanged = true;
            }
            return valueChanged;
        }

        /// <summary>
        /// Mimimum range value
        /// </summary>
        public RRangeValue Minimum
        {
            get
            {
                return _minimum;
            }

            // Unlike SetMinimum, this setter neither clamps nor compares; it stores the value as
            // given and always raises ValueChanged. AboveZero is only checked by a debug
            // assertion.
            set
            {
                Debug.Assert(_aboveZero == false || value.Value > 0);
                _minimum = value;
                OnValueChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Maximum range value
        /// </summary>
        public RRangeValue Maximum
        {
            get
            {
                return _maximum;
            }

            set
            {
                // Stores the value unclamped, with no assertion, and always raises ValueChanged.
                _maximum = value;
                OnValueChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Invalidate this range object
        /// </summary>
        public void Invalidate()
        {
            // The values are kept but marked invalid, so the next Stretch starts the range afresh
            // from the value it is given.
            _minimum.Valid = false;
            _maximum.Valid = false;
            
            OnValueChanged(new EventArgs());
        }

        /// <summary>
        /// Update Range and FireEvent if changed
        /// </summary>
        /// <param name="value"></param>
        public void Stretch(double value)
        {
            // On an invalid range the first value sets both bounds; later values only widen.
            // Example: Stretch(5) gives 5..5, then Stretch(2) gives 2..5, then Stretch(9) gives
            // 2..9.
            bool valueChanged = false;

            if (_minimum.Valid == false || _minimum.Value > value)
            {
                // Validity is set before SetMinimum, so a NaN value is marked invalid again by
                // SetMinimum's NaN check.
                _minimum.Valid = true;
                valueChanged |= SetMinimum(value);
            }
            if (_maximum.Valid == false || _maximum.Value < value)
            {
                _maximum.Valid = true;
                valueChanged |= SetMaximum(value);
            }
            if (valueChanged)
            {
                OnValueChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Explicitly sets the minimum and maximum valid ranges
        /// </summary>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="validate"></param>
        public void SetAbsolute(double minimum, double maximum, bool validate)
        {
            double min;
            double max;

            // With validate set, reversed bounds are swapped: (10, 2, true) gives 2..10. Without
            // it, (10, 2) is stored as given.
            if (!validate || minimum <= maximum)
            {
                min = minimum;
                max = maximum;
            }
            else
            {
                min = maximum;
                max = minimum;
            }

            bool valueChanged = false;

            valueChanged |= SetMinimum(min);
            valueChanged |= SetMaximum(max);

            if (valueChanged)
            {
                OnValueChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Determines if the range is a log range, only allowing values above 0
        /// </summary>
        public bool AboveZero
        {
            get
            {
                return _aboveZero;
            }

            set
            {
                // Bounds already stored are clamped again under the new setting, e.g. a minimum of
                // -3 becomes 1e-8. SetMinimum and SetMaximum would recompute validity from the
                // values, so the earlier flags are put back afterwards.
                if (_aboveZero != value)
                {
                    _aboveZero = value;
                    bool minimumValid = _minimum.Valid;
                    bool maximumValid = _maximum.Valid;
                    SetMinimum(_minimum.Value);
                    SetMaximum(_maximum.Value);
                    _minimum.Valid = minimumValid;
                    _maximum.Valid = maximumValid;
                    OnValueChanged(new EventArgs());
                }
            }
        }

        /// <summary>
        /// Maps a graph value to a 0..1 range
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public double ValueToFraction(double value)
        {
            // Example: range 10..20 and value 15 give 0.5; values outside the range give fractions
            // below 0 or above 1. Equal bounds would divide by zero, so NaN is returned.
            if (Maximum.Value != Minimum.Value)
            {
                return (value - Minimum.Value) / (Maximum.Value - Minimum.Value);
            }
            return double.NaN;
        }

        /// <summary>
        /// Maps a fraction to a value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public double FractionToValue(double value)
        {
            // The inverse of ValueToFraction. Example: range 10..20 and fraction 0.25 give 12.5.
            // The mapping stays linear even when AboveZero is set.
            return Minimum.Value + value * (Maximum.Value - Minimum.Value);
        }
    }
}
