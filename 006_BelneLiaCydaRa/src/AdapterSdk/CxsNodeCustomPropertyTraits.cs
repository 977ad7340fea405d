/*
 * Describes one custom property of a CxsNode and supplies its behaviour. The metadata fields feed
 * CreatePropertyDescriptor, which turns them into component-model attributes and wraps this object
 * in a CxsNodeCustomPropertyDescriptor that calls back into the virtual value methods. When
 * AttributeName is set, GetValue and SetValue read and write that node attribute, passing through
 * the two conversion hooks; when it is empty, a subclass must override GetValue to compute the
 * value. Reset and serialization checks compare the current value with DefaultValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace BelneLia.CydaRa.AdapterSdk
{
  public class CxsNodeCustomPropertyTraits
  {
    private string _PropertyName;
    private string _AttributeName;
    private string _Category;
    private string _Description;
    private string _EditorTypeName;
    private string _ConverterTypeName;
    private bool _IsReadOnly;
    private bool _IsBrowsable;
    private Type _PropertyType;
    private object _DefaultValue;

    /// <summary>
    /// Both constructors start the property as read-only and browsable, so IsReadOnly must be
    /// cleared before SetValue or ResetValue will change anything.
    /// </summary>
    public CxsNodeCustomPropertyTraits(string propertyName)
    {
      _PropertyName = propertyName;
      _IsReadOnly = true;
      _IsBrowsable = true;
    }

    public CxsNodeCustomPropertyTraits(string propertyName, string attribute)
    {
      _PropertyName = propertyName;
      _IsReadOnly = true;
      _IsBrowsable = true;
      _AttributeName = attribute;
    }

    public string PropertyName
    {
      get { return _PropertyName; }
      set { _PropertyName = value; }
    }

    public string AttributeName
    {
      get { return _AttributeName; }
      set { _AttributeName = value; }
    }

    public string Category
    {
      get { return _Category; }
      set { _Category = value; }
    }

    public string Description
    {
      get { return _Description; }
      set { _Description = value; }
    }

    public bool IsReadOnly
    {
      get { return _IsReadOnly; }
      set { _IsReadOnly = value; }
    }

    public bool IsBrowsable
    {
      get { return _IsBrowsable; }
      set { _IsBrowsable = value; }
    }

    /// <summary>
    /// Reports object when no type was set, but the conversion hooks test the backing field, so
    /// only an explicitly set bool type turns on the bool conversions.
    /// </summary>
    public Type PropertyType
    {
      get { return _PropertyType != null ? _PropertyType : typeof(object); }
      set { _PropertyType = value; }
    }

    public string EditorTypeName
    {
      get { return _EditorTypeName; }
      set { _EditorTypeName = value; }
    }

    public string ConverterTypeName
    {
      get { return _ConverterTypeName; }
      set { _ConverterTypeName = value; }
    }

    public object DefaultValue
    {
      get { return _DefaultValue; }
      set { _DefaultValue = value; }
    }

    /// <summary>
    /// Attributes are added only for settings that differ from the component-model defaults, and
    /// the array is fixed at creation, so later changes to Category or IsBrowsable need a new
    /// descriptor.
    /// </summary>
    public virtual PropertyDescriptor CreatePropertyDescriptor()
    {
      List<Attribute> attributes = new List<Attribute>();

      if (!String.IsNullOrEmpty(Category))
        attributes.Add(new CategoryAttribute(Category));

      if (!String.IsNullOrEmpty(Description))
        attributes.Add(new DescriptionAttribute(Description));

      if (!String.IsNullOrEmpty(EditorTypeName))
        attributes.Add(new EditorAttribute(EditorTypeName, typeof(UITypeEditor)));

      if (!String.IsNullOrEmpty(ConverterTypeName))
        attributes.Add(new TypeConverterAttribute(ConverterTypeName));

      if (IsReadOnly)
        attributes.Add(new ReadOnlyAttribute(true));

      if (!IsBrowsable)
        attributes.Add(new BrowsableAttribute(false));

      if (!String.IsNullOrEmpty(AttributeName))
        attributes.Add(new CxsAttributeDependencyAttribute(AttributeName));

      return new CxsNodeCustomPropertyDescriptor(this, attributes.ToArray());
    }

    /// <summary>
    /// Example: DefaultValue true on a writable bool property whose attribute holds 1; GetValue
    /// converts 1 to true, Equals matches the default, and the result is false.
    /// </summary>
    public virtual bool CanResetValue(CxsNode node)
    {
      if (IsReadOnly)
        return false;

      // can't reset a value if we don't know the default
      if (_DefaultValue == null)
        return false;

      // if the value is null, we can reset by setting it to the default
      object value = GetValue(node);
      if (value == null)
        return true;

      // if the value is different than the default, we can reset
      return !value.Equals(_DefaultValue);
    }

    public virtual object GetValue(CxsNode node)
    {
      if (node == null)
        return null;

      // if the property is not associated with an attribute, it must be computed in 
      // subclasses
      if (String.IsNullOrEmpty(_AttributeName))
        return null;

      object attributeValue = node.GetAttribute(_AttributeName);
      return ConvertAttributeValueToPropertyValue(attributeValue);
    }

    /// <summary>
    /// Checks run in order: a null node, then a read-only property, then an unmapped property each
    /// throw a CxsException before any attribute is written.
    /// </summary>
    public virtual void SetValue(CxsNode node, object value)
    {
      if (node == null)
        throw new CxsException("Cannot change property object not set");

      if (IsReadOnly)
        throw new CxsException("Property is read only");

      if (String.IsNullOrEmpty(_AttributeName))
        throw new CxsException("Cannot modify property as it is not mapped to a Cxs attribute");

      object attributeValue = ConvertPropertyValueToAttributeValue(value);
      node.SetAttribute(_AttributeName, attributeValue);
    }

    /// <summary>
    /// Does nothing without a default or when read-only; a writable property with no AttributeName
    /// still throws from SetValue.
    /// </summary>
    public virtual void ResetValue(CxsNode node)
    {
      if (_DefaultValue != null && !IsReadOnly)
      {
        SetValue(node, _DefaultValue);
      }
    }

    /// <summary>
    /// Uses the same rule as CanResetValue: a null current value, or one not equal to DefaultValue,
    /// counts as changed.
    /// </summary>
    public virtual bool ShouldSerializeValue(CxsNode node)
    {
      if (IsReadOnly)
        return false;

      // can't check for serialization if we don't know the default
      if (_DefaultValue == null)
        return false;

      // if the value is null, we can reset by setting it to the default
      object value = GetValue(node);
      if (value == null)
        return true;

      // if the value is different than the default, we can reset
      return !value.Equals(_DefaultValue);
    }

    /// <summary>
    /// Only Int16 and Int32 values and the strings true and false, in any case, are converted; for
    /// example 2 becomes true and TRUE becomes true, while yes or an Int64 value passes through
    /// unchanged.
    /// </summary>
    protected virtual object ConvertAttributeValueToPropertyValue(object value)
    {
      // special type conversions
      if (_PropertyType == typeof(bool) && value != null)
      {
        switch (Type.GetTypeCode(value.GetType()))
        {
          case TypeCode.Int16:
          case TypeCode.Int32:
            value = (Convert.ToInt32(value) != 0);
            break;

          case TypeCode.String:
            if (String.Compare((string)value, "false", StringComparison.OrdinalIgnoreCase) == 0)
              value = false;
            else if (String.Compare((string)value, "true", StringComparison.OrdinalIgnoreCase) == 0)
              value = true;
            break;
        }
      }
      return value;
    }

    /// <summary>
    /// Mirrors the read conversion by storing bools as the integers 1 and 0, so writing true and
    /// reading it back yields true; other strings and types are stored unchanged.
    /// </summary>
    protected virtual object ConvertPropertyValueToAttributeValue(object value)
    {
      // special type conversions
      if (_PropertyType == typeof(bool) && value != null)
      {
        if (value.GetType() == typeof(bool))
          value = ((bool)value) ? 1 : 0;
        else if (value.GetType() == typeof(string))
        {
          if (String.Compare((string)value, "false", StringComparison.OrdinalIgnoreCase) == 0)
            value = 0;
          else if (String.Compare((string)value, "true", StringComparison.OrdinalIgnoreCase) == 0)
            value = 1;
        }
      }
      return value;
    }
  }
  
}
