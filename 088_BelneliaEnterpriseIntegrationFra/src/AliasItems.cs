using System;

namespace Belnelia.Enterprise.Integration.Framework.Aliasing
{
  /// <summary>
  /// <para>Identifies an alias to look up: its name and its type within a domain.</para>
  /// </summary>
  [Serializable]
  public class AliasKey
  {
    public AliasKey()
    {
    }

    public AliasKey(string name, string type)
    {
      Name = name;
      Type = type;
    }

    public string Name { get; set; }

    public string Type { get; set; }
  }

  /// <summary>
  /// <para>An alias of a domain: its key and the domain it belongs to.</para>
  /// </summary>
  [Serializable]
  public class AliasItem : AliasKey
  {
    public AliasItem()
    {
    }

    public AliasItem(string name, string type, string domain) : base(name, type)
    {
      Domain = domain;
    }

    public string Domain { get; set; }
  }

  /// <summary>
  /// <para>Identifies a unit of measure: its name and its quantity type.</para>
  /// </summary>
  [Serializable]
  public class UOMKey
  {
    public UOMKey()
    {
    }

    public UOMKey(string name, string quantityType)
    {
      Name = name;
      QuantityType = quantityType;
    }

    public string Name { get; set; }

    public string QuantityType { get; set; }
  }

  /// <summary>
  /// <para>A unit of measure with a quantity expressed in it (a conversion's source or result).</para>
  /// </summary>
  [Serializable]
  public class UOMItem : UOMKey
  {
    public UOMItem()
    {
    }

    public UOMItem(string name, string quantityType, double quantity) : base(name, quantityType)
    {
      Quantity = quantity;
    }

    public double Quantity { get; set; }
  }
}
