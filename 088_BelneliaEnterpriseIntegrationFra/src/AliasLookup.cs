using System;
using System.Xml.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Aliasing
{

  /// <summary>
  /// <para>This class represents an AliasLookup Object. This is used to hold an Alias and it's corresponding Status.</para>
  /// <para>The Status indicates those aliases that are unsuccessful</para>
  /// </summary>
  /// 
  [Serializable]
  public class AliasLookup
  {
    /// <summary>
    /// Both alias fields start as null and are never checked, so callers must handle a lookup whose
    /// from, to or status is unset.
    /// </summary>
    private AliasItem _fromAlias;
    private AliasItem _toAlias;
    private Status _status;

    /// <summary>
    /// <para>This is the Default AliasLookup Constructor in the class.</para>
    /// </summary>
    /// 
    public AliasLookup()
    {
      // A parameterless constructor is needed so the object can be rebuilt by XML serialization in
      // web service calls.
      _fromAlias = null;
      _toAlias = null;
      _status = null;
    }

    /// <summary>
    /// <para>This is a convenience constructor that sets and returns the Alias and associated Status. It is mainly used when a Status is available prior to creating the Alias.</para>
    /// </summary>
    /// 
    /// <param name="fromAlias">This represents a source Alias that will be converted.</param>
    /// <param name="toAlias">This represents a destination Alias that will be converted.</param>
    /// <param name="status">This represents the return Status of the conversion.</param>
    /// 
    public AliasLookup(AliasItem fromAlias, AliasItem toAlias, Status status)
    {
      // References are stored as given with no null checks. A failed lookup can carry a null
      // ToAlias together with an unsuccessful Status.
      _fromAlias = fromAlias;
      _toAlias = toAlias;
      _status = status;
    }

    /// <summary>
    /// <para>This property sets or returns the Alias associated with the Alias Lookup.</para>
    /// </summary>
    /// 
    public AliasItem FromAlias
    {
      get
      {
        return _fromAlias;
      } set {
        _fromAlias = value;
      }
    }

    /// <summary>
    /// <para>This property sets or returns the Alias associated with the Alias Lookup.</para>
    /// </summary>
    /// 
    public AliasItem ToAlias
    {
      get
      {
        return _toAlias;
      }
      set
      {
        _toAlias = value;
      }
    }

    /// <summary>
    /// <para>This property sets or returns the Status of the Alias lookup.</para>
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
