/*
 * Holds a numeric range whose minimum and maximum ends each carry a validity flag, and raises
 * ValueChanged when the range changes. Stretch and SetAbsolute both go through SetMinimum and
 * SetMaximum, where AboveZero replaces non-positive ends with 1e-8. ValueToFraction and
 * FractionToValue map linearly between values and the 0..1 span.
 */
using System;

namespace BelneLia.Visualisation.Controls.Plot
{
	public class ValueRange : IValueRange
	{

		#region Private Types and Fields
		private bool _aboveZero;

		private RRangeValue _minimum = new RRangeValue();
		private RRangeValue _maximum = new RRangeValue();

		#endregion

		/// <summary>
		/// Returns whether the stored value or its validity changed; the end counts as valid unless
		/// the value is NaN.
		/// </summary>
		private bool SetMinimum(double value)
		{
			if (_aboveZero && value <= 0)
			{
				value = 1e-8;
			}

			bool changed = false;
			if (_minimum.Value != value)
			{
				_minimum.Value = value;
				changed = true;
			}

			if (_minimum.Valid != !double.IsNaN(value))
			{
				_minimum.Valid = !double.IsNaN(value);
				changed = true;
			}
			return changed;
		}

		private bool SetMaximum(double value)
		{
			if (_aboveZero && value <= 0)
			{
				value = 1e-8;
			}

			bool changed = false;
			if (_maximum.Value != value)
			{
				_maximum.Value = value;
				changed = true;
			}

			if (_maximum.Valid != !double.IsNaN(value))
			{
				_maximum.Valid = !double.IsNaN(value);
				changed = true;
			}
			return changed;
		}

		#region Events

		protected void OnValueChanged(EventArgs e)
		{
			if (ValueChanged != null)
			{
				ValueChanged(this, e);
			}
		}

		public event EventHandler<EventArgs> ValueChanged;

		#endregion

        #region Public Properties

        public RRangeValue Minimum
        {
            get { return _minimum; }
			set
			{
				_minimum = value;
				OnValueChanged(new EventArgs());
			}
        }

        public RRangeValue Maximum
        {
            get { return _maximum; }
			set
			{
				_maximum = value;
				OnValueChanged(new EventArgs());
			}
        }
        #endregion

        #region Public Methods
        public void Invalidate()
		{
			_minimum.Valid = false;
			_maximum.Valid = false;

			OnValueChanged(new EventArgs());
		}

		/// <summary>
		/// Widens the range to include value. An invalid end is replaced outright, so after
		/// Invalidate the first call sets both ends to that value. For example, [2, 5] stretched by
		/// 7 becomes [2, 7], while stretching by 3 changes nothing and raises no event.
		/// </summary>
		public void Stretch(double value)
		{
			bool changed = false;

			if (!_minimum.Valid || _minimum.Value > value)
			{
				_minimum.Valid = true;
				changed |= SetMinimum(value);
			}
			if (!_maximum.Valid || _maximum.Value < value)
			{
				_maximum.Valid = true;
				changed |= SetMaximum(value);
			}
			if (changed)
			{
				OnValueChanged(new EventArgs());
			}
		}

		public void SetAbsolute(double minimum, double maximum, bool validate)
		{
			double min;
			double max;

			// With validate set, reversed bounds are swapped, so (8, 3) becomes [3, 8]; without it
			// they are stored as given.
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

			bool changed = false;
			changed |= SetMinimum(min);
			changed |= SetMaximum(max);

			if (changed)
			{
				OnValueChanged(new EventArgs());
			}
		}

		public bool AboveZero
		{
			get
			{
				return _aboveZero;
			}
			set
			{
				// Assigning through the public setters raises ValueChanged so listeners re-read
				// the range.
				if (_aboveZero != value)
				{
					_aboveZero = value;
					Minimum = _minimum;
					Maximum = _maximum;
				}
			}
		}

		public double ValueToFraction(double value)
		{
			// With min 10 and max 20, a value of 15 maps to 0.5; an empty range returns NaN
			// instead of dividing by zero.
			if (Maximum.Value != Minimum.Value)
			{
				return ((value - Minimum.Value) / (Maximum.Value - Minimum.Value));
			}
			return double.NaN;
		}

		public double FractionToValue(double value)
		{
			// Inverse of ValueToFraction with no guard: fraction 0.5 over [10, 20] gives 15.
			return (Minimum.Value + value * (Maximum.Value - Minimum.Value));
		}
		#endregion

	}
}
