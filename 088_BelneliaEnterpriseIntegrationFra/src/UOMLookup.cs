using System;
using System.Xml.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Aliasing
{
  /// <summary>
  /// <para>This class represents a UOMLookup Object. This is used to hold a converted UOM and it's corresponding Status.</para>
  /// <para>The Status indicates those UOM's that are unsuccessful</para>
  /// </summary>
  /// 
  [Serializable]
  public class UOMLookup
  {
    /// <summary>
    /// Unlike AliasLookup, no constructor sets these fields, so all three start as null until the
    /// properties are assigned.
    /// </summary>
    private UOMItem _fromItem;
    private UOMItem _toItem;
    private Status _status;

    /// <summary>
    /// <para>This is the Default UOMLookup Constructor in the class.</para>
    /// </summary>
    /// 
    public UOMLookup()
    {
    }

    /// <summary>
    /// <para>This property sets or returns the UOM associated with the UOM Lookup.</para>
    /// </summary>
    /// 
    public UOMItem FromUOM
    {
      get
      {
        return _fromItem;
      }
      set
      {
        _fromItem = value;
      }
    }

    /// <summary>
    /// <para>This property sets or returns the UOM associated with the UOM Lookup.</para>
    /// </summary>
    /// 
    public UOMItem ToUOM
    {
      get
      {
        return _toItem;
      }
      set
      {
        _toItem = value;
      }
    }

    /// <summary>
    /// <para>This property sets or returns the Status of the UOM lookup.</para>
    /// </summary>
    /// 
    public Status Status
    {
      get
      {
        return _status;
      }
      set
      {
        _status = value;
      }
    }
  }
}
