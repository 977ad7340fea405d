/*
 * Builds the value of one class for a classed item, either as a top-level value tied only to a
 * ClassedItemBuilder or as a nested value inside a container attribute collection, optionally as
 * one element of an array. Its own ClassAttributeValueCollectionBuilder holds the child attribute
 * builders, and the root class ID, a child's unique ID and the hash of ParentIndexInfo together
 * key the data entries that clearing removes. Class definitions are stored by ID and resolved
 * lazily through the QueryProcessor, with the last lookup cached. Snapshots let an enclosing array
 * swap contents between elements that share root ID and unique ID.
 */
using System;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class {
	
	public class ClassValueBuilder : IClassValueBuilder {
		
		/// <summary>
		/// One instance serves a whole tree: nested builders take it from the builder that owns
		/// their container collection.
		/// </summary>
		private readonly ClassedItemBuilder classedItemBuilder;
		
		/// <summary>
		/// Container collection for nested builders; null for builders made by the constructors
		/// that take a classed item builder.
		/// </summary>
		private readonly ClassAttributeValueCollectionBuilder cavcBuilder;
		
		/// <summary>
		/// Zero means unset, in which case RootClassDefinitionID falls back to classDefinitionID.
		/// </summary>
		private int rootClassDefinitionID;
		/// <summary>
		/// Cached result of the last lookup; the getter queries again whenever the cached
		/// definition's ID differs from the stored ID.
		/// </summary>
		private IClassDefinition rootClassDefinition;
		private readonly IClassDefinition containerClassDefinition;
		private readonly IClassAttributeDefinition containerClassAttributeDefinition;
		private int classDefinitionID;
		private IClassDefinition classDefinition;
		
		private readonly static log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassValueBuilder));
		
		private ClassAttributeValueCollectionBuilder classAttributeValues;
		private int uniqueID;
		
		/// <summary>
		/// Position within an enclosing array, or -1 for a value that is not an array element.
		/// </summary>
		private int valueIndex = -1;
		private string baseClassAttributeName = "";
		
		private int sortIndex;
		
		/// <summary>
		/// Leaves both IDs at 0, so RootClassDefinition and ClassDefinition return null until a
		/// class is assigned.
		/// </summary>
		public ClassValueBuilder(IClassedItemBuilder classedItemBuilder) {
			if (classedItemBuilder == null) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("classedItemBuilder"));
			}
			this.rootClassDefinitionID = 0;
			this.containerClassDefinition = null;
			this.containerClassAttributeDefinition = null;
			this.classDefinitionID = 0;
			this.classedItemBuilder = (ClassedItemBuilder)classedItemBuilder;
			classAttributeValues = new ClassAttributeValueCollectionBuilder(this);
		}
		
		public ClassValueBuilder(IClassedItemBuilder classedItemBuilder, int classDefinitionID) {
			if (classedItemBuilder == null) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("classedItemBuilder"));
			}
			this.classedItemBuilder = (ClassedItemBuilder)classedItemBuilder;
			this.rootClassDefinitionID = classDefinitionID;
			this.containerClassDefinition = null;
			this.containerClassAttributeDefinition = null;
			this.classDefinitionID = classDefinitionID;
			this.classAttributeValues = new ClassAttributeValueCollectionBuilder(this);
		}
		
		/// <summary>
		/// Takes both IDs from the existing value, then fills the attribute collection from it.
		/// </summary>
		public ClassValueBuilder(IClassedItemBuilder classedItemBuilder, IClassValue classValue) {
			if (classValue == null) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("classValue"));
			}
			this.classedItemBuilder = (ClassedItemBuilder)classedItemBuilder;
			this.rootClassDefinitionID = classValue.ClassDefinitionID;
			this.containerClassDefinition = null;
			this.containerClassAttributeDefinition = null;
			this.classDefinitionID = classValue.ClassDefinitionID;
			this.classAttributeValues = new ClassAttributeValueCollectionBuilder(this);
			classAttributeValues.InitializeClassAttributeValues(classValue);
		}
		
		/// <summary>
		/// Nested single value: chains with element index -1, so IsElement is false and
		/// ParentIndexInfo adds no position of its own at the first level.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification="Verified by a FXCop Custom Rule")]
		public ClassValueBuilder(IClassAttributeValueCollectionBuilder cavcBuilder, IClassDefinition rootClassDefinition, string baseClassAttributeName, IClassAttributeDefinition classAttributeDefinition) : this (cavcBuilder, rootClassDefinition, baseClassAttributeName, classAttributeDefinition, -1) {
		}
		
		public ClassValueBuilder(IClassAttributeValueCollectionBuilder cavcBuilder, IClassDefinition rootClassDefinition, string baseClassAttributeName, IClassAttributeDefinition classAttributeDefinition, int valueIndex) {
			if (cavcBuilder == null) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("cavcBuilder"));
			}
			if (baseClassAttributeName == null) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("baseClassAttributeName"));
			}
			if (classAttributeDefinition == null) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("classAttributeDefinition"));
			}
			this.cavcBuilder = (ClassAttributeValueCollectionBuilder)cavcBuilder;
			// The classed item builder comes from the builder that owns the container collection,
			// so every nested level reaches the same top-level one.
			this.classedItemBuilder = this.cavcBuilder.ClassValueBuilderInstance.ClassedItemBuilderInstance;
			this.baseClassAttributeName = baseClassAttributeName;
			this.rootClassDefinitionID = rootClassDefinition.ID;
			this.containerClassDefinition = this.cavcBuilder.ClassDefinition;
			this.containerClassAttributeDefinition = classAttributeDefinition;
			// The element class is the one the container attribute references, while
			// rootClassDefinitionID stays that of the outermost class.
			this.classDefinitionID = classAttributeDefinition.ReferencedClassID;
			this.valueIndex = valueIndex;
			this.classAttributeValues = new ClassAttributeValueCollectionBuilder(this, ContainerClassDefinition, containerClassAttributeDefinition, valueIndex);
			// Looked up in the root definition, so all builders made from the same root and base
			// name, such as the elements of one array, share this ID.
			this.uniqueID = rootClassDefinition.LookupClassAttributeUniqueID(this.baseClassAttributeName);
		}
		
        public bool IsAppliedClass {
			get {
				return classedItemBuilder.IsAppliedClass(classDefinitionID);
			}
		}
		
        public string BaseClassAttributeName {
			get {
				return baseClassAttributeName;
			}
		}
		
        public ClassedItemBuilder ClassedItemBuilderInstance {
			get {
				return classedItemBuilder;
			}
		}
		
        public IQueryProcessor QueryProcessor {
			get {
				return classedItemBuilder.QueryProcessor;
			}
		}
		
        public int ContainerClassDefinitionID {
			get {
				return containerClassDefinition.ID;
			}
		}
		
		public IClassDefinition ContainerClassDefinition {
			get {
				return containerClassDefinition;
			}
		}
		
        public int ContainerClassAttributeDefinitionID {
			get {
				return containerClassAttributeDefinition.ID;
			}
		}
		
		public IClassAttributeDefinition ContainerClassAttributeDefinition {
			get {
				return containerClassAttributeDefinition;
			}
		}
		
        public int RootClassDefinitionID {
			get {
				// Top-level builders usually have both IDs equal; a builder made with the
				// parameterless-class constructor has both 0, so this returns 0.
				return (rootClassDefinitionID != 0) ? rootClassDefinitionID : classDefinitionID;
			}
		}
		
		/// <summary>
		/// A root ID of 0 returns null without any query.
		/// </summary>
		public IClassDefinition RootClassDefinition {
			get {
				int classID = RootClassDefinitionID;
				if ((rootClassDefinition != null) && (rootClassDefinition.ID == classID)) {
					return rootClassDefinition;
				}
				rootClassDefinition = null;
				if (classID != 0) {
					ITypeQualifiedIdentifier cQuery = new TypeQualifiedIdentifier(typeof(IClassDefinition), classID);
					rootClassDefinition = (IClassDefinition)QueryProcessor.Find(cQuery);
				}
				return rootClassDefinition;
			}
		}
		
        public int ClassDefinitionID {
			get {
				return classDefinitionID;
			}
			// Only builders without a container class may change class; root and element IDs move
			// together and the child collection is switched to the same class.
			set {
				if (containerClassDefinition == null) {
					this.rootClassDefinitionID = value;
					this.classDefinitionID = value;
					this.classAttributeValues.ClassDefinitionID = classDefinitionID;
				} else {
					throw new InvalidOperationException("Class Definition can not be changed on Class Value Builders that have a Container Class defined.");
				}
			}
		}
		
		public IClassDefinition ClassDefinition {
			get {
				if ((classDefinition != null) && (classDefinition.ID == classDefinitionID)) {
					return classDefinition;
				}
				classDefinition = null;
				if (classDefinitionID != 0) {
					ITypeQualifiedIdentifier cQuery = new TypeQualifiedIdentifier(typeof(IClassDefinition), classDefinitionID);
					classDefinition = (IClassDefinition)QueryProcessor.Find(cQuery);
				}
				return classDefinition;
			}
			// value must not be null; only its ID is stored, and the cached definition is replaced
			// on the next get because the IDs then differ.
			set {
				if (containerClassDefinition == null) {
					this.rootClassDefinitionID = value.ID;
					this.classDefinitionID = value.ID;
					this.classAttributeValues.ClassDefinitionID = classDefinitionID;
				} else {
					throw new InvalidOperationException("Class Definition can not be changed on Class Value Builders that have a Container Class defined.");
				}
			}
		}
		
		public IClassAttributeDefinition ClassAttributeDefinition {
			get {
				return null;
			}
			set {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ClassAttributeDefinition", new InvalidOperationException("Class Attribute Definition can not be changed on a ClassValueBuilder."));
			}
		}
		
        public int ClassAttributeDefinitionID {
			get {
				return 0;
			}
			set {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ClassAttributeDefinitionID", new InvalidOperationException("Class Attribute Definition can not be changed on a ClassValueBuilder."));
			}
		}

		/// <summary>
		/// The UniqueID of the ClassAttributeValueBuilder that this ClassValueBuilder relates to.
		/// </summary>
        public int UniqueID {
			get {
				return uniqueID;
			}
		}
		
		/// <summary>
		/// Builds a comma-separated path of element indexes from the outermost nested level inward.
		/// A top-level builder yields an empty string; element 2 directly under it yields "2";
		/// element 1 nested inside that yields "2,1"; a non-element nested under "2" yields "2,-1".
		/// </summary>
		public string ParentIndexInfo() {
			string parentIndexInfo = "";
			if (containerClassDefinition != null) {
				parentIndexInfo = cavcBuilder.ClassValueBuilderInstance.ParentIndexInfo();
				if (parentIndexInfo.Length == 0) {
					if (valueIndex >= 0) {
						parentIndexInfo = valueIndex.ToString();
					}
				} else {
					parentIndexInfo = parentIndexInfo + "," + valueIndex;
				}
			}
			return parentIndexInfo;
		}
		
		/// <summary>
		/// Returns null; a ClassValue is built only through the overload that takes the owning
		/// collection.
		/// </summary>
		public IClassValue CreateClassValue() {
			return null;
		}
		
		public IClassValue CreateClassValue(ClassValueCollection cvCollection) {
			return new ClassValue(cvCollection, this);
		}
		
		public void ClearClassAttributeValues() {
			ClearAllClassValues(this);
		}
		
		public ClassValuesSnapshot ClassValuesSnapshot() {
			// The snapshot carries the root ID and unique ID that LoadClassValuesFromSnapshot
			// checks on the receiving builder; ClassAttributeDefinitionID is always 0 here.
			return new ClassValuesSnapshot(this, RootClassDefinitionID, ClassAttributeDefinitionID, uniqueID, valueIndex);
		}
		
		public void LoadClassValuesFromSnapshot(ClassValuesSnapshot snapShot) {
			// Both checks run before anything is cleared, so a rejected snapshot leaves this
			// builder unchanged.
			if (snapShot.ClassDefinitionID != RootClassDefinitionID) {
                throw new InvalidOperationException(String.Format("Class Definition ID ({0}) in snapshot does not match this builder's ID ({1})", snapShot.ClassDefinitionID, RootClassDefinitionID));
            }
            if (snapShot.UniqueID != UniqueID) {
                throw new InvalidOperationException(String.Format("Class Attribute Unique ID ({0}) in snapshot does not match this builder's Unique ID ({1})", snapShot.UniqueID, uniqueID));
            }
            // Entries for the whole subtree are cleared before the snapshot writes its own values
            // into this builder.
            ClearAllClassValues(this);
            snapShot.InitializeBuilder(this);
		}
		
		/// <summary>
		/// Walks the child builders recursively, removing the data entries of each one and
		/// descending into nested values and into every element of nested arrays.
		/// </summary>
		private void ClearAllClassValues(ClassValueBuilder builder) {
			foreach (IClassValueBuilderBase cavBuilder in builder.classAttributeValues) {
				(cavcBuilder ?? classAttributeValues).ClearDataEntries(RootClassDefinitionID, cavBuilder.UniqueID, ComputeFw11StringHashcode.GetHashCode(builder.ParentIndexInfo()));
				if (cavBuilder is ClassValueBuilder) {
					ClearAllClassValues((ClassValueBuilder)cavBuilder);
				} else if (cavBuilder is ClassValueArrayBuilder) {
					foreach (ClassValueBuilder classValueBuilder in (ClassValueArrayBuilder)cavBuilder) {
						ClearAllClassValues(classValueBuilder);
					}
				}
			}
		}
		
		/// <summary>
		/// Resets the class to none and the sort position to 0; stored data entries, element index
		/// and unique ID are left untouched.
		/// </summary>
		public void Clear() {
			rootClassDefinitionID = 0;
			rootClassDefinition = null;
			classDefinitionID = 0;
			classDefinition = null;
			classAttributeValues.ClassDefinitionID = 0;
			sortIndex = 0;
		}
		
		public IClassAttributeValueCollectionBuilder ClassAttributeValues {
			get {
				return classAttributeValues;
			}
		}
		
		public bool IsElement {
		    get {
		        // True only for builders created with an element index of 0 or more, as
		        // ClassValueArrayBuilder does for each element.
		        return (valueIndex >= 0);
		    }
		}

		public int ElementIndex {
		    get {
		        return valueIndex;
		    }
		}

		public int SortIndex {
		    get {
		        return sortIndex;
		    }
		    set {
		        sortIndex = value;
		    }
		}
	}
}
