/*
 * Carries a change request for one instance: the identifier, new values, values to validate
 * against, and a timestamp that defaults to the current UTC time. The public fields hold the
 * serialized form. The interface properties, hidden from XML and SOAP serialization, copy incoming
 * IItemValue arrays into new ItemValue objects, so the fields hold ItemValue instances whatever
 * IItemValue implementation was assigned.
 */
using System;

using System.Xml.Serialization;


namespace Belnelia.BELRELIO.Services
{
  /// <summary>
  /// Represent the changes to be applied to a collection item
  /// </summary>
  [CLSCompliant(false)]
  public class ItemChange : IItemChange
  {
    public string instanceIdentifier;
    public ItemValue[] itemValuesNew;
    public ItemValue[] itemValuesValidate;
    public DateTime timestamp;

    /// <summary>
    /// Empty instance for serialization
    /// </summary>
    public ItemChange()
    {
      instanceIdentifier = null;
      itemValuesNew = null;
      itemValuesValidate = null;
      // Defaults to UtcNow, so an unset timestamp means the moment of construction.
      timestamp = DateTime.UtcNow;
    }

    /// <summary>
    /// Instance with initial values
    /// </summary>
    /// <param name="instanceIdentifier"></param>
    /// <param name="itemValuesNew"></param>
    /// <param name="itemValuesValidate"></param>
    /// <param name="timestamp"></param>
    public ItemChange(string instanceIdentifier, ItemValue[] itemValuesNew, ItemValue[] itemValuesValidate, DateTime timestamp)
    {
      this.instanceIdentifier = instanceIdentifier;
      this.itemValuesNew = itemValuesNew;
      this.itemValuesValidate = itemValuesValidate;
      this.timestamp = timestamp;
    }
    #region IItemChange Members
    /// <summary>
    /// Timestamp of item being changed
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public DateTime Timestamp
    {
      get
      {
        return timestamp;
      }
      set
      {
        timestamp = value;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public string InstanceIdentifier
    {
      get
      {
        return instanceIdentifier;
      }
      set 
      {
        instanceIdentifier = value;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public IItemValue[] ItemValuesValidate
    {
      get
      {
        return itemValuesValidate;
      }
      set 
      {
        // A null or empty array is ignored and leaves the previous values in place. Otherwise each
        // element is copied into a new ItemValue and null elements stay null: three elements with
        // the second null give a three-element array with null at index 1.
        if ((value != null) && (value.Length > 0))
        {
          itemValuesValidate = new ItemValue[value.Length];

          for (int i = 0; i < value.Length; i++)
          {
            if (value[i] == null)
            {
              itemValuesValidate[i] = null;
            }
            else
            {
              // ValueArray is cast to object[], so a value array of another array type throws
              // InvalidCastException.
              itemValuesValidate[i] = new ItemValue(value[i].Name, value[i].Value, (object[])value[i].ValueArray);
            }
          }
        }
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public IItemValue[] ItemValuesNew
    {
      get
      {
        return itemValuesNew;
      }
      set
      {
        // Same copy rule as ItemValuesValidate, so null or empty input keeps the old array.
        if ((value != null) && (value.Length > 0))
        {
          itemValuesNew = new ItemValue[value.Length];

          for (int i = 0; i < value.Length; i++)
          {
            if (value[i] == null)
            {
              itemValuesNew[i] = null;
            }
            else
            {
              itemValuesNew[i] = new ItemValue(value[i].Name, value[i].Value, (object[])value[i].ValueArray);
            }
          }
        }
      }
    }

    #endregion
  }
}
