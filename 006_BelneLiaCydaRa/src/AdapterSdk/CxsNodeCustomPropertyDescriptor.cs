/*
 * Exposes one custom node property to System.ComponentModel consumers such as property grids,
 * forwarding every read, write, reset and serialization check to the CxsNodeCustomPropertyTraits
 * object it wraps. The traits object usually creates it through CreatePropertyDescriptor, passing
 * the attribute array it built. IsReadOnly and PropertyType are read from the traits on each call,
 * while the attributes stay as they were given.
 */
using System;
using System.ComponentModel;

namespace BelneLia.CydaRa.AdapterSdk
{
  public class CxsNodeCustomPropertyDescriptor : PropertyDescriptor
  {
    private CxsNodeCustomPropertyTraits _Traits;

    /// <summary>
    /// The base constructor runs before this body, so the name argument is guarded to let a null
    /// traits reach the ArgumentNullException below instead of failing inside the base call.
    /// </summary>
    public CxsNodeCustomPropertyDescriptor(CxsNodeCustomPropertyTraits traits, Attribute[] attributes)
      :base(traits != null ? traits.PropertyName : String.Empty, attributes)
    {
      _Traits = traits;
      if (traits == null)
        throw new ArgumentNullException("traits");
    }

    public override Type ComponentType
    {
      get { return typeof(CxsNode); }
    }

    public override bool IsReadOnly
    {
      get { return _Traits.IsReadOnly; }
    }

    public override Type PropertyType
    {
      get { return _Traits.PropertyType; }
    }

    public override bool CanResetValue(object component)
    {
      // Components that are not a CxsNode get false here and in ShouldSerializeValue, whereas
      // GetValue, SetValue and ResetValue throw a CxsException for them.
      CxsNode node = component as CxsNode;
      if (node == null)
        return false;

      return _Traits.CanResetValue(node);
    }

    public override object GetValue(object component)
    {
      if (component == null)
        throw new CxsException("Cannot change property object not set");

      CxsNode node = component as CxsNode;
      if (node == null)
        throw new CxsException("Cannot change property object is not a CxsNode");

      return node == null ? null : _Traits.GetValue(node);
    }

    public override void SetValue(object component, object value)
    {
      if (component == null)
        throw new CxsException("Cannot change property object not set");

      CxsNode node = component as CxsNode;
      if (node == null)
        throw new CxsException("Cannot change property object is not a CxsNode");

      _Traits.SetValue(node, value);
    }

    public override void ResetValue(object component)
    {
      if (component == null)
        throw new CxsException("Cannot change property object not set");

      CxsNode node = component as CxsNode;
      if (node == null)
        throw new CxsException("Cannot change property object is not a CxsNode");

      _Traits.ResetValue(node);
    }

    public override bool ShouldSerializeValue(object component)
    {
      CxsNode node = component as CxsNode;
      if (node == null)
        return false;

      return _Traits.ShouldSerializeValue(node);
    }
  }
}
