using System;
using System.Xml;
using System.Collections;
using System.Text;
using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// One class instance node in a tree of values; root values have no parent collection, nested
	/// ones know their parent collection, unique ID and optional index within a multi-valued
	/// attribute.
	/// </summary>
	public class ClassValue : IClassValue, IClassValue2
	{   
		private readonly ClassAttributeValueCollection parentCollection;
		private readonly ClassValueCollection classValueCollection;
		private readonly int rootClassDefinitionID;
		private readonly int containerClassDefinitionID;
		private readonly int containerClassAttributeDefinitionID;
		private readonly string baseClassAttributeName = "";
		private readonly int classDefinitionID;
		private IClassDefinition classDefinition;
		private readonly IClassAttributeValueCollection classAttributeValues;
		private readonly int valueIndex =-1;
		private IClassDefinition rootClassDefinition;
		private readonly int uniqueID;
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassValue));
		private readonly bool appliedClass;
		private readonly int sortIndex;

		/// <summary>
		/// Builder-based construction; only the definition ID and applied flag are taken from the
		/// builder, so root IDs, sort index and unique ID keep their defaults.
		/// </summary>
		public ClassValue(IClassValueCollection classValueCollection, IClassValueBuilder builder)				
		{
			if (classValueCollection == null)
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "Constructor", 
					new ArgumentNullException("classValueCollection"));
			}
			if (builder == null)
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "Constructor",
					new ArgumentNullException("builder"));
			}


			this.classValueCollection = (ClassValueCollection)classValueCollection;

			this.classDefinitionID = builder.ClassDefinitionID;
			ClassAttributeValueCollectionBuilder subBuilder = (ClassAttributeValueCollectionBuilder)builder.ClassAttributeValues;
			
			classAttributeValues = new ClassAttributeValueCollection(this);

			this.appliedClass = ((ClassValueBuilder)builder).IsAppliedClass;
		}

		/// <summary>
		/// Construct a ClassValue when the Instance is first created and there is
		/// no pre-existing collection. This is the mechanism used for root ClassValues.
		/// </summary>
		/// <param name="classValueCollection"></param>
		/// <param name="classDefinitionID"></param>
		/// <param name="sortIndex"></param>
		/// <param name="appliedClass"></param>
		public ClassValue(IClassValueCollection classValueCollection, int classDefinitionID, int sortIndex, bool appliedClass) 
		{
			if (classValueCollection == null)
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "Constructor",
					new ArgumentNullException("classValueCollection"));
			}
			// This checks the field, which is initialised to an empty string, not a parameter.
			if (baseClassAttributeName == null)
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "Constructor",
					new ArgumentNullException("baseClassAttributeName"));
			}

			this.classValueCollection = (ClassValueCollection)classValueCollection;
			this.rootClassDefinitionID = classDefinitionID;
			this.classDefinitionID = classDefinitionID;
			this.sortIndex = sortIndex;

			this.appliedClass = appliedClass;		   
			// ClassDefinition is resolved here during construction, so the collection and its
			// query processor must already be usable.
			classAttributeValues = new ClassAttributeValueCollection(this, ClassDefinition);
		}

		/// <summary>
		/// Construct a ClassValue when the Instance already exists and there is already
		/// a collection in place. This is the mechanism used for sub-ClassValues deeper
		/// in the tree.
		/// </summary>
		/// <param name="classValueCollection"></param>
		/// <param name="parentCollection"></param>
		/// <param name="baseClassAttributeName"></param>
		/// <param name="rootDefinitionID"></param>
		/// <param name="containerClassDefinitionID"></param>
		/// <param name="containerClassAttributeDefinitionID"></param>
		/// <param name="classDefinitionID"></param>
		/// <param name="uniqueID"></param>
		public ClassValue(IClassValueCollection classValueCollection, IClassAttributeValueCollection parentCollection, string baseClassAttributeName, int rootDefinitionID,
			int containerClassDefinitionID, int containerClassAttributeDefinitionID, int classDefinitionID, int uniqueID) : this(classValueCollection,
			parentCollection, baseClassAttributeName, rootDefinitionID, containerClassDefinitionID, containerClassAttributeDefinitionID, 
			classDefinitionID, uniqueID, -1) 
		{
		}

		/// <summary>
		/// Construct a ClassValue when the Instance already exists and there is already
		/// a collection in place. This is the mechanism used for sub-ClassValues deeper
		/// in the tree.
		/// </summary>
		/// <param name="classValueCollection"></param>
		/// <param name="parentCollection"></param>
		/// <param name="baseClassAttributeName"></param>
		/// <param name="rootDefinitionID"></param>
		/// <param name="containerClassDefinitionID"></param>
		/// <param name="containerClassAttributeDefinitionID"></param>
		/// <param name="classDefinitionID"></param>
		/// <param name="uniqueID"></param>
		/// <param name="valueIndex"></param>
		public ClassValue(IClassValueCollection classValueCollection, IClassAttributeValueCollection parentCollection, string baseClassAttributeName, int rootDefinitionID, 
			int containerClassDefinitionID, int containerClassAttributeDefinitionID, int classDefinitionID, int uniqueID, int valueIndex) 		
		{
			if (classValueCollection == null)
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "Constructor",
					new ArgumentNullException("classValueCollection"));
			}
			
			if (baseClassAttributeName == null)
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "Constructor",
					new ArgumentNullException("baseClassAttributeName"));
			}

			this.parentCollection = (ClassAttributeValueCollection) parentCollection;
			this.classValueCollection = (ClassValueCollection) classValueCollection;			
			this.baseClassAttributeName = baseClassAttributeName;			
			this.rootClassDefinitionID = rootDefinitionID;
			this.containerClassDefinitionID = containerClassDefinitionID;
			this.containerClassAttributeDefinitionID = containerClassAttributeDefinitionID;
			this.classDefinitionID = classDefinitionID;
			this.uniqueID = uniqueID;
			this.valueIndex = valueIndex;
			
			//Create the the Sub collection objects
			if (this.valueIndex == -1)
			{
				classAttributeValues = new ClassAttributeValueCollection(this, ClassDefinition);
			}
			else
			{
				classAttributeValues = new ClassAttributeValueCollection(this, ClassDefinition, this.valueIndex);
			}
		}

		#region IClassValue
		public int ClassDefinitionID 
		{
			get 
			{				
				return classDefinitionID;
			}
		}
		
		/// <summary>
		/// Resolved lazily and cached; a null result is not cached, so lookup is retried on the
		/// next access.
		/// </summary>
		public IClassDefinition ClassDefinition 
		{
			get 
			{			
				if (classDefinition == null) 
				{
					// try to retrieve the item from the cache
					if (this.QueryProcessor is ClassedItemRepositoryBase) 
					{
						classDefinition = ((ClassedItemRepositoryBase)this.QueryProcessor).FindClassDefinition(classDefinitionID);
					}
					// no definition in cache, load it from the schema 
					else 
					{
						ITypeQualifiedIdentifier query = new
							TypeQualifiedIdentifier(typeof(IClassDefinition), classDefinitionID);           
						classDefinition = (IClassDefinition) this.QueryProcessor.Find(query); 
					}					
				}
			
				return classDefinition;
			}
		}

		public IClassAttributeValueCollection ClassAttributeValues 
		{
			get 
			{				
				return classAttributeValues;
			}
		} 

	    public int SortIndex 
		{
			get 
			{				
				return sortIndex;
			}
		}

		/// <summary>
		/// Returns the attribute value referring to the item; when several match, the last match
		/// wins except where a break ends the inner array scan. Exceptions from any attribute are
		/// swallowed, so that attribute is simply skipped.
		/// </summary>
		public IClassAttributeValue FindClassValueAsItem(IRepositoryItem item)
		{
			IClassAttributeValue foundItem = null;
			foreach(IClassAttributeValue classAttributeValue in ClassAttributeValues)
			{
				try
				{
					if(item.RepositoryItemType == typeof(IDynamicDataSourceDefinition))
					{				
						if(classAttributeValue.Value is IDynamicDefinition)
						{
							if(((IDynamicDefinition)classAttributeValue.Value).DynamicDataSourceDefinitionID == item.ID)
								foundItem = classAttributeValue;
						}
						else if (classAttributeValue.Value.GetType().Equals(typeof(object[])))
						{
							// Each nested result overwrites foundItem, including with null, so
							// only the last nested class value in the array decides the outcome.
							foreach(object obj in (object[])classAttributeValue.Value)			
							{
								if(obj is IClassValue)
								{
									IClassValue tempClassValue = obj as IClassValue;
									foundItem = tempClassValue.FindClassValueAsItem(item);
								}
							}
						}				
					}
					else if(item.RepositoryItemType == typeof(IUnitOfMeasureDefinition))				
					{
					   //if the (name,ID) of either the uom or defaultuom coorsepond to the (name,ID) of class attribute definition then 
						//set the class attribute value with that particular instance
						if(((item.Name == classAttributeValue.ClassAttributeDefinition.DefaultUOM.Name) && (item.ID == classAttributeValue.ClassAttributeDefinition.DefaultUOMID))
							|| ((item.Name == classAttributeValue.UnitOfMeasure.Name) && (item.ID == classAttributeValue.UnitOfMeasureID)))										
							foundItem = classAttributeValue;								
					}				
					else if(!(classAttributeValue is IClassAttributeMethod))
					{
						//items like a unit of  measure is a simple value
						if(classAttributeValue.Value is object[])
						{
							object[] values = classAttributeValue.Value as object[];
							foreach(object val in values)
							{
								if(val is IClassValue)
								{
									IClassAttributeValue tempItem = ((IClassValue)val).FindClassValueAsItem(item);
									if(tempItem!=null)
									{
										// The containing attribute, not the nested one, is
										// reported so the result stays at this level of the tree.
										foundItem = classAttributeValue;
										break;
									}
								
								}
								else if(val is IdentifierID)
								{
									IdentifierID temp = val as IdentifierID;

                                    // A reference counts only if the attribute's value category
                                    // accepts all items, the item's category, or the item's type
                                    // name; the match is substring based.
                                    if( classAttributeValue.ClassAttributeDefinition.ValueCategory.CategoryName.Contains("All items")
										|| (( item.ItemCategory != null ) && ( classAttributeValue.ClassAttributeDefinition.ValueCategory.CategoryName.Contains( item.ItemCategory.CategoryName )))				
										|| classAttributeValue.ClassAttributeDefinition.ValueCategory.CategoryName.Contains( item.RepositoryItemType.ToString() ))
									{
										if( temp.InstanceID == item.ID )
										{
											foundItem = classAttributeValue;
											break;
										}
									}

								}
							}//end foreach
						}
						else if(classAttributeValue.Value is IClassValue)
						{
							IClassAttributeValue tempItem = (((IClassValue)classAttributeValue.Value).FindClassValueAsItem(item));
							if(tempItem!=null)
								foundItem = classAttributeValue;
							
						}
						else if(classAttributeValue.Value is IdentifierID)	
						{
							IdentifierID temp = ((IdentifierID) (classAttributeValue.Value));

                            if( classAttributeValue.ClassAttributeDefinition.ValueCategory.CategoryName.Contains("All items")
								|| (( item.ItemCategory != null )
								&& ( classAttributeValue.ClassAttributeDefinition.ValueCategory.CategoryName.Contains( item.ItemCategory.CategoryName )))				
								|| classAttributeValue.ClassAttributeDefinition.ValueCategory.CategoryName.Contains( item.RepositoryItemType.ToString() ))
							{
								if( temp.InstanceID == item.ID )
									foundItem = classAttributeValue;
							}

						}
					
					}
				}
				catch
				{
					//ignore all values that cannot get cast 
					//to prevent errors to get bubbled up from lower levels
				}
			}//for end
			return foundItem;
		}
		

		/// <summary>
		/// Get the unique ID assigned to the item. This is unique within the scope
		/// of a single Instance object. This can be uses to identify the path of
		/// an attribute value the case that it is no longer accessible from the
		/// root object.
		/// </summary>
		public int UniqueId
		{
			get { return uniqueID; }
		}

		public int ValueIndex 
		{
			get 
			{				
				return valueIndex;
			}
		} 
	
		/// <summary>
		/// Gets the path to the class value (eg: "ClassValues("Name").ClassValues("Sub-Name")"), 
		/// optionally considering index values for classes 
		/// which are part of a ClassAttributeValue collection.
		/// </summary>
		/// <param name="pathFormat">True to use "//Name//Sub-Name" format</param>
		/// <returns>The path format of this ClassValue</returns>
		public string FullName(bool pathFormat) 
		{
			return FullName(pathFormat, null);
		}

		/// <summary>
		/// When definingClassDef is given its name replaces this value's own definition at the
		/// root, and the parent collection is told to use defining classes too.
		/// </summary>
		public string FullName(bool pathFormat, IClassDefinition definingClassDef) 
		{
			/*
			 * Each ClassValue knows its immediate parent (a ClassAttributeValueCollection)
			 * and its own unique ID. It climbs the tree until we have a complete name, at
			 * which point FullName switches from recursion to looping independently at
			 * each level.
			 */

			IClassDefinition classDefToUse;
			StringBuilder builder = new StringBuilder();

			if(definingClassDef!=null)
			{
				classDefToUse = definingClassDef;
			}
			else
			{
				classDefToUse = this.ClassDefinition;
			}

			if (parentCollection == null) 
			{                
				// Pattern "ClassValues("Name")"
				if (pathFormat) 
				{
					builder.AppendFormat("{0}", classDefToUse.Name);
				}
				else 
				{
					builder.AppendFormat("ClassValues(\"{0}\")", classDefToUse.Name);
				}
			}
			else 
			{
				bool useDefiningClass = (definingClassDef != null);
				if (valueIndex == -1) 
				{
					// Naming is delegated to the parent collection, which locates this value by
					// its unique ID.
					builder.AppendFormat("{0}", parentCollection.FullName(uniqueID, pathFormat, useDefiningClass));					
				}
				else                
				{
					// Multi-valued entries get an index suffix, for example index 2 gives
					// "...[2]".
					builder.AppendFormat("{0}[{1}]", parentCollection.FullName(uniqueID, pathFormat, useDefiningClass), valueIndex);					
				}	
			}

			return builder.ToString();		
		}

		/// <summary>
		/// Gets the comma separated value indices of this class value and its parents.
		/// </summary>
		/// <returns>The index information of this ClassValue</returns>
		public string ParentIndexInfo() 
		{
			string indexQuery = "";
	
			//Append information from parent collection.
			if (parentCollection != null)
			{
				indexQuery = parentCollection.ParentIndexInfo();
				if(indexQuery.Length == 0)
				{
					// A leading -1 is omitted, but once parent info exists a -1 is appended as is.
					if(valueIndex >= 0)
					{
						indexQuery = valueIndex.ToString();
					}
				}
				else
				{
					indexQuery = indexQuery + "," + valueIndex.ToString();
				}
			}

			return indexQuery;
		}
		#endregion 

		public bool AppliedClass 
		{
			get 
			{				
				return appliedClass;
			}
		} 

		public string BaseClassAttributeName
		{
			get 
			{				
				return baseClassAttributeName;
			}
		}

		public IClassValueCollection ClassValueCollection 
		{
			get 
			{				
				return classValueCollection;
			}
		} 


		public ClassedItem ClassedItemInstance
		{
			get 
			{				
				return classValueCollection.ClassedItemInstance;
			}
		}

		public IQueryProcessor QueryProcessor
		{
			get 
			{				
				return classValueCollection.QueryProcessor;
			}
		}
		
		public int RootClassDefinitionID 
		{
			get 
			{				
				return rootClassDefinitionID;
			}
		} 
        
		public IClassDefinition RootClassDefinition 
		{
			get 
			{			
				if (rootClassDefinition == null) 
				{
					// try to retrieve the item from the cache
					if (this.QueryProcessor is ClassedItemRepositoryBase) 
					{
						rootClassDefinition = ((ClassedItemRepositoryBase)this.QueryProcessor).FindClassDefinition(rootClassDefinitionID);
					}
					// no definition in cache, load it from the schema 
					else 
					{
						ITypeQualifiedIdentifier query = new
							TypeQualifiedIdentifier(typeof(IClassDefinition), rootClassDefinitionID);           
						rootClassDefinition = (IClassDefinition) this.QueryProcessor.Find(query); 
					}					
				}
			
				return rootClassDefinition;
			}
		}

		public int ContainerClassDefinitionID 
		{
			get 
			{				
				return containerClassDefinitionID;
			}
		}
		
		/// <summary>
		/// IDs of zero or less mean no container, and no lookup is made; the result is not cached.
		/// </summary>
		public IClassDefinition ContainerClassDefinition 
		{
			get 
			{			
				if (containerClassDefinitionID > 0) 
				{
					ITypeQualifiedIdentifier query = new
						TypeQualifiedIdentifier(typeof(IClassDefinition), containerClassDefinitionID);           
					return (IClassDefinition) this.QueryProcessor.Find(query); 
				}
				return null;
			}
		}
	
        public int ContainerClassAttributeDefinitionID 
		{
			get 
			{				
				return containerClassAttributeDefinitionID;
			}
		}

		/// <summary>
		/// A new collection is built on every access, with the extra false argument distinguishing
		/// it from ClassAttributeValues.
		/// </summary>
		public IClassAttributeValueCollection LocalClassAttributeValues
		{
			get 
			{			
				return new ClassAttributeValueCollection(this, ClassDefinition, valueIndex, false);			
			}		
		}

		#region ICollection Members

		public bool IsSynchronized
		{
			get
			{
				return true;
			}
		}

		public int Count
		{
			get
			{
				return classAttributeValues.Count;
			}
		}

		public void CopyTo(Array array, int index)
		{
			if (array == null) 
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", 
					new ArgumentNullException("array"));
			}
			if (index < 0) 
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", 
					new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}
			if (array.Rank != 1) 
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "CopyTo",
					new ArgumentException("must be rank 1", "array"));
			}
			// An empty value skips this check, as there is nothing to copy.
			if (this.Count > 0 && index >= this.Count) 
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", 
					new ArgumentException("must be less than Count", "index"));
			}
			if (array.Length - index < this.Count) 
			{
				throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "Constructor", 
					new ArgumentException("Not enough space to copy", "index"));
			}
			

			// SetValue with an index array is used because the target is an untyped Array.
			int[] tmp = new int[1] {index};
			foreach (object o in this) 
			{				
				array.SetValue(o, tmp);
				tmp[0]++;
			}
		}

		public object SyncRoot
		{
			get
			{             
				return this;
			}
		}

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return new ClassValueEnumerator(classAttributeValues);
		}

		/// <summary>
		/// Snapshots the attribute values at creation, so later changes to the collection do not
		/// affect an enumeration in progress.
		/// </summary>
		private class ClassValueEnumerator : IEnumerator
		{
			private IClassAttributeValue[] values;
			private int index; 

			public ClassValueEnumerator(IClassAttributeValueCollection classAttributeValues) 
			{
				int i = 0;
				this.values = new IClassAttributeValue[classAttributeValues.Count];
				foreach (IClassAttributeValue val in classAttributeValues) 
				{
					this.values[i++] = val;
				}
				Reset();
			}

			public object Current
			{
				get
				{
					if (index < 0) 
					{
						throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "Current", 
							new InvalidOperationException("Index before start, call MoveNext()"));						
					}
					if (index >= values.Length) 
					{
						throw LogHelper.Throwing(ClassValue.diagnosticLog, log4net.Core.Level.Info, null, "Current", 
							new InvalidOperationException("Index after end"));						
					}
					return values[index];
				}
			}

			public void Reset()
			{				
				index = -1;
			}

			public bool MoveNext()
			{				
				// Keeps incrementing past the end, so repeated MoveNext calls stay false and
				// Current keeps throwing.
				index = index + 1;
				return (index < this.values.Length);
			}
		}


		#endregion
	}
}
