using System;

namespace BelneLia.CydaRa.AdapterSdk
{
  /// <summary>
  /// AllowMultiple lets one property declare several node attributes it depends on.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
  public sealed class CxsAttributeDependencyAttribute : Attribute
  {
    public CxsAttributeDependencyAttribute(string attributeName)
    {
      AttributeName = attributeName;
    }

    /// <summary>
    /// Gets the name of the node attribute that the property depends on.
    /// </summary>
    public string AttributeName { get; private set; }
  }
}
