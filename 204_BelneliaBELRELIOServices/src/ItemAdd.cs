using System;

using System.Xml.Serialization;


namespace Belnelia.BELRELIO.Services
{
  /// <summary>
  /// Represent a collection item being added and it's initial values
  /// </summary>
  [CLSCompliant(false)]
  public class ItemAdd : IItemAdd
  {
    public string collectionIdentifier;
    public ItemValue[] itemValues;
    public DateTime timestamp;

    /// <summary>
    /// Empty instance for serialization
    /// </summary>
    public ItemAdd()
    {
      collectionIdentifier = null;
      itemValues = null;
      // Defaults to the current UTC time so a deserialized add without a timestamp still has one.
      timestamp = DateTime.UtcNow;
    }

    /// <summary>
    /// Instance with initial values
    /// </summary>
    /// <param name="collectionIdentifier"></param>
    /// <param name="itemValues"></param>
    /// <param name="timestamp"></param>
    public ItemAdd(string collectionIdentifier, ItemValue[] itemValues, DateTime timestamp)
    {
      this.collectionIdentifier = collectionIdentifier;
      this.itemValues = itemValues;
      this.timestamp = timestamp;
    }
    #region IItemAdd Members
    /// <summary>
    /// Timestamp of item being added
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
    public IItemValue[] ItemValues
    {
      get
      {
        return itemValues;
      }
      set
      {
        // A null or empty array is ignored, so the setter cannot clear the existing values. Each
        // value is copied, and null entries stay null.
        if ((value != null) && (value.Length > 0))
        {
          itemValues = new ItemValue[value.Length];

          for (int i = 0; i < value.Length; i++)
          {
            if (value[i] == null)
            {
              itemValues[i] = null;
            }
            else
            {
              // Throws InvalidCastException when ValueArray is not an object[].
              itemValues[i] = new ItemValue(value[i].Name, value[i].Value, (object[])value[i].ValueArray);
            }
          }
        }
      }
    }

    /// <summary>
    /// Identifier for collection that item will be added into.
    /// Collection Identifier supported (collection name or integer id, do not include the guid:)
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public string CollectionIdentifier
    {
      get
      {
        return collectionIdentifier;
      }
      set
      {
        collectionIdentifier = value;
      }
    }

    #endregion
  }
}
