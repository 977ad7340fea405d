using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Use this as a base class for all of your Builders that wish to have the Persistance Class
	/// functionality.
	/// </summary>
    public abstract class ClassedItemBuilder : DisplayedItemBuilder, IClassedItemBuilder, IClassValueDataCacheBuilder
  {
  	//
  	// Instance Variables:
  	//
		private Hashtable appliedClasses;
		private bool classValuesLoaded;
		private ClassValueCollectionBuilder classValues;
		private ClassValueDataCacheBuilder classValueDataCacheBuilder;
		private int classValuesID;
    private ArrayList classValueMetadataList = new ArrayList();    
    
    private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassedItemBuilder));    
  
  	//
  	// Public methods:
  	//
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="repository">BELRELIORepository</param>
    public ClassedItemBuilder(IRepository repository)
      : base(repository)
    { 
      appliedClasses = new Hashtable();
      classValues = new ClassValueCollectionBuilder(this);
      classValueDataCacheBuilder = new ClassValueDataCacheBuilder(this);
    }    
    
    /// <summary>
    /// Copy Constructor
    /// </summary>
    /// <param name="source">RepositoryItemBuilder</param>
    public ClassedItemBuilder(ClassedItemBuilder source)
      : base(source)
    { 
    	// The null check runs only after the base copy constructor has already received source.
    	if (source == null)
    	{
    		throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("source"));
    	}
    	
      appliedClasses = new Hashtable(source.appliedClasses);
      classValuesLoaded = source.classValuesLoaded;
      // The new value collection is built over the source's cache builder, while this item gets a
      // separate copy of that cache on the next line.
      classValues = new ClassValueCollectionBuilder(this, source.classValueDataCacheBuilder);
      classValueDataCacheBuilder = new ClassValueDataCacheBuilder(source.classValueDataCacheBuilder);
      classValuesID = source.classValuesID;
    }    
    
    /// <summary>
    /// Hashtable containing AppliedClassInfo
    /// </summary>
    public Hashtable AppliedClassesHashtable
	  {
	    get
	    {
	      return appliedClasses;
	    }
	  }    
	  
    /// <summary>
    /// Array of Class Definition IDs which have been associated with this
    /// item. This is an ordered collection based on the Implied Order which was defined in the XML.
    /// </summary>
    public int[] AppliedClasses
    {
      get
      {
	      int i = 0;
	      int[] retVal = null;
	      
	      if (appliedClasses.Count > 0)
	      {
		      // Hashtable order is undefined, so the values are sorted to give the applied-class
		      // order. The cache fallback in the else branch below is not sorted, so its order is
		      // whatever the hashtable gives.
		      ArrayList al = new ArrayList(appliedClasses.Values);
		      al.Sort();
		      retVal = new int[appliedClasses.Count];
		      foreach (AppliedClassInfo aci in al)
		      {
		        retVal[i++] = aci.ClassDefinitionID;
		      }
	      }
	      else 
	      {
	      	// If the appliedClasses hashtable is empty, we will pull the information
	      	// from the ClassValueDataCache.
	      	Hashtable cvc = this.classValueDataCacheBuilder.ClassValuesCache;
	      	if (cvc.Count > 0)
	      	{
		      	retVal = new int[cvc.Count];
		      	foreach(int classDefID in cvc.Keys)
		      	{
		      		retVal[i++] = classDefID;
		      	}
	      	}
	      	else 
	      	{
	      		retVal = new int[0];
	      	}
	      } 	
	      
	      return retVal;	  
      }
    }
    
    /// <summary>
    /// Returns True if the given ClassDefinition ID has been added to this
    /// repository.
    /// </summary>
    /// <param name="classDefinitionID">Integer ClassDefinition ID</param>
    /// <returns></returns>
    public bool IsAppliedClass(int classDefinitionID)
    {
      return appliedClasses.Contains(classDefinitionID);
    }

    /// <summary>
    /// Core Method used to associate a Class with this item.
    /// </summary>
    /// <param name="classDefinitionID">Integer ClassDefinitionID</param>
    /// <param name="sortIndex">Integer Sort Index used to indicate the priority order of values.</param>
    public void AddAppliedClass(int classDefinitionID, int sortIndex)
    {
      // Adding a class that is already applied does nothing. The original sort index is kept, and
      // the new sortIndex is ignored.
      if (!appliedClasses.Contains(classDefinitionID))
      {
        appliedClasses.Add(classDefinitionID, new AppliedClassInfo(classDefinitionID, sortIndex));      
      }    
    }

    /// <summary>
    /// Core Method used to associate a Class with this item.
    /// </summary>
    /// <param name="classDefinitionID">Integer ClassDefinitionID</param>
    public void RemoveAppliedClass(int classDefinitionID)
    {
      appliedClasses.Remove(classDefinitionID);
    }
    
    /// <summary>
    /// Ensures that the order of the Applied Classes array matches the order of the ClassValues
    /// builders contained in the builder list and the SortIndex of the builders. This allows
    /// the Data Store specific builders to update the AppliedClasses order.
    /// </summary>
    /// <param name="builderList">ArrayList of IClassValueBuilders.</param>
    public void FixupAppliedClassOrder(ArrayList builderList)
    {
      AppliedClassInfo aci;
      foreach(IClassValueBuilder cvb in builderList)
      {
        // Builders whose class is not in appliedClasses are skipped. Their order is not recorded.
        aci = (AppliedClassInfo)appliedClasses[cvb.ClassDefinitionID];
        if (aci != null)
        {
          aci.SortIndex = cvb.SortIndex;
        }
      }
      
      // Since the Order has changed, we want to remove the classValuesID so that the
      // CreateIDs methods will get called in the case where a new Derived ClassValue is later
      // added.
      classValuesID = 0;
    }

    /// <summary>
    /// Core Method to Get and Set the ClassValuesID.
    /// </summary>
    public int ClassValuesID
    {
      get
      {
	      return classValuesID;
      }
      set
      {
        classValuesID = value;
      }
    }
    
    /// <summary>
    /// Clear Persistent Information
    /// </summary>
    public override void Clear()
    {
      base.Clear();
      appliedClasses.Clear();
      classValuesLoaded = false;
      classValues.Clear();
      classValueDataCacheBuilder.Clear();
      classValuesID = 0;      
    }

    /// <summary>
    /// Clear Time Based Data
    /// </summary>
    public override void ClearTimedData()
    {
      base.ClearTimedData();
      appliedClasses.Clear();
      classValuesLoaded = false;
      classValues.Clear();
      classValueDataCacheBuilder.Clear();
      classValuesID = 0;      
    }

    /// <summary>
    /// Copy Information from the supplied item into this item.
    /// </summary>
    /// <param name="item">IIdentity object to copy.</param>
    public override void Copy(IIdentity item)
    {
      base.Copy(item);
      
      if (item is IClassedItem)
      {
        classValuesLoaded = false;
        // The data cache is rebuilt from the source item's class value data, and classValuesLoaded
        // is cleared, so the value collection reloads from that data on next access.
        classValueDataCacheBuilder = new ClassValueDataCacheBuilder(this, ((ClassedItem)item).ClassValueData);
		    classValuesID = ((ClassedItem)item).ClassValuesID;
		    
        int i = 0;
        foreach (int classDefID in ((IClassedItem)item).AppliedClasses)
        {
			    // The sort index is taken from the position in the source's ordered AppliedClasses
			    // array, so the copy keeps the same class order. Add throws on a duplicate ID if
			    // this builder already holds that class.
			    appliedClasses.Add(classDefID, new AppliedClassInfo(classDefID, i++));
        }
      }
    }

    /// <summary>
    /// Create ID values. This is called from the save method in Builders.
    /// </summary>
    protected override void CreateIDs()
    {
      base.CreateIDs();
      
      // Create the ID values.
      if (this.classValuesID == 0)
      {
      	// A class-values ID is created only when there are values to store and no ID exists yet. A
      	// zero ID with no values stays zero.
      	if (this.ClassValues.HasClassValues)
      	{
		      classValuesID = CreateID(typeof(IClassValue));
      	}
      }
    }
    
    /// <summary>
    /// This method returns a Modifyable Class Value Collection
    /// </summary>
    public IClassValueCollectionBuilder ClassValues
    {
      get
      {
        return GetClassValuesCollection();
      }
    }
    
    /// <summary>
    /// This method loads the Persistent Class values and returns
    /// a Modifyable Class Value Collection
    /// </summary>
    private IClassValueCollectionBuilder GetClassValuesCollection()
    {
    	//
    	// We will only load the values once.
    	//
      if (!classValuesLoaded)
      {
        // The work is done on a copy of appliedClasses. That way, classes found only in the data
        // cache are ordered without being recorded as applied classes on the item.
        Hashtable h = new Hashtable(this.appliedClasses);
				// Find out how many applied classes there were.
    		int nextClsIndex = h.Count;
		    Hashtable cvc = this.classValueDataCacheBuilder.ClassValuesCache;
		    foreach(int classDefinitionId in cvc.Keys)
		    {
          // When classes have been applied explicitly, cache entries for any other class are
          // ignored. When no classes are applied, every cached class is loaded.
          if ((appliedClasses.Count == 0) || appliedClasses.Contains(classDefinitionId))
          {
				    if (!this.classValues.Contains(classDefinitionId) && !h.Contains(classDefinitionId))
				    {
					    h.Add(classDefinitionId, new AppliedClassInfo(classDefinitionId, nextClsIndex++));
				    }
          }
		    }
		    
		    // Now Iterate the appliedClasses hashtable
		    // so we can add the class values in order:
		    ArrayList ordCls = new ArrayList(h.Values);
		    // The sort relies on AppliedClassInfo ordering itself, presumably by SortIndex. Values
		    // are then added in priority order.
		    ordCls.Sort();
            foreach (AppliedClassInfo aci in ordCls)
            {
			      if (!this.classValues.Contains(aci.ClassDefinitionID)) 
			      {
			    		// Values are added in sorted order, so the order of the collection follows
			    		// the sort index.
			    		this.classValues.Add(aci.ClassDefinitionID, true);
			      }
            }
		    // The loaded flag is set only after every value is added. Each AddDataEntry overload
		    // clears it again, so new cache data forces a reload on next access.
		    classValuesLoaded = true;
      }
      return this.classValues;
    }

    /// <summary>
    /// This method is used to find the ClassValues which allow modification of data.
    /// </summary>
    /// <param name="path">Dot delimited ClassDefinition & ClassAttriubte path.</param>
    /// <returns>A ClassValueBuilder Base.</returns>
    public IClassValueBuilderBase ClassAttributeValueFind(string path)
    {
    	return ClassAttributeValueFind(path, false);
    }
    
    /// <summary>
    /// Walks a dotted path such as "Cls.Attr[2].Sub". The first component names the class
    /// definition, and each later component steps into an attribute. A "[n]" suffix selects array
    /// element n by setting the Index of the array builder, which changes the state of that
    /// builder. The return value is the builder for the last component.
    /// </summary>
    protected IClassValueBuilderBase ClassAttributeValueFind(string path, bool allowNullReturn)
    {
      int classDefintionID = 0;
      IClassDefinition cDef = null;
      IClassValueBuilderBase cvbb = null;
    	
    	// Split the name up into components delimited by '.':
    	string[] comp = ReflectedAccessUtils.SplitValueName(path);
      // The class definition is looked up by name through the query processor. An unknown name
      // always throws, even when allowNullReturn is true.
      ITypeQualifiedName classDefTypeQualifiedName = new TypeQualifiedName(typeof(IClassDefinition), comp[0]);
      cDef = (IClassDefinition)QueryProcessor.Find(classDefTypeQualifiedName);
      
      if (cDef != null)
      {
        classDefintionID = cDef.ID;
      }
      else 
      {
   			throw LogHelper.Throwing(diagnosticLog,Level.Info,
   				null,	"ClassAttributeValueFind",
   				new InvalidOperationException("Class Definition Not Found. '" + classDefTypeQualifiedName.Name + "'"));
      } 
      
      // Obtain the Class Value Builder
      if (this.ClassValues.Contains(classDefintionID))
      {
				IClassValueBuilder cvb = this.ClassValues.Modify(classDefintionID);
				string nextName = comp[0];
				for (int i = 1; i < comp.Length; i++)
				{
					nextName = nextName + "." + comp[i];
					
					// Determine if the value has an Array Specifier
					string nextComp;
					int idx;
					int startIdx = comp[i].IndexOf("[");
					int endIdx = comp[i].IndexOf("]");
					// The index is parsed only when a "]" follows a "[". A component without one
					// uses the whole text as the attribute name and leaves the element selection
					// unchanged.
					if ((startIdx >= 0) && (endIdx > startIdx))
					{
						nextComp = comp[i].Substring(0, startIdx);
						try
						{
							// InvariantCulture keeps index parsing independent of the current
							// culture. Text that is not an integer, or an empty "[]", throws
							// InvalidOperationException.
							idx = int.Parse(comp[i].Substring(startIdx+1, endIdx-startIdx-1), System.Globalization.CultureInfo.InvariantCulture);
						}
						catch (Exception e)
						{
   							throw LogHelper.Throwing(diagnosticLog,Level.Info,
   								null,	"ClassAttributeValueFind",
   								new InvalidOperationException("Invalid Class Attribute Value index value. '" + nextName + "'", e));
						} 
					}
					else 
					{
						nextComp = comp[i];
						idx = -1;
					}
					
					// Get the class attribute value builder:
					cvbb = cvb.ClassAttributeValues.Find(nextComp);
					if (cvbb != null)
					{
						// Setup the index if it is specified:
						if (idx >= 0)
						{
							if (cvbb is IClassAttributeValueArrayBuilder)
							{
								((IClassAttributeValueArrayBuilder)cvbb).Index = idx;
							}
							else if (cvbb is IClassValueArrayBuilder)
							{
								((IClassValueArrayBuilder)cvbb).Index = idx;
							}
							else
							{
		   						throw LogHelper.Throwing(diagnosticLog,Level.Info,
		   							null,	"ClassAttributeValueFind",
		   							new InvalidOperationException("Class Attribute Value '" + nextName + "' is not an array."));
							}
						}
					}
					else 
					{
   						throw LogHelper.Throwing(diagnosticLog,Level.Info,
   							null,	"ClassAttributeValueFind",
   							new InvalidOperationException("Class Attribute Value Not Found. '" + nextComp + "'"));
					}
					
					// Update the cvb for the next iteration
					if (cvbb is IClassValueBuilder)
					{
						cvb = (IClassValueBuilder)cvbb;
					}
				} // next i
      }
			else if (allowNullReturn == false)
			{
   			// When the class has no values on this item and allowNullReturn is true, null is
   			// returned instead of throwing.
   			throw LogHelper.Throwing(diagnosticLog,Level.Info,
   				null,	"ClassAttributeValueFind",
   				new InvalidOperationException("Class Values for ClassDefinition '" + classDefTypeQualifiedName.Name + "' have not been added to this item."));
			}
    	
    	return cvbb;
    }

    /// <summary>
    /// Internal method used to create a ClassValueCollection.
    /// </summary>
    /// <param name="classedItem">ClassedItem</param>
    /// <returns>ClassValueCollection</returns>
  	public IClassValueCollection CreateClassValueCollection(ClassedItem classedItem) 
    {
      object retVal = new ClassValueCollection(classedItem);
      return (IClassValueCollection)retVal;
    }    

    /// <summary>
    /// Internal method used to create a ClassValueDataCache
    /// </summary>
    /// <returns>ClassValueDataCache</returns>  	
  	public IClassValueDataCache  CreateDataCache()
    {
    	return this.classValueDataCacheBuilder.CreateDataCache();
    }
    
    /// <summary>
    /// ClassValues Cache
    /// </summary>
    public Hashtable ClassValuesCache
    {
      get { return this.classValueDataCacheBuilder.ClassValuesCache; }
    }

    /// <summary>
    /// Clears out the Current Data for the Indicated Class Definition Path
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    public void ClearDataEntries(int classDefinitionID)
    {
      classValueDataCacheBuilder.ClearDataEntries(classDefinitionID);
    }

    /// <summary>
    /// Clears out the Current Data for the Indicated Class Definition Unique ID and below.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    public void ClearDataEntries(int classDefinitionID, int uniqueID)
    {
      classValueDataCacheBuilder.ClearDataEntries(classDefinitionID, uniqueID);
    }

    /// <summary>
    /// Clears out the Current Data for the Indicated Class Attribute and below.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    public void ClearDataEntries(int classDefinitionID, int uniqueID, long parentHashCode)
    {
      classValueDataCacheBuilder.ClearDataEntries(classDefinitionID, uniqueID, parentHashCode);
    }

    /// <summary>
    /// Clears out the Current Data for the Indicated Class Attribute Array Element and below.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    /// <param name="arrayIndex"></param>
    public void ClearDataEntries(int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex)
    {
      classValueDataCacheBuilder.ClearDataEntries(classDefinitionID, uniqueID, parentHashCode, arrayIndex);
    }

    /// <summary>
    /// Adds the dat to the data cache for the given settings.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    public void AddDataEntry(int classDefinitionID)
    {
      // Invalidate the Value Collection:
      this.classValuesLoaded = false;
      classValueDataCacheBuilder.AddDataEntry(classDefinitionID);
    }

    /// <summary>
    /// Adds the data entry with the given value and UomID to the ClassValues Cache.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    /// <param name="valueItem">Data Value.</param>
    /// <param name="uomID">Unit of Measure ID to indicate the Unit of the data stored.</param>
    public void AddDataEntry(int classDefinitionID, int uniqueID, long parentHashCode, object valueItem, int uomID)
    {
      // Invalidate the Value Collection:
      this.classValuesLoaded = false;
      classValueDataCacheBuilder.AddDataEntry(classDefinitionID, uniqueID, parentHashCode, valueItem, uomID);
    }

    /// <summary>
    /// Adds the dat to the data cache for the given settings.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    /// <param name="arrayIndex"></param>
    /// <param name="valueItem"></param>
    /// <param name="uomID">Unit of Measure ID to indicate the Unit of the data stored.</param>
    public void AddDataEntry(int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex, object valueItem, int uomID)
    {
      // Invalidate the Value Collection:
      this.classValuesLoaded = false;
      classValueDataCacheBuilder.AddDataEntry(classDefinitionID, uniqueID, parentHashCode, arrayIndex, valueItem, uomID);
    }

    /// <summary>
    /// Replaces the dat in the data cache for the given settings.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    /// <param name="valueItem"></param>
    public void ReplaceDataEntry(int classDefinitionID, int uniqueID, long parentHashCode, object valueItem)
    {
      classValueDataCacheBuilder.ReplaceDataEntry(classDefinitionID, uniqueID, parentHashCode, valueItem);
    }

    /// <summary>
    /// Replaces the dat in the data cache for the given settings.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    /// <param name="arrayIndex"></param>
    /// <param name="valueItem"></param>
    public void ReplaceDataEntry(int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex, object valueItem)
    {
      classValueDataCacheBuilder.ReplaceDataEntry(classDefinitionID, uniqueID, parentHashCode, arrayIndex, valueItem);
    }

    /// <summary>
    /// Replaces the UomID value in the data cache for the given settings.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    /// <param name="uomID">Unit of Measure ID to indicate the Unit of the data stored.</param>
    public void ReplaceUomID(int classDefinitionID, int uniqueID, long parentHashCode, int uomID)
    {
      classValueDataCacheBuilder.ReplaceUomID(classDefinitionID, uniqueID, parentHashCode, uomID);
    }

    /// <summary>
    /// Replaces the UomID value in the data cache for the given settings.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    /// <param name="arrayIndex"></param>
    /// <param name="uomID">Unit of Measure ID to indicate the Unit of the data stored.</param>
    public void ReplaceUomID(int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex, int uomID)
    {
      classValueDataCacheBuilder.ReplaceUomID(classDefinitionID, uniqueID, parentHashCode, arrayIndex, uomID);
    }

    /// <summary>
    /// Returns the data from the data cache for the given settings.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    public object GetDataEntry(int classDefinitionID, int uniqueID, long parentHashCode)
    {
      return classValueDataCacheBuilder.GetDataEntry(classDefinitionID, uniqueID, parentHashCode);
    }

    /// <summary>
    /// Returns the data from the data cache for the given settings.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    /// <param name="arrayIndex"></param>
    public object GetDataEntry(int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex)
    {
      return classValueDataCacheBuilder.GetDataEntry(classDefinitionID, uniqueID, parentHashCode, arrayIndex);
    }

    /// <summary>
    /// Returns the UomID from the data cache for the given settings.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    public int GetUomID(int classDefinitionID, int uniqueID, long parentHashCode)
    {
      return classValueDataCacheBuilder.GetUomID(classDefinitionID, uniqueID, parentHashCode);
    }

    /// <summary>
    /// Returns the UomID from the data cache for the given settings.
    /// </summary>
    /// <param name="classDefinitionID">Class Definition ID.</param>
    /// <param name="uniqueID">Class Definition Unique ID.</param>
    /// <param name="parentHashCode">Class Definition Parent Hashcode.</param>
    /// <param name="arrayIndex"></param>
    public int GetUomID(int classDefinitionID, int uniqueID, long parentHashCode, int arrayIndex)
    {
      return classValueDataCacheBuilder.GetUomID(classDefinitionID, uniqueID, parentHashCode, arrayIndex);
    }

    /// <summary>
    /// Internal method used by Algorithms to create a ClassValueMetaData in the Resolve cycle of item processing.
    /// </summary>
    /// <param name="query">Enterprise Identifier.</param>
    /// <returns>ClassValueMetaData</returns>
    public IClassValueMetaDataBuilder CreateClassValueMetaDataBuilder(IIdentifier query)
    {
    	return new ClassValueMetaData(this, query);
    }
    
    /// <summary>
    /// Internal method used by Algorithms to add class value meta data for the resolve cycle of item processing.
    /// </summary>
    /// <param name="classValueMetaData">ClassValueMetaData</param>
    public void AddClassValueMetaData(IClassValueMetaData classValueMetaData)
    {
      classValueMetadataList.Add(classValueMetaData);
    }
    
    /// <summary>
    /// Indicates if this builder is unresolved.
    /// </summary>
    protected override bool IsBuilderUnresolved
    {
      get 
      {
      	// Any class value metadata still waiting to be resolved marks the builder unresolved,
      	// whatever the base class reports.
      	if (classValueMetadataList.Count > 0) { return true; }
        return base.IsBuilderUnresolved;
      }
    }
    
    /// <summary>
    /// Clear the Unresolved Data
    /// </summary>
    public override void ClearUnresolvedData()
    {
      base.ClearUnresolvedData();
      classValueMetadataList.Clear();
    }
    
    /// <summary>
    /// This method resolves Persistent Properties
    /// </summary>
    /// <param name="resolveStatus">BuilderResolveStatus</param>
    /// <param name="resolveContext">BPRepositoryBase</param>
    protected override void ResolveBuilderData(BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
    {
      base.ResolveBuilderData(resolveStatus, resolveContext);
      ResolveClassValueMetaData(resolveStatus, resolveContext);
    }    
    
    /// <summary>
    /// This method resolves the pending Class Value meta data.
    /// </summary>
    /// <param name="resolveStatus">BuilderResolveStatus</param>
    /// <param name="resolveContext">Resolve Context</param>
    private void ResolveClassValueMetaData(BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
    {
      // The loop runs over a snapshot because resolved entries are removed from
      // classValueMetadataList during it. Entries that fail stay in the list for a later resolve
      // pass.
      ArrayList cvmdList = new ArrayList(classValueMetadataList);
      foreach(IClassValueMetaData cvmd in cvmdList)
      {
        if (ResolveClassValueMetaData(resolveStatus, resolveContext, cvmd) == true)
        {
          classValueMetadataList.Remove(cvmd);
        }
      }
    }
    
    private bool ResolveClassValueMetaData(BuilderResolveStatus resolveStatus, IResolveContext resolveContext, IClassValueMetaData cvmd)
    {
      bool retVal = true;
      // Resolve Class Definition ID, Contained Value Builder, and Manipulated Values:
      try
      {
      	// ID of the classDefinition:
      	int cdId = resolveContext.GetIDForIdentifier(cvmd.Query);
      	// The ID must be positive. Zero or a negative value means the class definition was not
      	// found.
      	if (cdId > 0)
      	{
      		// Find or Create the item
      		if (cvmd.DeleteAppliedClass == true)
      		{
		      	// Deleting only detaches the class from appliedClasses. Class values and cached
		      	// data for it are left in place.
		      	this.RemoveAppliedClass(cdId);
            LogHelper.Debug(diagnosticLog, "ClassedItemBuilder",
              "ResolveClassValueMetaData", "Deleting Applied Class '{0}'.",
              cvmd.Query);      
      		}
      		else
      		{
            LogHelper.Debug(diagnosticLog, "ClassedItemBuilder",
              "ResolveClassValueMetaData", "Processing Class Values for '{0}'.",
              cvmd.Query);
            
	        	IClassValueBuilder cvb = null;
	        	if (this.ClassValues.Contains(cdId) == false)
	        	{
	            cvb = this.ClassValues.Add(cdId);
	          }
	          else 
	          {
	            cvb = this.ClassValues.Modify(cdId);
	          }
	        	
	        	if (cvb != null)
	        	{
			        retVal = ResolveClassAttributeValueMetaData(cvb, resolveStatus, resolveContext, cvmd);
	        	}
	        	else
	        	{
             	resolveStatus.AddError(String.Format("Error getting ClassValueBuilder for Class Definition '{0}'.", cvmd.Query));
             	retVal = false;
	        	}
      		}
      	}
      	else
      	{
          // A class that is missing but referred to by name is recorded as an unresolved
          // reference, so a later pass can try again. A missing class referred to in any other way
          // is an error.
          if (cvmd.Query is TypeQualifiedName)
          {
            resolveStatus.AddUnresolvedReference(cvmd.Query);
            retVal = false;              
          }
          else
          {
	           	resolveStatus.AddError(String.Format("Class Definition '{0}' not found.", cvmd.Query));
	          	retVal = false;
          }
      	}
        
      }  
      catch (Exception ex)
      {
        // Any exception is reported as a resolve error and counted as not resolved, so the
        // metadata entry is kept for retry.
        resolveStatus.AddError(String.Format("Caught exception while processing Class Definition '{0}'. Exception: {1}", cvmd.ClassName, ex.Message));
        retVal = false;
      }
      
      return retVal;
    }
    
    /// <summary>
    /// Applies the attribute metadata to the class value builder. Each kind of builder is handled
    /// in its own branch: attribute array, single attribute, class value array, and nested class
    /// value. It returns false if any attribute failed, but continues with the remaining
    /// attributes.
    /// </summary>
    private bool ResolveClassAttributeValueMetaData(IClassValueBuilder cvb, BuilderResolveStatus resolveStatus, IResolveContext resolveContext, IClassValueMetaData classValueMetaData)
    {
      bool retVal = true;
      IClassValueMetaData refClsMetaData = null;
      IClassValueBuilderBase cavb;
      string fullName = null;
      
      // For each class Attribute Value
      try
      {
	      foreach(IClassAttributeValueMetaData cavmd in classValueMetaData.ClassAttributeValueMetaData)
	      {
	      	fullName = cavmd.FullName;

					cavb = cvb.ClassAttributeValues.Find(cavmd.ClassAttributeName);
	        if (cavb != null)
	        {
	        	// ClassAttributeValueBuilderBase can be either a ClassAttributeValueBuilder, a ClassValueBuilder, a ClassAtributeValueArrayBuilder, or a ClassValueArrayBuilder:
	        	if (cavb is IClassAttributeValueArrayBuilder)
	        	{
	        		// Flatten out to an ArrayList of indexes with all values selected:
	        		ArrayList indexList = new ArrayList();
	        		IClassAttributeValueBuilder value;
	        		
							// Cast ClassAttributeValueBuilderBase to an ClassAttributeValueArrayBuilder
							IClassAttributeValueArrayBuilder cavArrayBuilder = (IClassAttributeValueArrayBuilder)cavb;
							
							// For Deletes we shouldn't be loading the value.
							if (cavmd.DeleteValue == false)
							{
								// See if we are suppose to set the array size.
								if (cavmd.ArraySize >= 0)
								{
								  // SetCapacity is applied before elements are selected, so
								  // UseIndex and append selection see the resized Count.
								  cavArrayBuilder.SetCapacity(cavmd.ArraySize);
								}

		            // Determine which elements we will be processing.
		            foreach(IClassAttributeValueMetaDataInstance cvmdInstance in cavmd.ClassAttributeValues)
		            {
									// The helper returns true on error. Elements are processed
									// only when it returns false and has filled indexList.
									if (GetClassAttributeValueIndexValues(fullName, cavArrayBuilder, cvmdInstance, indexList, resolveStatus, resolveContext) == false)
									{
		                foreach(int index in indexList)
		                {
		            			// Setting Index chooses the element that the next Value access
		            			// reads or writes. value is the same array builder, now pointed at
		            			// that element.
		            			cavArrayBuilder.Index = index;
		            			value = cavArrayBuilder;
		            			
		            			// Once we have finalized the Array and Index, we will process assigning the value according to the AssignmentPolicy or DeleteValue:
		            			if (cvmdInstance.ArrayAction == ArrayAction.Clear)
		            			{
			            			// this will clear the value
			            			value.Value = null;
		            			}
		            			else
		            			{
											    if (ConvertClassAttributeValue(value, resolveContext, resolveStatus, fullName, ((IClassValueBuilderBase)value).ClassAttributeDefinition.ValueType, cvmdInstance) == false)
											    {
												    retVal = false;
											    }
		            			} // if delete value 
		                } // next index
									} // If GetArrayIndexValues
		              else 
		              {
		              	retVal = false;
		              }
		            } // Next ClassAttributeValueMetaDataInstance
							} // if Delete Value
	        	} // if ClassAttributeValueArrayBuilder
	        	else if (cavb is IClassAttributeValueBuilder)
	        	{
	        		// Cast ClassAttributeValueBuilderBase to an ClassAttributeValueBuilder
	        		IClassAttributeValueBuilder cavBuilder = (IClassAttributeValueBuilder)cavb;
	        		IClassAttributeValueMetaDataInstance[] instances = cavmd.ClassAttributeValues;
              
							// For Deletes we shouldn't be loading the value.
							if (cavmd.DeleteValue == false)
							{
		        		// Process Value
		        		if (instances.Length == 0)
		        		{
		        			resolveStatus.AddError(String.Format("No value provided for ClassAttributeValue '{0}'.", cavmd.FullName));
		        			retVal = false;
		        		}
		        		else if (instances.Length == 1)
		        		{
								    if (ConvertClassAttributeValue(cavBuilder, resolveContext, resolveStatus, fullName, ((IClassValueBuilderBase)cavBuilder).ClassAttributeDefinition.ValueType, instances[0]) == false)
								    {
									    retVal = false;
								    }
		        		}
		        		else if (instances.Length > 1)
		        		{
		        			resolveStatus.AddError(String.Format("ClassAttributeValue '{0}' is not an array. There were '{1}' values were provided.", cavmd.FullName, instances.Length));
		        			retVal = false;
		        		}
	        		} // if Delete Value
	        	} // if ClassAttributeValueBuilder
	        	else if (cavb is IClassValueArrayBuilder)
	        	{
  						// Determine which elements we will be processing.
              if (cavmd.DeleteValue == false)
              {
          		  // Flatten out to an ArrayList of indexes with all values selected:
          		  ArrayList indexList = new ArrayList();
          		  IClassValueBuilder value;
          		
		            // Cast ClassValueBuilderBase to an ClassValueArrayBuilder
		            IClassValueArrayBuilder cvArrayBuilder = (IClassValueArrayBuilder)cavb;
		            
                // See if we are suppose to set the array size.
                if (cavmd.ArraySize >= 0)
                {
		              cvArrayBuilder.SetCapacity(cavmd.ArraySize);
                }
              
                foreach(IClassValueMetaData classValueMetaDataInstance in cavmd.ReferencedClasses)
                {
          				// Each referenced class metadata entry picks its own set of array
          				// elements. Every chosen element is then resolved recursively against that
          				// metadata.
          				if (GetClassValueIndexValues(fullName, cvArrayBuilder, classValueMetaDataInstance, indexList, resolveStatus, resolveContext) == false)
          				{
            				foreach(int index in indexList)
            				{
            					// Load the value for each selected index.
            					cvArrayBuilder.Index = index;
            					value = cvArrayBuilder;

	              			// Don't load the value if we are trying to delete
	              			if (classValueMetaDataInstance.ArrayAction != ArrayAction.Clear)
	              			{
		                		// This recursive call returns false if any nested attribute fails.
		                		// Deep nesting ends only where the metadata ends.
		                		if (ResolveClassAttributeValueMetaData(value, resolveStatus, resolveContext, classValueMetaDataInstance) == false)
		                		{
		                  		retVal = false;
		                		}
	              			}
	              		}
	              	}
              		else
              		{
              			retVal = false;
              		}
            	}
            } //  if DeleteValue
	        	} // if ClassValueArrayBuilder
	        	else if (cavb is IClassValueBuilder)
	        	{
	        		// Cast ClassValueBuilderBase to an ClassValueBuilder
	        		IClassValueBuilder cvBuilder = (IClassValueBuilder)cavb;
		        	refClsMetaData = cavmd.ReferencedClass;
              
              if (cavmd.DeleteValue == false)
              {
		        		if (ResolveClassAttributeValueMetaData(cvBuilder, resolveStatus, resolveContext, refClsMetaData) == false)
		        		{
		          		retVal = false;
		        		}
		          }
	        	}
	        	else
	        	{
              resolveStatus.AddError(String.Format("ClassAttributeValueBuilder Type MisMatch for ClassAttribute '{0}'. Expected a ClassAttributeValue builder but found a ClassValue builder.", fullName));
              retVal = false;
	        	}
	        }
	        else
	        {
            resolveStatus.AddError(String.Format("ClassAttributeValueBuilder for ClassAttribute '{0}' not found.", fullName));
            retVal = false;
	        }
	      }
      }
      catch (Exception ex)
      {
        // Unlike the class-level handler, this message uses the whole exception text, stack trace
        // included, not only ex.Message.
        resolveStatus.AddError(String.Format("Caught exception while processing '{0}'. Exception: {1}", fullName, ex));
        retVal = false;
      }
      
      return retVal;
    }
    
    /// <summary>
    /// Fills indexList with the elements of a class value array picked by the selection policy. It
    /// returns true when an error was reported, and false when indexList holds at least one index.
    /// </summary>
    private bool GetClassValueIndexValues(string fullName, IClassValueArrayBuilder cvab, IClassValueMetaData cvmd, ArrayList indexList, BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
    {
    	bool retVal = false;
    	
      indexList.Clear();
      
      if (cvmd.ArraySelectionPolicy == ClassValueArraySelectionPolicy.MatchAll)
      {
        // MatchAll with no selection value picks every existing element. An empty array then gives
        // no index and becomes an error below.
        if (String.IsNullOrEmpty(cvmd.ArraySelectionValue))
        {
		  	for (int i = 0; i < cvab.Count; i++)
		  	{
		  		indexList.Add(i);
		  	}
        }
        else 
        {
	        // Find all values with matching selection value
	        retVal = FindClassValue(fullName, cvab, cvmd, indexList, resolveStatus, resolveContext);
        }
      }
      else if (cvmd.ArraySelectionPolicy == ClassValueArraySelectionPolicy.MatchFirst)
      {
        // Find first value with matching selection value
        retVal = FindClassValue(fullName, cvab, cvmd, indexList, resolveStatus, resolveContext);
      }
      else if (cvmd.ArraySelectionPolicy == ClassValueArraySelectionPolicy.MatchUnique)
      {
        // Find unique value with matching selection value
        retVal = FindClassValue(fullName, cvab, cvmd, indexList, resolveStatus, resolveContext);
      }
      else if (cvmd.ArraySelectionPolicy == ClassValueArraySelectionPolicy.UseIndex)
      {
        // UseIndex grows the array so that the requested index exists. With Count 2 and index 4,
        // the capacity becomes 5.
        if (cvab.Count <= cvmd.ArraySelectionIndex)
        {
          cvab.SetCapacity(cvmd.ArraySelectionIndex + 1);
        }
        
        indexList.Add(cvmd.ArraySelectionIndex);
      }
      else if ((cvmd.ArrayAction != ArrayAction.Clear) && (cvmd.ArrayAction != ArrayAction.SelectedElements))
      {
        int nextIndex = cvab.Count;
        cvab.SetCapacity(nextIndex + 1);
        indexList.Add(nextIndex);
      }
      else
      {
        resolveStatus.AddError(String.Format("ClassAttributeValue '{0}': Unsupported ArraySelectionPolicy '{1}' for ArrayAction of '{2}'.", fullName, cvmd.ArraySelectionPolicy, cvmd.ArrayAction));
        retVal = true;
      }
      
      // Every selection that succeeds must pick at least one element. An empty match is reported
      // as an error, not treated as doing nothing.
      if (retVal == false)
      {
      	// If we don't have a new value, we still have to have at least one element
      	// to work on.
      	if (indexList.Count == 0)
      	{
          resolveStatus.AddError(String.Format("ClassAttributeValue '{0}': No array element was selected with the Selection Policy '{1}' and Selection Value '{2}'.", fullName, cvmd.ArraySelectionPolicy, cvmd.ArraySelectionValue));
          retVal = true;
      	}
      }
      
      return retVal;
    }
    
    /// <summary>
    /// Compares the ArraySelectionKey attribute of each element with ArraySelectionValue as a
    /// string. A null value matches only an empty or missing selection value. It returns true on
    /// error, and then adds no matches.
    /// </summary>
    private bool FindClassValue(string fullName, IClassValueArrayBuilder cvab, IClassValueMetaData cvmd, ArrayList indexList, BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
    {
    	int i = 0;
    	bool foundError = false;
    	ArrayList matches = new ArrayList();
    	
      foreach(IClassValueBuilder cvb in cvab)
      {
        IClassValueBuilderBase labb = cvb.ClassAttributeValues.Find(cvmd.ArraySelectionKey);
        if (labb != null)
        {
          if (labb is IClassAttributeValueBuilder)
          {
            IClassAttributeValueBuilder lavb = (IClassAttributeValueBuilder)labb;
	          // Value.ToString() is compared ordinally with the selection text, so formatting
	          // matters. For example, 1.0 is written as "1" and does not match "1.0".
	          if (((lavb.Value == null) && String.IsNullOrEmpty(cvmd.ArraySelectionValue)) || ((lavb.Value != null) && (lavb.Value.ToString() == cvmd.ArraySelectionValue)))
	          {
	            if (matches.Count == 0)
	            {
	              matches.Add(i);
	              if (cvmd.ArraySelectionPolicy == ClassValueArraySelectionPolicy.MatchFirst)
	              {
	                break;
	              }
	            }
	            else if (cvmd.ArraySelectionPolicy == ClassValueArraySelectionPolicy.MatchUnique)
	            {
	              resolveStatus.AddError(String.Format("ClassAttributeValue '{0}': Array Selection Policy is set to Unique. The same value was found at index '{1}' and '{2}'.", fullName, matches[0], i));
                foundError = true;
	            }
	            else 
	            {
	            	matches.Add(i);
	            }
	          }
          }
          else 
          {
	          resolveStatus.AddError(String.Format("ClassAttributeValue '{0}': The ArraySelectionKey '{1}' specified a ClassAttributeValueBuilder type '{2}' which is not a supported Selection Key type.", fullName, cvmd.ArraySelectionKey, labb.GetType()));
            foundError = true;
          }
          
          // i counts only elements that have the key attribute. An element without the key is an
          // error, so on success i equals the element index.
          i++;  
        }
        else 
        {
          resolveStatus.AddError(String.Format("ClassAttributeValue '{0}': ClassAttributeValueBuilder for SelectionKey '{1}' not found.", fullName, cvmd.ArraySelectionKey));
          foundError = true;
        } 
      } // foreach
      
      if (foundError == false)
      {
      	indexList.AddRange(matches);
      }
      
      return foundError;
    }
    
    /// <summary>
    /// Does the same as GetClassValueIndexValues for arrays of plain attribute values. Here each
    /// element's own value is compared, not a key attribute.
    /// </summary>
    private bool GetClassAttributeValueIndexValues(string fullName, IClassAttributeValueArrayBuilder cavab, IClassAttributeValueMetaDataInstance cavmdi, ArrayList indexList, BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
    {
    	bool retVal = false;
    	
      indexList.Clear();
      
      if (cavmdi.ArraySelectionPolicy == ClassValueArraySelectionPolicy.MatchAll)
      {
        if (String.IsNullOrEmpty(cavmdi.ArraySelectionValue))
        {
		  	for (int i = 0; i < cavab.Count; i++)
		  	{
		  		indexList.Add(i);
		  	}
        }
        else 
        {
	        // Find all values with matching selection value
	        retVal = FindClassAttributeValue(fullName, cavab, cavmdi, indexList, resolveStatus, resolveContext);
        }
      }
      else if (cavmdi.ArraySelectionPolicy == ClassValueArraySelectionPolicy.MatchFirst)
      {
        // Find first value with matching selection value
        retVal = FindClassAttributeValue(fullName, cavab, cavmdi, indexList, resolveStatus, resolveContext);
      }
      else if (cavmdi.ArraySelectionPolicy == ClassValueArraySelectionPolicy.MatchUnique)
      {
        // Find unique value with matching selection value
        retVal = FindClassAttributeValue(fullName, cavab, cavmdi, indexList, resolveStatus, resolveContext);
      }
      else if (cavmdi.ArraySelectionPolicy == ClassValueArraySelectionPolicy.UseIndex)
      {
        // UseIndex grows the array so that the requested index exists, for example index 4 gives
        // capacity 5.
        if (cavab.Count <= cavmdi.ArraySelectionIndex)
        {
          cavab.SetCapacity(cavmdi.ArraySelectionIndex + 1);
        }
        
        indexList.Add(cavmdi.ArraySelectionIndex);
      }
      else if ((cavmdi.ArrayAction != ArrayAction.Clear) && (cavmdi.ArrayAction != ArrayAction.SelectedElements))
      {
        // Appends one element at index Count, giving the value being added somewhere to go.
        int nextIndex = cavab.Count;
        cavab.SetCapacity(nextIndex + 1);
        indexList.Add(nextIndex);
      }
      else
      {
        resolveStatus.AddError(String.Format("ClassAttributeValue '{0}': Unsupported ArraySelectionPolicy '{1}' for ArrayAction of '{2}'.", fullName, cavmdi.ArraySelectionPolicy, cavmdi.ArrayAction));
        retVal = true;
      }
      
      if (retVal == false)
      {
      	// If we don't have a new value, we still have to have at least one element
      	// to work on.
      	if (indexList.Count == 0)
      	{
          resolveStatus.AddError(String.Format("ClassAttributeValue '{0}': No array element was selected with the Selection Policy '{1}' and Selection Value '{2}'.", fullName, cavmdi.ArraySelectionPolicy, cavmdi.ArraySelectionValue));
          retVal = true;
      	}
      }
      
      return retVal;
    }
    
    /// <summary>
    /// Matches each element's own value against ArraySelectionValue as a string. A null value
    /// matches only an empty selection value. It returns true if a duplicate was found under
    /// MatchUnique, and in that case no matches are added.
    /// </summary>
    private bool FindClassAttributeValue(string fullName, IClassAttributeValueArrayBuilder cavab, IClassAttributeValueMetaDataInstance cavmdi, ArrayList indexList, BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
    {
    	int i = 0;
    	bool foundError = false;
    	ArrayList matches = new ArrayList();
    	
      foreach(IClassAttributeValueBuilder cvb in cavab)
      {
          if (((cvb.Value == null) && String.IsNullOrEmpty(cavmdi.ArraySelectionValue)) || ((cvb.Value != null) && (cvb.Value.ToString() == cavmdi.ArraySelectionValue)))
          {
            if (matches.Count == 0)
            {
              matches.Add(i);
              if (cavmdi.ArraySelectionPolicy == ClassValueArraySelectionPolicy.MatchFirst)
              {
                break;
              }
            }
            else if (cavmdi.ArraySelectionPolicy == ClassValueArraySelectionPolicy.MatchUnique)
            {
              resolveStatus.AddError(String.Format("ClassAttributeValue '{0}': Array Selection Policy is set to Unique. The same value was found at index '{1}' and '{2}'.", fullName, matches[0], i));
              foundError = true;
            }
            else 
            {
            	matches.Add(i);
            }
          }
        
        i++;  
      } // foreach
      
      if (foundError == false)
      {
      	indexList.AddRange(matches);
      }
      
      return foundError;
    }    
    
    /// <summary>
    /// Converts the serialized value of the meta data instance into the class attribute value.
    /// </summary>
    /// <returns>True if the value was converted.</returns>
    private bool ConvertClassAttributeValue(IClassAttributeValueBuilder cavb, IResolveContext resolveContext, BuilderResolveStatus resolveStatus, string fullName, Type valueType, IClassAttributeValueMetaDataInstance cavmdi)
    {
      bool retVal = true;
      
      try
      {
        if (valueType == typeof(IIdentifier))
        {
          Type typeFromString = null;
          // An explicit item type takes priority over the attribute's category. One of the two is
          // required to build the identifier.
          if (!String.IsNullOrEmpty(cavmdi.ValueIdentifierItemType))
          {
            typeFromString = LookupItemType(cavmdi.ValueIdentifierItemType);
            if (typeFromString == null)
            {
              resolveStatus.AddError(String.Format("ClassAttributeValue '{0}' is an Identifier. The IdentifierItemType '{1}' could not be converted to an ItemType.", fullName, cavmdi.ValueIdentifierItemType));
              retVal = false;              
            }
          }
          else
          {
            // If we have ClassAttribute Category, we can get the Identifier Type from the Category:
            ICategory category = ((IClassValueBuilderBase)cavb).ClassAttributeDefinition.ValueCategory;
            if (category != null)
            {
              typeFromString = category.CategorizedType;
            }
            
            if (typeFromString == null)
            {
              resolveStatus.AddError(String.Format("ClassAttributeValue '{0}' is an Identifier. Either the ClassAttribute ValueCategory needes to be defined or the 'ValueIdentifierItemType' is required for Identifiers.", fullName));
              retVal = false;                            
            }
          }
            
          if (typeFromString != null)
          {
            if (!String.IsNullOrEmpty(cavmdi.ValueString))
            {
              IRepositoryItem ritem;
              IIdentifier identifier;
	            // A missing ValueIdentifierType means lookup by name. The only other form allowed
	            // is "ID", which parses the string as an integer.
	            if (String.IsNullOrEmpty(cavmdi.ValueIdentifierType) || (cavmdi.ValueIdentifierType == "Name"))
	            {
	            	identifier = new TypeQualifiedName(typeFromString, cavmdi.ValueString);
	              ritem = (IRepositoryItem)resolveContext.Find(identifier);
	              
	              if (ritem != null)
	              {
	                cavb.Value = ritem.CreateIdentifier();
	              }
	              else 
	              {
	                // A missing target is recorded as an unresolved reference instead of an error,
	                // so a later resolve pass can find items that are imported later.
	                resolveStatus.AddUnresolvedReference(identifier);
	                retVal = false;
	              }
	            }
	            else
	            {
	            	if (cavmdi.ValueIdentifierType == "ID")
	            	{
	            		// Try to load the item:
	            		identifier = new TypeQualifiedIdentifier(typeFromString, System.Xml.XmlConvert.ToInt32(cavmdi.ValueString));
	                ritem = (IRepositoryItem)resolveContext.Find(identifier);
	                
	                if (ritem != null)
	                {
		                cavb.Value = ritem.CreateIdentifier();
	                }
	                else 
	                {
	                  resolveStatus.AddUnresolvedReference(identifier);
	                  retVal = false;
	                }
	              }
	              else 
	              {
	              	resolveStatus.AddError(String.Format("ClassAttributeValue '{0}' is an Identifier. The ValueIdentifierType '{1}' is not a supported Identifier Type.", fullName, cavmdi.ValueIdentifierType));
	                retVal = false;	              	
	              }
	            }
            }
            else 
            {
              resolveStatus.AddError(String.Format("ClassAttributeValue '{0}' is an Identifier. The 'ValueString' is required for Identifiers.", fullName));
              retVal = false;                
            }
          }
        }
        else if (valueType == typeof(IUriValue))
        {
        	// An invalid or relative URI string makes the Uri constructor throw. The catch below
        	// reports it as a conversion error.
        	cavb.Value = new Uri(cavmdi.ValueString);	
        }
        else if (valueType == typeof(IUriContextValue))
        {
        	cavb.Value = new Belnelia.Enterprise.Repository.UriContextValue(null, cavmdi.ValueString);
        }
        else if (valueType == typeof(IUriNavigateValue))
        {
        	cavb.Value = new Belnelia.Enterprise.Repository.UriNavigateValue(null, cavmdi.ValueString);
        }
        else if (typeof(IDynamicDefinition).IsAssignableFrom(valueType))
        {
        	Type dynamicDataValueType = null;
	    		DynamicDefinitionBuilder ddb = new DynamicDefinitionBuilder();
	    		ddb.DataReferenceString = cavmdi.ValueString;
        	// Only the string, integer and double dynamic types are supported. Any other kind is
        	// an error, but the source checks below still run so that all problems are reported.
        	if (valueType == typeof(IDynamicDefinitionString))
        	{
        		dynamicDataValueType = typeof(string);
        	}
        	else if (valueType == typeof(IDynamicDefinitionInteger))
        	{
        		dynamicDataValueType = typeof(Int32);
        	}
        	else if (valueType == typeof(IDynamicDefinitionDouble))
        	{
        		dynamicDataValueType = typeof(double);
        	}
        	else 
        	{
	        	resolveStatus.AddError(String.Format("ClassAttribteValue '{0}' has an unsupported DynamicDefinition type '{1}'.", fullName, valueType));
	        	retVal = false;
        	}

        	// A dynamic data source is required. A missing one is an error, and a source that
        	// cannot be found by name is left unresolved for a later pass.
        	if (cavmdi.DynamicDataSourceIdentifier != null)
        	{
        		IRepositoryItem ritem = (IRepositoryItem)resolveContext.Find(cavmdi.DynamicDataSourceIdentifier);
        		if ( ritem != null) 
        		{
        			ddb.DynamicDataSourceDefinitionID = ritem.ID;
        		}
        		else 
        		{
	        		if (cavmdi.DynamicDataSourceIdentifier is ITypeQualifiedName)
		            {
            			resolveStatus.AddUnresolvedReference(cavmdi.DynamicDataSourceIdentifier);
		            }
		            else 
		            {
	        			resolveStatus.AddError(String.Format("DynamicDataSource specified by '{0}' used by ClassAttribteValue '{1}' not found.", cavmdi.DynamicDataSourceIdentifier, fullName));
		            }
	        		retVal = false;
        		}
        	}
        	else 
        	{
        		resolveStatus.AddError(String.Format("ClassAttribteValue '{0}': DynamicData class values require the DynamicDataSource element.", fullName));
        		retVal = false;
        	}
        		
        	// A sub source is optional. When one is given, it must resolve the same way as the
        	// main source.
        	if (cavmdi.DynamicDataSubSourceIdentifier != null)
        	{
        		IRepositoryItem ritem = (IRepositoryItem)resolveContext.Find(cavmdi.DynamicDataSubSourceIdentifier);
        		if ( ritem != null) 
        		{
        			ddb.SubDataSourceDefinitionID = ritem.ID;
        		}
        		else 
        		{
	        		if (cavmdi.DynamicDataSubSourceIdentifier is ITypeQualifiedName)
		            {
            			resolveStatus.AddUnresolvedReference(cavmdi.DynamicDataSubSourceIdentifier);
		            }
		            else 
		            {
	        			resolveStatus.AddError(String.Format("DynamicDataSubSource specified by '{0}' used by ClassAttribteValue '{1}' not found.", cavmdi.DynamicDataSubSourceIdentifier, fullName));
		            }
	        		retVal = false;
        		}
        	}

					// The dynamic value is assigned only when every check above passed, so a
					// partly resolved definition is never stored.
					if (retVal == true)
					{
		        ddb.ValueType = dynamicDataValueType;
		        cavb.Value = ddb.Create();	
					}
        }
        else if (valueType == typeof(double))
        {
        	// The unit of measure is optional for doubles. When one is given, it must resolve to a
        	// positive ID before the numeric value is parsed.
        	if (cavmdi.UnitOfMeasureIdentifier != null)
        	{
        		int uomID = resolveContext.GetIDForIdentifier(cavmdi.UnitOfMeasureIdentifier);
        		if ( uomID > 0) 
        		{
        			cavb.UnitOfMeasureID = uomID;
        		}
        		else 
        		{
	        		if (cavmdi.UnitOfMeasureIdentifier is TypeQualifiedName)
		            {
            			resolveStatus.AddUnresolvedReference(cavmdi.UnitOfMeasureIdentifier);
        		      retVal = false;
		            }
		            else 
		            {
	        			resolveStatus.AddError(String.Format("UnitOfMeasure specified by '{0}' used by ClassAttribteValue '{1}' not found.", cavmdi.UnitOfMeasureIdentifier, fullName));
	        		  retVal = false;
		            }
        		}
    		}
        	
        	// The number is still parsed and assigned when the unit failed to resolve. The false
        	// return keeps the metadata pending, so the unit is retried on a later pass.
        	cavb.Value = ClassAttributeValueBuilder.CreateDefaultValue(QueryProcessor, valueType, cavmdi.ValueString, true);
        }
        else
        {
          cavb.Value = ClassAttributeValueBuilder.CreateDefaultValue(QueryProcessor, valueType, cavmdi.ValueString, true);
        }
      }
      catch (Exception ex)
      {
		    // Any parse or constructor failure is turned into a resolve error, so one bad value
		    // does not stop the other attributes from being processed.
		    resolveStatus.AddError(String.Format("Error converting '{0}' into a value type of '{1}' for ClassAttribteValue '{2}'. Error: {3}.", cavmdi.ValueString, valueType, fullName, ex.Message));
		    retVal = false;
      }
      
      return retVal;
    }    
    
    protected override void WriteReflectedProperty(IReflectedPropertyWriteValue propertyWriteValue)
    {
      // Only names that start with "ClassValues" but continue with neither "." nor the end of the
      // string reach this branch, which means the "ClassValues(\"ClsName\").Attr" form. Plain
      // "ClassValues" and "ClassValues.x" fall through to the base writer.
      if (propertyWriteValue.PropertyName.StartsWith("ClassValues") && 
          !propertyWriteValue.PropertyName.StartsWith("ClassValues.") && 
          !(propertyWriteValue.PropertyName == "ClassValues"))
      {
        string[] propNodes = ReflectedAccessUtils.SplitValueName(propertyWriteValue.PropertyName);
        if (propNodes != null && propNodes.Length == 2)
        {
          string attrName = propNodes[1];
          

	        // The class name sits between the first "(" and the first ")" of the first dotted
	        // component. startIdx must be above zero, so a "(" at the very start is rejected as a
	        // bad format.
	        int startIdx = propNodes[0].IndexOf("(");
	        int endIdx = propNodes[0].IndexOf(")");
          if (startIdx > 0 && endIdx > startIdx)
          {
	          int classDefintionID = 0;
	          IClassDefinition cDef = null;
	          
	          string cls = propNodes[0].Substring(startIdx+1, endIdx-startIdx-1).Trim();
	          if (cls.Length > 0)
	          {
		          // The class name must be quoted with " or '. The quote characters are stripped
		          // by position, so a mismatched pair such as "Cls' is still accepted.
		          if (cls.StartsWith("\"") || cls.StartsWith("'"))
		          {
		            // A quoted name needs more than two characters. Two characters means empty
		            // quotes, which leave no class name.
		            if (cls.Length > 2)
		            {
		              cls = cls.Substring(1, cls.Length-2);
		              // The unquoted class name is joined back to the attribute name and split
		              // again. After this, propNodes[0] is the class name and the later nodes are
		              // the attribute path, the same shape that ClassAttributeValueFind uses.
		              cls = cls + "." + attrName;
		              propNodes = Belnelia.Enterprise.ReflectedAccessUtils.SplitValueName(cls);

		              ITypeQualifiedName classDefTypeQualifiedName = new TypeQualifiedName(typeof(IClassDefinition), propNodes[0]);
		              cDef = (IClassDefinition)QueryProcessor.Find(classDefTypeQualifiedName);
		          
		              if (cDef != null)
		              {
		                classDefintionID = cDef.ID;
		              }
		              else 
		              {
		   						throw LogHelper.Throwing(diagnosticLog,Level.Info,
		   							null,	"WriteReflectedProperty",
		   							new InvalidOperationException("Class Definition Not Found. '" + classDefTypeQualifiedName.Name + "'"));
		              } 
		            }
		            else 
		            {
		   				throw LogHelper.Throwing(diagnosticLog,Level.Info,
		   					null,	"WriteReflectedProperty",
		   					new InvalidOperationException("Invalid Format. Expected 'ClassValues(\"ClsName\").AttributeName'. Found: '" + propertyWriteValue.PropertyName + "'"));
		            }
              }
              else 
              {
   				throw LogHelper.Throwing(diagnosticLog,Level.Info,
   					null,	"WriteReflectedProperty",
   					new InvalidOperationException("Invalid Format. Expected 'ClassValues(\"ClsName\").AttributeName'. Found: '" + propertyWriteValue.PropertyName + "'"));
              }
            }
            else 
            {
   				throw LogHelper.Throwing(diagnosticLog,Level.Info,
   					null,	"WriteReflectedProperty",
   					new InvalidOperationException("Invalid Format. Expected 'ClassValues(\"ClsName\").AttributeName'. Found: '" + propertyWriteValue.PropertyName + "'"));
            }
            
            // Obtain the Class Value Builder
            IClassValueBuilder cvb = null;
            if (this.ClassValues.Contains(classDefintionID))
            {
            	cvb = this.ClassValues.Modify(classDefintionID);
            }
            else
            {
              // Unlike ClassAttributeValueFind, writing to a class that is not yet on the item
              // adds its class values, so a write can apply a new class.
              cvb = this.ClassValues.Add(classDefintionID);
            }
            
						// Added since we don't have a builder until we get here.
						IClassValueBuilderBase cvbb = null;
						// The path walk below matches ClassAttributeValueFind. Keep the two walks
						// in step when either one changes.
						string nextName = propNodes[0];
						for (int i = 1; i < propNodes.Length; i++)
						{
							nextName = nextName + "." + propNodes[i];
							
							// Determine if the value has an Array Specifier
							string nextComp;
							int idx;
							int startIdx2 = propNodes[i].IndexOf("[");
							int endIdx2 = propNodes[i].IndexOf("]");
							if ((startIdx2 >= 0) && (endIdx2 > startIdx2))
							{
								nextComp = propNodes[i].Substring(0, startIdx2);
								try
								{
									idx = int.Parse(propNodes[i].Substring(startIdx2+1, endIdx2-startIdx2-1), System.Globalization.CultureInfo.InvariantCulture);
								}
								catch (Exception e)
								{
		   					throw LogHelper.Throwing(diagnosticLog,Level.Info,
		   						null,	"WriteReflectedProperty",
		   						new InvalidOperationException("Invalid Class Attribute Value index value. '" + nextName + "'", e));
								} 
							}
							else 
							{
								nextComp = propNodes[i];
								idx = -1;
							}
							
							// Get the class attribute value builder:
							cvbb = cvb.ClassAttributeValues.Find(nextComp);
							if (cvbb != null)
							{
								// Setup the index if it is specified:
								if (idx >= 0)
								{
									if (cvbb is IClassAttributeValueArrayBuilder)
									{
										((IClassAttributeValueArrayBuilder)cvbb).Index = idx;
									}
									else if (cvbb is IClassValueArrayBuilder)
									{
										((IClassValueArrayBuilder)cvbb).Index = idx;
									}
									else
									{
		   							throw LogHelper.Throwing(diagnosticLog,Level.Info,
		   								null,	"WriteReflectedProperty",
		   								new InvalidOperationException("Class Attribute Value '" + nextName + "' is not an array."));
									}
								}
							}
							else 
							{
	   						throw LogHelper.Throwing(diagnosticLog,Level.Info,
	   							null,	"WriteReflectedProperty",
	   							new InvalidOperationException("Class Attribute Value Not Found. '" + nextComp + "'"));
							}
							
							// Update the cvb for the next iteration
							if (cvbb is IClassValueBuilder)
							{
								cvb = (IClassValueBuilder)cvbb;
							}
						} // next i
						
						// Only a leaf plain attribute value receives the write. If the path ends
						// on a class value or an array of class values, nothing is written and no
						// error is raised.
						if (!(cvbb == null) &&
								(cvbb is IClassAttributeValueBuilder))
						{
							IClassAttributeValueBuilder cavb = (IClassAttributeValueBuilder)cvbb;
							Type valueType = cavb.ClassAttributeDefinition.ValueType;
							// When a validation value is given, the write goes ahead only if the
							// current value equals it after type conversion. This lets a caller
							// make a compare-then-set write.
							if (!(propertyWriteValue.ValidationValue == null))
							{
								// The attribute name would have already
								// validated in above.
								// Now verify the validation value if provided:
								object propValidValue = propertyWriteValue.ValidationValue;

								object existVal = cavb.Value;
								// If the current value is null, the raw validation value is
								// compared as it is. It is never equal to null, so the write is
								// always refused.
								if (null != existVal)
								{
									// check diff type class value, use reflection to protect
									// correct datatype comparison.
									if (existVal.GetType() == propertyWriteValue.ValidationValue.GetType())
									{
										propValidValue = propertyWriteValue.ValidationValue;
									}
									else if (valueType == typeof(IIdentifier) && propertyWriteValue.ValidationValue.GetType() == typeof(string))
									{
										propValidValue = ConvertCompCollItemStringIdentifierToIIdentifier(propertyWriteValue.ValidationValue.ToString());
									}
									else
									{
										propValidValue = ReflectedAccessUtils.CreateArgument(valueType, propertyWriteValue.ValidationValue.ToString());
									}
								}

								// Equals is called on the converted validation value with the
								// existing value as its argument, so the direction of the
								// comparison matters for types whose Equals is not symmetric.
								if (!propValidValue.Equals(existVal))
								{
									StringBuilder errorBldr = new StringBuilder();

									errorBldr.AppendFormat("Data Validation Error. {0} value of \"{1}\" not equal to validation value of \"{2}\"",
										propertyWriteValue.PropertyName, existVal, propertyWriteValue.ValidationValue);
									throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "WriteReflectedProperty",
										new InvalidOperationException(errorBldr.ToString()));
								}
							}
							
						  // Set the value
						  object val;
						  // PropertyValue must not be null here, because GetType is called on it.
						  // The value is used as it is only when its runtime type matches the
						  // attribute's declared type exactly. Otherwise it is converted from its
						  // string form.
						  if (valueType == propertyWriteValue.PropertyValue.GetType())
						  {
						    val = propertyWriteValue.PropertyValue;
						  }
						  else if (valueType == typeof(IIdentifier) && propertyWriteValue.PropertyValue.GetType() == typeof(string))
						  {
							  val = ConvertCompCollItemStringIdentifierToIIdentifier(propertyWriteValue.PropertyValue.ToString());
						  }
						  else
						  {
						    val = ReflectedAccessUtils.CreateArgument(valueType, propertyWriteValue.PropertyValue.ToString());
						  }
						  ((IClassAttributeValueBuilder)cvbb).Value = val;
						  // Returning here skips the base writer, because the property has been
						  // fully handled as a class value.
						  return;
						}
          }
          else 
          {
   						throw LogHelper.Throwing(diagnosticLog,Level.Info,
   							null,	"WriteReflectedProperty",
   							new InvalidOperationException("Invalid Format. Expected 'ClassValues(\"ClsName\").AttributeName'. Found: '" + propertyWriteValue.PropertyName + "'"));
          }
        }
        else 
        {
					throw LogHelper.Throwing(diagnosticLog,Level.Info,
						null,	"WriteReflectedProperty",
						new InvalidOperationException("Invalid Format. Expected 'ClassValues(\"ClsName\").AttributeName'. Found: '" + propertyWriteValue.PropertyName + "'"));
        }
        
      }
      else 
      {
        base.WriteReflectedProperty(propertyWriteValue);
      }
    }
    
    protected override void ReadReflectedProperty(IReflectedPropertyValue propertyValue)
    {
      // Reads of the "ClassValues..." forms are silently ignored, except for the bare
      // "ClassValues" name, which the base reader handles.
      if (propertyValue.PropertyName.StartsWith("ClassValues") && 
          !(propertyValue.PropertyName == "ClassValues"))
      {
      	return;
      }
      else 
      {
        base.ReadReflectedProperty(propertyValue);
      }
    }

    protected override void DescribeProperty(ArrayList propertyList, string propertyName)
    {
      // Every property whose name starts with "ClassValues" is hidden from description, including
      // the bare name.
      if (!propertyName.StartsWith("ClassValues"))
      {
        base.DescribeProperty(propertyList, propertyName);
      }
    }    

    /// <summary>
    /// Called when the item has been copied.  Allows the element
    /// to set itself into a clean state for the copy operation
    /// </summary>
    protected override void CopiedElementInitialize()
    {
      base.CopiedElementInitialize();
      
  		// A copied item must not keep its source's class-values ID. Resetting it to zero makes
  		// CreateIDs give the copy its own ID on save.
  		classValuesID = 0;
    }
    /// <summary>
    /// Turns a component/collection/item identifier string into the identifier of the matching
    /// repository item. The result is null if any step of the lookup finds nothing, except a
    /// missing item inside a found collection, which throws.
    /// </summary>
    private IIdentifier ConvertCompCollItemStringIdentifierToIIdentifier(string identifier)
    {
    	IIdentifier retval = null;
			
			string[] compNames = null;
			string nameSpace = null;
			string identifierType = null;
			// compNames is expected to hold at least three parts: component, collection and item.
			// Only Length > 0 is checked, so a shorter identifier throws IndexOutOfRangeException
			// at compNames[1] or compNames[2].
			bool isRuleIdentifier = Belnelia.Enterprise.ReflectedAccessUtils.ExtractIdentifier(identifier, ref compNames, ref nameSpace, ref identifierType);
			if (compNames != null && compNames.Length > 0)
			{
				string typedIdentifier = null;
				object componentCollectionType = Belnelia.Enterprise.ReflectedAccessUtils.ConvertIdentifier(isRuleIdentifier, compNames[0]);


        // A string component key is quoted so that it parses as a name inside the braced
        // identifier built on the next line. Non-string keys are used as they are.
        if (componentCollectionType is string)
          componentCollectionType = string.Format("\"{0}\"", componentCollectionType);
				typedIdentifier = string.Format("{0}{1}, , {2}", "{", componentCollectionType, "}");
		
				object name = null;
				object nameSpace2 = null;
				object identifierType2 = null;
        RepositoryBase repository = (RepositoryBase)this.QueryProcessor;
        IRepositoryController repoController = (IRepositoryController)((RepositoryControllerBase)repository.Controller).ComponentServices.ParseIdentifier((Hashtable)null, typedIdentifier,
          DateTime.UtcNow, ref name, ref nameSpace2, ref identifierType2);            

				if (repoController != null)
				{
					IRepository repo = repoController.GetRepository(null, true);
					if (repo != null)
					{
						object collectionId = Belnelia.Enterprise.ReflectedAccessUtils.ConvertIdentifier(isRuleIdentifier,compNames[1]);
						object itemId = Belnelia.Enterprise.ReflectedAccessUtils.ConvertIdentifier(isRuleIdentifier, compNames[2]);
						if (collectionId != null && itemId != null)
						{
							IRepositoryItemCollection itemCollection = null;
							// The collection is matched by name, ID or Guid, depending on the
							// runtime type of the converted key. A key of any other type matches
							// no collection, and the method returns null.
							foreach (IRepositoryItemCollection repositoryItemCollection in repo.Collections)
							{
								if (collectionId is string)
								{
									if (repositoryItemCollection.Name.Equals(collectionId))
									{
										itemCollection = repositoryItemCollection;
										break;
									}
									continue;
								}
								if (collectionId is int)
								{
									if (repositoryItemCollection.ID.Equals(collectionId))
									{
										itemCollection = repositoryItemCollection;
										break;
									}
									continue;
								}
								if (collectionId is Guid)
								{
									if (repositoryItemCollection.Guid.Equals(collectionId))
									{
										itemCollection = repositoryItemCollection;
										break;
									}
									continue;
								}
							}
							if (itemCollection != null)
							{
								IRepositoryItem repositoryItem = null;
								if (itemId is string)
								{
									// The item lookup uses the same rule: the overload of Find is
									// chosen by the key type. A key of another type leaves
									// repositoryItem null, so this path throws.
									repositoryItem = itemCollection.Find((string)itemId);
								}
								else if (itemId is int)
								{
									repositoryItem = itemCollection.Find((int)itemId);
								}
								else if (itemId is Guid)
								{
									repositoryItem = itemCollection.Find((Guid)itemId);
								}
								if (repositoryItem != null)
								{
                  retval = repositoryItem.CreateIdentifier();
								}
								else
								{
									throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, Level.Info, null, "ConvertCompCollItemStringIdentifierToIIdentifier", new InvalidOperationException("Invalid class attribute value are added"));
								}
							}
						}
					}
				}
			}
			return retval;
		} 
	}
}
