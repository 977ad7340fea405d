/*
 * RangeValidationRule checks whether a numeric input lies within a min/max range whose bounds can
 * each be inclusive or exclusive. It converts the input to the validation unit first when the
 * units differ. Callers set Min, Max, the two units and the inclusivity flags, call ValidateData,
 * and then read IsValid.
 */
using System;
using System.Windows.Controls;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
	public class RangeValidationRule
	{
		#region Declare variables
		private double _min;
		private double _max;
		private string _vunit;
		private string _iunit;
		private bool _allowEmpty;
		private bool _maxinclude;
		private bool _mininclude;
		private bool _isvalid;
		#endregion

		#region Construct function
		/// <summary>
		/// Both bounds start exclusive and the rule starts valid; Min, Max and the units default to
		/// 0 and null until set.
		/// </summary>
		public RangeValidationRule()
		{            
			_allowEmpty = false;
            _maxinclude = false;
		    _isvalid = true;
		}

        public bool MaxInclusive {
            get 
            {
                return _maxinclude;
            }

            set 
            { 
                _maxinclude = value;
            }
        }

        public bool MinInclusive
        {
            get
            {
                return _mininclude;
            }

            set
            {
                _mininclude = value;
            }
        }
		#endregion

		#region Properties
		public double Min
		{
			get
			{
				return _min;
			}

			set
			{
				_min = value;
			}
		}

		public double Max
		{
			get
			{
				return _max;
			}

			set
			{
				_max = value;
			}
		}

		public string ValidateUnit
		{
			get
			{
				return _vunit;
			}

			set
			{
				_vunit = value;
			}
		}

		public string InputUnit
		{
			get
			{
				return _iunit;
			}
			set
			{
				_iunit = value;
			}
		}

        public bool IsValid
        {
            get
            {
                return _isvalid;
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

		#region Private Function
		public void ValidateData(object value, string unittype)
		{
			try
			{
				// Empty text counts as valid whatever AllowEmpty says; a null value throws here
				// and is caught, marking the input invalid.
				if (String.IsNullOrEmpty(value.ToString()))
				{
					_isvalid = true;
					return;
				}
				else
				{
					Double result;
					if (!Double.TryParse(value.ToString(), out result))
					{
						_isvalid = false;
						return;
					}
					else if (Double.IsNaN(result))
					{
						if (AllowEmpty)
						{
							_isvalid = true;
						}
						else
						{
							_isvalid = false;
						}
						return;
					}
					else
					{
						_isvalid = false;
						// The conversion runs only when the unit names differ, ignoring case, so
						// "kPa" and "KPA" skip it.
						if (String.Compare(_vunit, _iunit, true) != 0)
						{
							result = UnitConversion.ConvertToDefaultDisplayValue(_iunit, _vunit, result, unittype);
						}
						// Rounding to 8 places absorbs conversion noise: 9.999999999 becomes 10,
						// so it passes a Max of 10 when MaxInclusive is set.
						result = Math.Round(result, 8);
						// Each flag pair picks the comparison for that bound; with both flags
						// false, Min 0 and Max 10, the value 0 fails and 5 passes.
						if (MinInclusive && MaxInclusive)
						{
							if (result >= _min && result <= _max)
							{
								_isvalid = true;
							}
						}
						else if ((!MinInclusive) && (MaxInclusive))
						{
							if (_min < result && result <= _max)
							{
								_isvalid = true;
							}
						}
						else if (MinInclusive && (!MaxInclusive))
						{
							if (_min <= result && result < _max)
							{
								_isvalid = true;
							}
						}
						else if ((!MinInclusive) && (!MaxInclusive))
						{
							if (_min < result && result < _max)
							{
								_isvalid = true;
							}
						}
						else
						{
							_isvalid = false;
						}
					}
				}
			}
			catch (Exception)
			{
				// Any exception, including one from unit conversion, marks the input invalid.
				_isvalid = false;
			}
		}
		#endregion
	}
}
