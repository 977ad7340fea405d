using System;
using System.Xml.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Aliasing
{

  /// <summary>
  /// <para>This class represents a UOMConversion Object.</para>
  /// </summary>
  /// 
  [Serializable]
  public class UOMConversion
  {
    /// <summary>
    /// No range check is applied, so zero, negative, NaN or infinite quantities are passed on
    /// unchanged for the service to judge.
    /// </summary>
    private double _quantity;
    private UOMKey _fromKey;
    private UOMKey _toKey;

    /// <summary>
    /// <para>This is the Default UOMConversion Constructor in the class.</para>
    /// </summary>
    /// 
    public UOMConversion()
    {
      // The parameterless constructor exists for XML serialization. It leaves both keys null, and
      // they must be set before the object is sent to Convert.
      _quantity = 0.0;
      _fromKey = null;
      _toKey = null;
    }

    /// <summary>
    /// <para>This is a convenience constructor that sets and returns the quantity, from UOM, and to UOM.</para>
    /// </summary>
    /// 
    /// <param name="quantity">This represents a quantity to be converted.</param>
    /// <param name="fromKey">This represents a source UOM that will be converted.</param>
    /// <param name="toKey">This represents a destination UOM that will be converted.</param>
    /// 
    public UOMConversion(double quantity, UOMKey fromKey, UOMKey toKey)
    {
      // The keys are stored by reference, so changing a UOMKey afterwards also changes this
      // request.
      _quantity = quantity;
      _fromKey = fromKey;
      _toKey = toKey;
    }

    /// <summary>
    /// <para>This property sets or returns the quantity associated with the UOM Conversion.</para>
    /// </summary>
    /// 
    public double Quantity
    {
      get
      {
        return _quantity;
      }
      set
      {
        _quantity = value;
      }
    }

    /// <summary>
    /// <para>This property sets or returns the from UOM associated with the UOM Conversion.</para>
    /// </summary>
    /// 
    public UOMKey FromUOM
    {
      get
      {
        return _fromKey;
      }
      set
      {
        _fromKey = value;
      }
    }

    /// <summary>
    /// <para>This property sets or returns the converted UOM associated with the UOM Conversion.</para>
    /// </summary>
    /// 
    public UOMKey ToUOM
    {
      get
      {
        return _toKey;
      }
      set
      {
        _toKey = value;
      }
    }
  }
}
