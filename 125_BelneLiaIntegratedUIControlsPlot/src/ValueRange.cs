/*
 * Tracks a numeric minimum/maximum pair that can be grown point by point, set outright or
 * invalidated, and converts values to and from fractions of that span. Any change raises
 * ValueChanged. With AboveZero set, bounds given through Stretch or SetAbsolute are kept strictly
 * positive.
 */
using System;

namespace BelneLia.IntegratedUI.Controls.Plot
{
  public class ValueRange : IValueRange
  {
    private bool _aboveZero;
    private RRangeValue _minimum = new RRangeValue();
    private RRangeValue _maximum = new RRangeValue();
    /// <summary>
    /// Zero or negative values become 1.0E-8 when AboveZero is set. NaN passes unchanged, because
    /// every comparison with NaN is false, and it marks the bound invalid.
    /// </summary>
    private void SetMinimum(double value)
    {
      if(_aboveZero && (0.0 >= value))
        value = 1.0E-8;
      _minimum.Value = value;
      _minimum.Valid = !double.IsNaN(value);
    }
    private void SetMaximum(double value)
    {
      if(_aboveZero && (0.0 >= value))
        value = 1.0E-8;
      _maximum.Value = value;
      _maximum.Valid = !double.IsNaN(value);
    }
    
    #region IValueRange Members
    
    protected void OnValueChanged(EventArgs e)
    {
      if(null != ValueChanged)
        ValueChanged(this, e);
    }

    public event EventHandler<EventArgs> ValueChanged;

    public RRangeValue Minimum
    {
      get
      {
        return _minimum;
      }
      set
      {
        _minimum = value;
        OnValueChanged(new EventArgs());
      }
    }

    public RRangeValue Maximum
    {
      get
      {
        return _maximum;
      }
      set
      {
        _maximum = value;
        OnValueChanged(new EventArgs());
      }
    }

    public void Invalidate()
    {
      // Values are kept, so a later Stretch restarts the range from its first point.
      _minimum.Valid = _maximum.Valid = false;
      OnValueChanged(new EventArgs());
    }

    /// <summary>
    /// Example: invalid range, Stretch(5) gives 5..5, then Stretch(3) gives 3..5. ValueChanged is
    /// raised once for each bound that moves.
    /// </summary>
    public void Stretch(double value)
    {
      if(!_minimum.Valid || (_minimum.Value > value))
      {
        _minimum.Valid = true;
        SetMinimum(value);
        OnValueChanged(new EventArgs());
      }
      if(!_maximum.Valid || (_maximum.Value < value))
      {
        _maximum.Valid = true;
        SetMaximum(value);
        OnValueChanged(new EventArgs());
      }
    }

    public void SetAbsolute(double minimum, double maximum, bool validate)
    {
      double temp0, temp1;
      // With validate false, a reversed pair is stored as given.
      if (!validate || minimum <= maximum)
      {
        temp0 = minimum;
        temp1 = maximum;
      }
      else
      {
        temp0 = maximum;
        temp1 = minimum;
      }
      SetMinimum(temp0);
      SetMaximum(temp1);
      OnValueChanged(new EventArgs());
    }

    public bool AboveZero
    {
      get
      {
        return _aboveZero;
      }
      // Reassigning the same objects raises ValueChanged twice; the stored values are not passed
      // through SetMinimum or SetMaximum here.
      set
      {
        if(_aboveZero != value)
        {
          _aboveZero = value;
          Minimum = _minimum;
          Maximum = _maximum;
        }
      }
    }

    #endregion

    #region IValueRange Members

    /// <summary>
    /// Example: range 10..20 maps 15 to 0.5. Equal bounds give NaN instead of dividing by zero.
    /// </summary>
    public double ValueToFraction(double value)
    {
      if(Maximum.Value != Minimum.Value)
        return (value - Minimum.Value) / (Maximum.Value - Minimum.Value);
      return double.NaN;
    }

    /// <summary>
    /// Inverse of ValueToFraction: with range 10..20, 0.5 gives 15. There is no guard here, so
    /// equal bounds return Minimum for any fraction.
    /// </summary>
    public double FractionToValue(double value)
    {
      return Minimum.Value + (value * (Maximum.Value - Minimum.Value));
    }

    #endregion
  }
}
