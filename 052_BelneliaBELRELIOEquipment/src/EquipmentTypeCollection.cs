namespace Belnelia.BELRELIO.Equipment
{
  #region Using Directives

  using System;
  using System.Runtime.Serialization;
  using System.Collections;

  using Belnelia.Enterprise;
  using Belnelia.Enterprise.Repository;
  using Belnelia.BELRELIO.Class;
  using Belnelia.Enterprise.Repository.Query;

  #endregion Using Directives

  /// <summary>
  /// Collection of IEquipmentType items, including the predefined equipment types.
  /// </summary>
  [Serializable]
  public class EquipmentTypeCollection : ClassedItemCollectionBase, IEquipmentTypeCollection
  {
    #region Construction and Initialization

    /// <summary>
    /// Constructs an empty EquipmentTypeCollection.
    /// </summary>
    /// <param name="repository">The repository to which this Collection belongs.
    ///   Items added to the collection will also belong to the same repository.</param>
    public EquipmentTypeCollection(RepositoryBase repository)
      : base(repository)
    {
    }

    /// <summary>
    /// Constructs a shallow copy of an EquipmentTypeCollection.
    /// </summary>
    /// <param name="repository">The repository to which the new copy is being added.
    ///   Elements of the new copy will also be part of this repository.</param>
    /// <param name="source">The EquipmentTypeCollection to be copied.</param>
    public EquipmentTypeCollection(RepositoryBase repository, EquipmentTypeCollection source)
      : base(repository, source)
    {
    }

    /// <summary>
    /// Constructs a copy of an EquipmentTypeCollection, including copies of its elements.
    /// </summary>
    /// <param name="repository">The repository to which the new copy is being added.
    ///   Elements of the new copy will also be part of this repository.</param>
    /// <param name="source">The EquipmentTypeCollection to be copied.</param>
    /// <param name="deepCopy">Deep copy of all elements in the collection is made if this 
    ///   value is true; otherwise a normal memberwise copy of the collection is made.</param>
    public EquipmentTypeCollection(RepositoryBase repository, EquipmentTypeCollection source, bool deepCopy)
      : base(repository, source, deepCopy)
    { 
    }

    /// <summary>
    /// Receives serialized copies of object members after deserialization.
    /// </summary>
    /// <param name="info">The SerializationInfo that holds the serialized object data about
    ///   the class to be deserialized.</param>
    /// <param name="context">The StreamingContext that contains contextual information about
    ///   the source or destination of the serialized stream.</param>
    protected EquipmentTypeCollection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { 
    }
    #endregion Construction and Initialization

    #region Implementation of abstract methods
    /// <summary>
    /// Creates a new EquipmentTypeBuilder.
    /// </summary>
    /// <returns>The newly created EquipmentTypeBuilder used to build timespan element.</returns>
    protected override TimespanElementBuilder CreateTimespanElementBuilder()
    {
      // The base uses this to build elements. It must return an EquipmentTypeBuilder so that
      // ModifyAt's cast to IEquipmentTypeBuilder succeeds.
      return new EquipmentTypeBuilder(this.Repository);
    }
    #endregion Implementation of abstract methods

    #region Implementation of IRepositoryItem

    /// <summary>
    /// Returns the type of object being stored in the collection.
    /// </summary>
    public override Type ItemType
    {
      // The element type of the collection. The type the elements classify is CategorizedType.
      get { return typeof(IEquipmentType); }
    }

    /// <summary>
    /// Returns the name of the collection.  This identifies the item so that its 
    /// SystemURI at a point in time is unique.
    /// </summary>
    public override string Name
    {
      // Fixed per class, not per instance, so every EquipmentTypeCollection reports the same name.
      get { return Constants.EquipmentTypeCollectionName; }
    }

    /// <summary>
    /// The guid uniquely identifying the item in this assembly.
    /// </summary>
    public override Guid Guid
    {
      // Fixed per class, like Name and ID, so it never varies between instances or repositories.
      get { return Constants.EquipmentTypeCollectionGuid; }
    }

    /// <summary>
    /// The unique identifier of this sort of item in this implementation.
    /// </summary>
    public override int ID
    {
      // Fixed per class, so every EquipmentTypeCollection has the same ID.
      get { return Constants.EquipmentTypeCollectionID; }
    }

    /// <summary>
    /// Returns the name of the collection followed by the number of items.
    /// </summary>
    /// <returns>The name of the collection followed by the number of items.</returns>
    public override string ToString()
    {
      // With only the 30 predefined kinds loaded, this gives "EquipmentType Collection 30 items".
      return "EquipmentType Collection " + this.Count + " items";
    }
    #endregion Implementation of IRepositoryItem

    #region Overrides of TimespanElementCollection

    /// <summary>
    /// Adds or replaces IEquipmentTypes.  The repository item is cast
    /// to IEquipmentType before making a call to Add.
    /// </summary>
    public override void Add(Belnelia.Enterprise.Repository.IRepositoryItem item)
    {
      // An item that is not an IEquipmentType throws InvalidCastException here. A null passes
      // through the cast and reaches the typed Add.
      Add((IEquipmentType)item);
    }

    /// <summary>
    /// Removes IEquipmentTypes.  The repository item is cast
    /// to IEquipmentType before making a call to Remove.
    /// </summary>
    public override void Remove(Belnelia.Enterprise.Repository.IRepositoryItem item)
    {
      // Same rule as Add: a wrong type throws InvalidCastException, and null is passed on.
      Remove((IEquipmentType)item);
    }

    /// <summary>
    /// Replaces an old IEquipmentType with a new on.
    /// </summary>
    public override void Replace(Belnelia.Enterprise.Repository.IRepositoryItem oldItem, Belnelia.Enterprise.Repository.IRepositoryItem newItem)
    {
      // Both arguments are cast before the call, so a wrong type in either one throws before
      // anything is replaced.
      Replace((IEquipmentType)oldItem, (IEquipmentType)newItem);
    }

    /// <summary>
    /// Tells whether this Collection can handle a given qualifer and
    /// produce and Collection of specific items.
    /// </summary>
    public override bool CanProcess(Type queryType, Type resultType)
    {
      // Returns true only when the result type is exactly IEquipmentType, because it compares with
      // ==, not IsAssignableFrom. The query type may be any type that implements one of the three
      // identifier interfaces. Every other pair is left to the base, which may still accept it.
      if (typeof(IIdentifierID).IsAssignableFrom(queryType) ||
          typeof(ITypeQualifiedIdentifier).IsAssignableFrom(queryType) ||
          typeof(ITimeTypeQualifiedIdentifier).IsAssignableFrom(queryType))
        if (resultType == typeof(IEquipmentType))
          return true;

      return base.CanProcess (queryType, resultType);
    }
    #endregion

    #region New Code-Methods 
    /// <summary>
    /// Handle the case where someone has Added a IEquipmentType and we have to
    /// process it.
    /// </summary>
    public void Add(IEquipmentType Type)
    { 
        // The explicit cast throws InvalidCastException if the object does not also implement
        // IRepositoryItem. Null passes through to AddItem.
        base.AddItem((IRepositoryItem)Type);
    }


    /// <summary>
    /// Handle the case where someone has Removed a IEquipmentType and we have to
    /// process it.
    /// </summary>
    public void Remove(IEquipmentType Type)
    {
      base.RemoveItem((IRepositoryItem)Type);
    }


    /// <summary>
    /// Replace an IEquipmentType with another.
    /// </summary>
    public void Replace(IEquipmentType oldEquipmentType, IEquipmentType newEquipmentType)
    {
      base.ReplaceItem((IRepositoryItem)oldEquipmentType, (IRepositoryItem)newEquipmentType);
    }


    /// <summary>
    /// Creates a new EquipmentTypeBuilder.
    /// </summary>
    /// <returns>The newly created EquipmentTypeBuilder used to build timespan element.</returns>
    public IEquipmentTypeBuilder CreateEquipmentTypeBuilder()
    {
      // Same builder type as CreateTimespanElementBuilder, exposed through the public interface.
      // It is a new instance on each call.
      return new EquipmentTypeBuilder(this.Repository);
    }

    #endregion

    #region IEquipmentTypeCollection members

    /// <summary>
    /// Deletes an IEquipmentType at a point in time and returns the Deleted(new) version of the old IEquipmentType.
    /// </summary>
    /// <param name="origItem">Item that is being Deleted.</param>
    /// <param name="endTime">Time when the item starts to be deleted.</param>
    /// <returns>The IEquipmentType after the Delete has been performed in the canonical collection.</returns>
    public IEquipmentType DeleteAt(IEquipmentType origItem, DateTime endTime)
    {
      // Throws InvalidCastException if the base returns anything other than an IEquipmentType. A
      // null result is returned as null.
      return (IEquipmentType)base.DeleteAt(origItem, endTime);
    }

    /// <summary>
    /// Called to create a new version of a timespan element for setting modified states at a point in time
    /// </summary>
    /// <param name="origItem">Item that is being modified.</param>
    /// <param name="endTime">Time when the modification takes effect.</param>
    /// <returns>The new timespan builder that holds the new timespan element after the copy and modify state has be done</returns>
    public IEquipmentTypeBuilder ModifyAt(IEquipmentType origItem, DateTime endTime)
    {
      // The cast holds when the base returns the builder made by CreateTimespanElementBuilder,
      // which is an EquipmentTypeBuilder. Any other builder type throws InvalidCastException, and
      // null passes through.
      return (IEquipmentTypeBuilder)base.ModifyAt(origItem,endTime);
    }

    #endregion
        
    #region IEquipmentTypeCollection members

    /// <summary>
    /// Returns the type of object categorized by the items in the collection.
    /// </summary>
    public Type CategorizedType
    {
      get
      {
        // Items in this collection are equipment types, and they categorize IEquipmentDefinition
        // objects, not IEquipmentType.
        return typeof(IEquipmentDefinition);
      }
    }

    #endregion IEquipmentTypeCollection members

    #region Predefined EquipmentType type info management

    /// <summary>
    /// Static, so one array is shared by every EquipmentTypeCollection in the process, whatever
    /// repository each belongs to.
    /// </summary>
    static private IEquipmentType[] predefinedItems;
    /// <summary>
    /// Tells the Collection it needs to ensure its items are loaded.  
    /// The predefined items are only created once.
    /// </summary>
    public override void LoadPredefinedItems()
    {
      if (predefinedItems == null)
      {
        // Built only on the first call, with that collection's repository. Later collections in
        // other repositories get these same item objects; they are not rebuilt for their own
        // repository.
        predefinedItems = CreatePredefinedItems(this.Repository);
      }

      // Adding runs on every call, not only the first, so each load passes the same cached
      // instances to the base again.
      foreach(IEquipmentType et in predefinedItems)
      {
        base.AddItem(et, true);
      }
    }

    static private IEquipmentType[] CreatePredefinedItems(IRepository repo)
    {
      EquipmentTypeBuilder equipmentTypeBuilder = new EquipmentTypeBuilder(repo);
      // The capacity is only a starting size. The 30 items listed below make the ArrayList grow
      // past 20.
      ArrayList predefinedEquipTypes = new ArrayList(20);
      PopulatePredefinedItems(equipmentTypeBuilder,predefinedEquipTypes);
      
      // This copies into a typed array sized to the real count, 30 today, so the loop in
      // LoadPredefinedItems needs no casts.
      IEquipmentType[] outList = new IEquipmentType[predefinedEquipTypes.Count];
      predefinedEquipTypes.CopyTo(outList, 0);

      return outList;
    }

    /// <summary>
    /// Populate an ArrayList with IEquipmentType objects to be treated as predefined.
    /// </summary>
    /// <param name="equipmentTypeBuilder">The EquipmentTypeBuilder used to create the items.</param>
    /// <param name="predefinedEquipmentTypes">List to be populated with IEquipmentType.</param>
    static private void PopulatePredefinedItems(EquipmentTypeBuilder equipmentTypeBuilder,
                                                ArrayList predefinedEquipmentTypes)
    {
      // The numeric IDs and Guids given here are the fixed identities of the standard kinds. The
      // IDs come in bands with gaps: 1-2, 100s for storage, 200s for process, 300s for docks, 400s
      // for manifolds and blending, and 500s for the enterprise hierarchy. Any new standard kind
      // needs an unused ID and Guid, and items are loaded in the order they are listed here.
      equipmentTypeBuilder.SetIdentity(1, new Guid("B4893AFE-BE74-4208-A912-EB448C7A7B35"), "Site");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      // One builder is reused for all kinds, so Clear runs after each item before the next
      // SetIdentity. The last item skips it because the builder is dropped afterwards.
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(2, new Guid("8510C94B-5D51-40D7-A9EB-878447DF08D5"), "Line");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(100, new Guid("457A74A3-41E5-4FEE-B018-DB0EAC564310"), "Tank");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(101, new Guid("0A8B3334-E098-4E0F-B564-702755421EF7"), "Floating Roof Tank");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(120, new Guid("B74DE9D7-87E8-4D85-B53A-F0774F982CEB"), "Warehouse");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(130, new Guid("FB12AFEE-15D3-4156-9353-1C81FA4D36CB"), "Silo");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(200, new Guid("86B1B47F-48B3-4BBE-B3C9-F178C19B245E"), "Process Unit");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(201, new Guid("E96B8361-91FE-41A9-9561-B9C6FA72DAF5"), "Reactor");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(202, new Guid("3C9759B4-DF4D-4140-9992-8EA7D0B78449"), "Column");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(210, new Guid("9AD0DBF1-567F-4634-B32F-A3FCB582858E"), "Distiller");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(211, new Guid("5E1E1750-E89D-4C68-9514-2F2ED9496CFA"), "Cat Unit");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(300, new Guid("6CF48D66-1BD6-4D9E-AAD8-0EA93B7F750C"), "Dock");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(301, new Guid("02058A53-97D6-4D6B-9DCD-E10C4A0B3762"), "Shipping Dock");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(302, new Guid("643F37AE-1DD1-445B-8A38-E6F5EAF03AF1"), "Receiving Dock");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(303, new Guid("5322E306-CB74-4769-8628-DA0C48FC8476"), "Consumption Dock");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(304, new Guid("98FD5314-1B37-4B23-8A5C-AF53837EEBA6"), "Production Dock");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(401, new Guid("AFCA4AEE-5F84-47C2-9A1A-7936D4BD5F24"), "Manifold");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(402, new Guid("8EF049BE-823B-464B-AC81-F134668932B2"), "Blend Header");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      // Guid parsing ignores letter case, so the mixed upper and lower case hex from here on gives
      // ordinary values.
      equipmentTypeBuilder.SetIdentity(403, new Guid("953AA88A-655E-4ede-8B87-F07FC65F3046"), "Blender");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(500, new Guid("F21C943A-47CD-49ed-A1A6-58991F14E515"), "Enterprise");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(501, new Guid("0760F9D3-9B9B-4f58-BADA-995CF3B44F8E"), "Area");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(502, new Guid("1B9D1E38-33A5-4a49-A758-962D6EAF49A1"), "Process Cell");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(503, new Guid("EF95D4DB-25D3-4255-AEFB-9B0DC90ED82E"), "Production Unit");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(504, new Guid("19D1E1EA-D413-47fc-B23E-48BA0AA82035"), "Production Line");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(505, new Guid("FAC9E679-664D-4fc3-8887-EC9EC0459DF5"), "Storage Zone");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(506, new Guid("13C9797F-8395-47bb-A460-9B08BB761E68"), "Unit");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(507, new Guid("0F032DCE-BBAF-4d78-B94B-F47C73520E2D"), "Work Cell");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(508, new Guid("675AE1F2-8AFC-4deb-9621-335FC4555A11"), "Storage Module");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(509, new Guid("C0AAC9E7-9B06-40ee-A04D-B5CAD30E7564"), "Equipment Module");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
      equipmentTypeBuilder.Clear();

      equipmentTypeBuilder.SetIdentity(510, new Guid("CCEFB8BC-4E2A-485c-8C9B-3A1DD3C81A9E"), "Control Module");  
      predefinedEquipmentTypes.Add(equipmentTypeBuilder.CreateEquipmentType());  
    }

    #endregion Predefined EquipmentType type info management

  }
}
