/*
 * Describes the values of items in one collection: the collection identifier plus one
 * ItemValueDescription per value, with name, data type, dynamic flag and whether it is required
 * for add. Public fields carry the serialized state. The interface property copies incoming
 * descriptions into new ItemValueDescription objects.
 */
using System;

using System.Xml.Serialization;


namespace Belnelia.BELRELIO.Services
{
  /// <summary>
  /// Represent the description of a collection item's value
  /// </summary>
  [CLSCompliant(false)]
  public class ItemDescription : IItemDescription
  {
    public string collectionIdentifier;
    public ItemValueDescription[] itemValueDescriptions;

    /// <summary>
    /// Empty instance for serialization
    /// </summary>
    public ItemDescription()
    {
      collectionIdentifier = null;
      itemValueDescriptions = null;
    }

    /// <summary>
    /// Instance with initial values
    /// </summary>
    /// <param name="collectionIdentifier"></param>
    /// <param name="itemValueDescriptions"></param>
    public ItemDescription(string collectionIdentifier, ItemValueDescription[] itemValueDescriptions)
    {
      this.collectionIdentifier = collectionIdentifier;
      this.itemValueDescriptions = itemValueDescriptions;
    }

    #region IItemDescription Members

    [XmlIgnore]
    [SoapIgnore]
    public IItemValueDescription[] ItemValueDescriptions
    {
      get
      {
        return itemValueDescriptions;
      }
      set
      {
        // Null or empty input is ignored and keeps the previous descriptions. Null entries are
        // kept as null at the same index, so two inputs with the first null give {null, copy of
        // the second}.
        if ((value != null) && (value.Length > 0))
        {
          itemValueDescriptions = new ItemValueDescription[value.Length];

          for (int i = 0; i < value.Length; i++)
          {
            if (value[i] == null)
            {
              itemValueDescriptions[i] = null;
            }
            else
            {
              itemValueDescriptions[i] = new ItemValueDescription(value[i].Name, value[i].DataType, value[i].IsDynamic, value[i].RequiredForAdd);
            }
          }
        }
      }
    }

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
