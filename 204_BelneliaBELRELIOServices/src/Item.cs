/*
 * Wraps either a repository item or value, or a repository controller or collection, as a service
 * result carrying a string identifier and an array of named values. The four-argument constructor
 * stores the item, its collection and the repository's controller, builds the identifier from
 * their three IDs and reads the requested values through reflection. The three-argument
 * constructor takes a ready identifier and supports only identity names plus the controller's
 * collection lists. The public fields hold the serialized state, while the interface properties
 * are excluded from XML and SOAP serialization.
 */
using System;

using System.Xml.Serialization;


using Belnelia.Enterprise.Repository;

using Admin = Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Services
{
  /// <summary>
  /// Represent a collection item
  /// </summary>
  [CLSCompliant(false)]
  public class Item : IItem
  {
    /// <summary>
    /// These public fields are what XmlSerializer writes, since the matching properties carry
    /// XmlIgnore.
    /// </summary>
    public string instanceIdentifier;
    public ItemValue[] itemValues;

    /// <summary>
    /// Empty instance for serialization
    /// </summary>
    public Item()
    {
      instanceIdentifier = "";
      itemValues = null;

      comp = null;
      coll = null;
      item = null;
      valueNames = null;
    }

    /// <summary>
    /// Initial Instance with a repository item or value and the collection it belongs to
    /// </summary>
    /// <param name="instance"></param>
    /// <param name="valueNames"></param>
    /// <param name="repo"></param>
    /// <param name="collection"></param>
    public Item(object instance, string[] valueNames, IRepository repo, Admin.IIdentity collection)
    {
      // Only repository items and values are accepted; anything else throws ArgumentException
      // naming the instance type.
      if ((instance is IRepositoryItem) || (instance is IValue))
      {
        item = (Admin.IIdentity)instance;
        this.valueNames = valueNames;
        // repo must be a RepositoryBase for its Controller to be taken.
        comp = ((RepositoryBase)repo).Controller;
        coll = collection;

        // Must run after comp, coll and item are set, because the identifier is built from the
        // controller, collection and item IDs.
        BuildInstanceIdentifier();

        GetItemValues();
      }
      else
      {
        throw new ArgumentException(string.Format("Instance Type '{0}' is not a supported Type", instance.GetType()), "instance");
      }
    }

    public Item(string instanceIdentifier, Admin.IIdentity instance, string[] valueNames)
    {
      comp = null;
      coll = null;
      item = null;

      this.instanceIdentifier = instanceIdentifier;

      // The instance is kept as comp if it is a controller, or as coll if it is a collection;
      // either way its identity values are read directly below.
      if (instance is IRepositoryController)
      {
        this.comp = (IRepositoryController) instance;
      }
      else if (instance is IRepositoryItemCollection)
      {
        this.coll = (IRepositoryItemCollection) instance;
      }

      this.valueNames = valueNames;

      // Create ItemValue instances for each name
      itemValues = new ItemValue[valueNames.Length];

      int index = 0;
      // Fills one ItemValue per requested name, in the same order: {"ID","Name"} puts the ID at
      // index 0 and the Name at index 1. Names are case-sensitive, and any unsupported name throws
      // partway through the array.
      foreach (string name in valueNames)
      {
        if (name == "ID")
        {
          itemValues[index] = new ItemValue(name, instance.ID);
        }
        else
          if (name == "Name")
          {
            itemValues[index] = new ItemValue(name, instance.Name);
          }
          else
            if (name == "Guid")
            {
              itemValues[index] = new ItemValue(name, instance.Guid);
            }
            else
              if ((instance is RepositoryControllerBase) && ((name == "Collections.ID") || (name == "Collections.Name") || (name == "Collections.Guid")))
              {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                // The Collections.* names list one value per collection of a fresh empty
                // repository created by the controller; three collections give a three-element
                // array of their IDs.
                IRepository repo = ((RepositoryControllerBase)instance).CreateEmptyRepository();
                foreach (IRepositoryItemCollection itemCollection in repo.Collections)
                {
                  if (name == "Collections.ID")
                  {
                    list.Add(((Admin.IIdentity)itemCollection).ID);
                  }
                  else if (name == "Collections.Guid")
                  {
                    list.Add(((Admin.IIdentity)itemCollection).Guid);
                  }
                  else
                  {
                    list.Add(((Admin.IIdentity)itemCollection).Name);
                  }
                }
                System.Object[] _value = list.ToArray();

                // The array is passed as both the value and the value array.
                itemValues[index] = new ItemValue(name, _value, _value);
              }
              else
              {
                throw new InvalidOperationException(string.Format("'{0}' is an Unsupported Property Name", name));
              }

        index += 1;
      }
    }


    #region Members
    private readonly IRepositoryController comp;
    private readonly Admin.IIdentity coll;
    private readonly Admin.IIdentity item;
    private readonly string[] valueNames;
    #endregion

    /// <summary>
    /// Formats controller ID, collection ID and item ID through IdentifierID.
    /// </summary>
    private void BuildInstanceIdentifier()
    {
      Admin.IdentifierID id = new Admin.IdentifierID(((Admin.IIdentity)comp).ID, coll.ID, item.ID);
      this.instanceIdentifier = id.ToString();
    }

    private void GetItemValues()
    {

      // Nothing is read when no names are given or no item is set, which leaves itemValues as it
      // was.
      if ((valueNames != null) && (valueNames.Length > 0) && (item != null))
      {
        // Build PropertyValue array
        IReflectedProperty[] propVals = null;
        IReflectedItem reflItem = (IReflectedItem)item;

        bool getAll = false;

        // See what properties are supported
        if (valueNames[0] == "*")
        {
          // A leading "*" asks for every reflected property, and names after it are ignored.
          getAll = true;
          propVals = reflItem.ReflectedProperties(null);
        }
        else
        {
          propVals = new IReflectedProperty[valueNames.Length];

          for (int i = 0; i < valueNames.Length; i++)
          {
            propVals[i] = new ReflectedProperty(valueNames[i]);
          }
        }

        if (propVals != null)
        {
          // If the read returns null or an empty array, itemValues is not assigned.
          IReflectedPropertyValue[] vals = reflItem.ReflectedRead(propVals);

          if ((vals != null) && (vals.Length > 0))
          {
            // Sized to the number of values returned when all are read, otherwise to the number
            // of requested names.
            itemValues = new ItemValue[getAll ? vals.Length : valueNames.Length];

            // Copy the values
            if (getAll)
            {
              for (int i = 0; i < vals.Length; i++)
              {
                itemValues[i] = new ItemValue(comp, vals[i].PropertyName, vals[i].PropertyValue);
              }
            }
            else
            {
              // Matches each requested name to a returned value by case-insensitive
              // RawPropertyName, but the ItemValue takes the returned PropertyName. A name with no
              // match stays null: names {"name","Foo"} with only Name returned give {Name value,
              // null}.
              for (int i = 0; i < valueNames.Length; i++)
              {
                for (int j = 0; j < vals.Length; j++)
                {
                  itemValues[i] = null;
                  if ((valueNames[i].ToUpper() == vals[j].RawPropertyName.ToUpper()))
                  {
                    itemValues[i] = new ItemValue(comp, vals[j].PropertyName, vals[j].PropertyValue);
                    break;
                  }
                }
              }
            }
          }
        }
      }
    }

    #region IItem Members

    /// <summary>
    /// Identifier for instance as used in Get operation that references instance
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public string Identifier
    {
      get { return instanceIdentifier; }
    }

    /// <summary>
    /// Name of Item
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public string Name
    {
      get { return item.Name; }
    }

    /// <summary>
    /// Values of Item
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public IItemValue[] ItemValues
    {
      get { return itemValues; }
    }

    #endregion
  }
}
