/*
 * Builds the writable counterpart of an attribute value collection: one builder per attribute
 * definition of a class definition, indexed by unique ID, by name and in definition order. The
 * class definition is resolved from its ID through the query processor. The builder list is
 * rebuilt each time that ID is set or re-initialised. Stored data is reached through the owning
 * class value builder's classed item builder, keyed by class definition ID, unique ID, the hash of
 * the parent index info and optionally an array index. Array builders take their starting capacity
 * from those stored entries.
 */
namespace Belnelia.BELRELIO.Class
{
	using System;
	using System.Collections;
    using Belnelia.BELRELIO.Calculation;
    using Belnelia.Enterprise;

    public class ClassAttributeValueCollectionBuilder : IClassAttributeValueCollectionBuilder
    {
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassAttributeValueCollectionBuilder));

        /// <summary>
        /// Owning class value builder; it supplies the root class definition, base path, query
        /// processor and the classed item builder that holds the data entries.
        /// </summary>
        private readonly ClassValueBuilder cvBuilder;
        /// <summary>
        /// Hash of the parent index info string, computed once in the constructor and used as a key
        /// part for every data entry read here; changing ClassDefinitionID later does not recompute
        /// it.
        /// </summary>
        private readonly long parentHashCode;

        /// <summary>
        /// The class definition to build for; zero or less leaves the collection without a
        /// definition.
        /// </summary>
        private int classDefinitionID;
        /// <summary>
        /// Container definitions passed to every non-class attribute builder; both stay null with
        /// the one-argument constructor.
        /// </summary>
        private IClassDefinition containerClassDefinition;
        private IClassAttributeDefinition containerClassAttributeDefinition;
        /// <summary>
        /// Cached definition matching classDefinitionID; it is reused while the IDs agree and
        /// re-queried otherwise.
        /// </summary>
        private IClassDefinition classDefinition;
        private Hashtable classAttributeValuesByID;
        private Hashtable classAttributeValuesByName;
        private ArrayList classAttributeValuesSortedList;
        private int valueIndex = -1;

        #region constructor

        /// <summary>
        /// The hash must be computed before InitializeClassAttributeList, because the array
        /// builders created there read stored entries with it; the null classDefinition forces a
        /// query.
        /// </summary>
        public ClassAttributeValueCollectionBuilder(IClassValueBuilder builder) {
            if (builder == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException(nameof(builder)));
            }
            this.classAttributeValuesByID = new Hashtable();
            this.classAttributeValuesByName = new Hashtable();
            this.classAttributeValuesSortedList = new ArrayList();

            this.cvBuilder = (ClassValueBuilder)builder;
            this.classDefinitionID = builder.ClassDefinitionID;
            this.classDefinition = null;
            this.parentHashCode = ComputeFw11StringHashcode.GetHashCode(this.cvBuilder.ParentIndexInfo());

            this.InitializeClassAttributeList();
        }

        /// <summary>
        /// Same as above, but also records the container class and attribute definitions handed to
        /// each non-class attribute builder.
        /// </summary>
        public ClassAttributeValueCollectionBuilder(IClassValueBuilder builder, IClassDefinition containerClassDef, IClassAttributeDefinition containerClassAttributeDef, int valueIndex) {
            if (builder == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException(nameof(builder)));
            }
            this.classAttributeValuesByID = new Hashtable();
            this.classAttributeValuesByName = new Hashtable();
            this.classAttributeValuesSortedList = new ArrayList();

            this.containerClassDefinition = containerClassDef;
            this.containerClassAttributeDefinition = containerClassAttributeDef;
            this.cvBuilder = (ClassValueBuilder)builder;
            this.valueIndex = valueIndex;
            this.classDefinitionID = builder.ClassDefinitionID;
            this.classDefinition = null;
            this.parentHashCode = ComputeFw11StringHashcode.GetHashCode(this.cvBuilder.ParentIndexInfo());

            this.InitializeClassAttributeList();
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Resets the ClassValuesID counter on the shared classed item builder to 0.
        /// </summary>
        public void ResetClassValuesID() {
            this.cvBuilder.ClassedItemBuilderInstance.ClassValuesID = 0;
        }

        /// <summary>
        /// Forwards to each builder in definition order; ClassAttributeValueBuilder instances use
        /// their own method, and every other element is handled as a
        /// ClassAttributeValueArrayBuilder.
        /// </summary>
        public void DeleteCachedData() {
            foreach (IClassValueBuilderBase classBuilder in this) {
                if (classBuilder is ClassAttributeValueBuilder) {
                    ((ClassAttributeValueBuilder)classBuilder).DeleteCachedData();
                }
                else {
                    ((ClassAttributeValueArrayBuilder)classBuilder).DeleteCachedData();
                }
            }
        }
        /// <summary>
        /// The data entry methods below all forward to the classed item builder; overloads with
        /// valueIndex address one element of an array attribute, and those without address the
        /// attribute as a whole.
        /// </summary>
        public object GetDataEntry(int classDefinitionID, int uniqueID, long parentHashCode) {
            return this.cvBuilder.ClassedItemBuilderInstance.GetDataEntry(classDefinitionID, uniqueID, parentHashCode);
        }
        public object GetDataEntry(int classDefinitionID, int uniqueID, long parentHashCode, int valueIndex) {
            return this.cvBuilder.ClassedItemBuilderInstance.GetDataEntry(classDefinitionID, uniqueID, parentHashCode, valueIndex);
        }
        public int GetUomID(int classDefinitionID, int uniqueID, long parentHashCode, int valueIndex) {
            return this.cvBuilder.ClassedItemBuilderInstance.GetUomID(classDefinitionID, uniqueID, parentHashCode, valueIndex);
        }
        public int GetUomID(int classDefinitionID, int uniqueID, long parentHashCode) {
            return this.cvBuilder.ClassedItemBuilderInstance.GetUomID(classDefinitionID, uniqueID, parentHashCode);
        }
        public void ReplaceDataEntry(int classDefinitionID, int uniqueID, long parentHashCode, object valueItem) {
            this.cvBuilder.ClassedItemBuilderInstance.ReplaceDataEntry(classDefinitionID, uniqueID, parentHashCode, valueItem);
        }
        public void ReplaceDataEntry(int classDefinitionID, int uniqueID, long parentHashCode, int valueIndex, object valueItem) {
            this.cvBuilder.ClassedItemBuilderInstance.ReplaceDataEntry(classDefinitionID, uniqueID, parentHashCode, valueIndex, valueItem);
        }
        public void ReplaceUomID(int classDefinitionID, int uniqueID, long parentHashCode, int uomID) {
            this.cvBuilder.ClassedItemBuilderInstance.ReplaceUomID(classDefinitionID, uniqueID, parentHashCode, uomID);
        }
        public void ReplaceUomID(int classDefinitionID, int uniqueID, long parentHashCode, int valueIndex, int uomID) {
            this.cvBuilder.ClassedItemBuilderInstance.ReplaceUomID(classDefinitionID, uniqueID, parentHashCode, valueIndex, uomID);
        }
        public void ClearDataEntries(int classDefinitionID, int uniqueID, long parentHashCode) {
            this.cvBuilder.ClassedItemBuilderInstance.ClearDataEntries(classDefinitionID, uniqueID, parentHashCode);
        }
        public void ClearDataEntries(int classDefinitionID, int uniqueID, long parentHashCode, int valueIndex) {
            this.cvBuilder.ClassedItemBuilderInstance.ClearDataEntries(classDefinitionID, uniqueID, parentHashCode, valueIndex);
        }
        #endregion
        #region properties
        public ClassValueBuilder ClassValueBuilderInstance { 
            get { return this.cvBuilder; }
        }

        public IClassDefinition RootClassDefinition {
            get { return this.cvBuilder.RootClassDefinition; }
        }

        public IClassDefinition ClassDefinition {
            get { return this.classDefinition; }
        }

        /// <summary>
        /// Setting the ID rebuilds the builder list at once, discarding the previous builders.
        /// </summary>
        public int ClassDefinitionID {
            get { return this.classDefinitionID; }
            set { this.classDefinitionID = value; 
                  InitializeClassAttributeList();
            }
        }
        #endregion
        #region private methods

        public string ParentIndexInfo() {
            return this.cvBuilder.ParentIndexInfo();
        }

        /// <summary>
        /// Takes only the ID from the class value, so the definition is re-queried whenever it
        /// differs from the cached one.
        /// </summary>
        public void InitializeClassAttributeValues(IClassValue classValue) {
            this.classDefinitionID = classValue.ClassDefinitionID;

            this.InitializeClassAttributeList();
        }

        /// <summary>
        /// Caches the given definition first, so the rebuild skips the query because the IDs
        /// already match.
        /// </summary>
        public void InitializeClassAttributeValues(IClassDefinition classDef) {
            this.classDefinition = classDef;
            this.classDefinitionID = classDef.ID;

            this.InitializeClassAttributeList();
        }

        /// <summary>
        /// Rebuilds the three builder tables from AllClassAttributeDefinitions of the current class
        /// definition, resolving unique IDs against the root class definition with the dotted base
        /// path. With an ID of zero or less, only the cached definition is dropped and the tables
        /// keep their current entries.
        /// </summary>
        private void InitializeClassAttributeList() {
            if (this.classDefinitionID > 0) {
                // use the RootClassDefinition in the LookupClassAttributeUniqueID method, so need
                // to use the root class definition id when re-setting up the list
                if (this.classDefinition == null || this.classDefinition.ID != this.classDefinitionID) {
                    this.classDefinition = null;
                    // Resolves the definition by a type-qualified identifier; a null result means
                    // the ID is unknown and raises InvalidOperationException below.
                    IQuery idq = new TypeQualifiedIdentifier(typeof(IClassDefinition), this.classDefinitionID);
                    this.classDefinition = (IClassDefinition)this.cvBuilder.QueryProcessor.Find(idq);
                }
                if (this.classDefinition == null) {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "InitializeClassAttributeList", new InvalidOperationException(string.Format("ClassDefinition ID '{0}' is invalid.", this.classDefinitionID)));
                }

                int ndx;
                IClassDefinition rootClassDef = this.RootClassDefinition;
                IClassValueBuilderBase cavb = null;

                // Cleared before rebuilding so the Add calls below do not fail on keys left from
                // the previous definition.
                this.classAttributeValuesByID.Clear();
                this.classAttributeValuesByName.Clear();
                this.classAttributeValuesSortedList.Clear();

                // if the classValue is nested in a parent class, we need to know the class attribute path 
                // to be able to lookup the unique IDs for each class attribute
                string baseClassAttributeName = this.cvBuilder.BaseClassAttributeName;
                if (baseClassAttributeName != "") {
                    baseClassAttributeName += ".";
                }

                foreach (IClassAttributeDefinition classAttributeDef in classDefinition.AllClassAttributeDefinitions) {
                    rootClassDef = this.RootClassDefinition;
                    ndx = rootClassDef.LookupClassAttributeUniqueID(baseClassAttributeName + classAttributeDef.Name);
                    // At top level, an attribute whose ClassDefinitionID differs from the root's
                    // uses its defining class as root, which also changes the class ID used to
                    // read stored entries below.
                    if (baseClassAttributeName == "" && classAttributeDef.ClassDefinitionID != rootClassDef.ID) {
                        rootClassDef = classAttributeDef.ClassDefinition;
                    }
                    // These are exact type comparisons, not assignability: only a value type of
                    // exactly IClassDefinition, ICalculationDefinition or
                    // IClassAttributeStatusIndicator picks those branches, and anything else
                    // becomes an array or scalar value builder.
                    if (classAttributeDef.ValueType == typeof(IClassDefinition)) {
                        if (classAttributeDef.IsArray) {
                            // Nested class builders receive the full dotted path of the attribute,
                            // e.g. "outParam.values".
                            cavb = new ClassValueArrayBuilder(this, rootClassDef, 
                                baseClassAttributeName + classAttributeDef.Name, classAttributeDef);
                            // For a class array the stored entry holds the element count; only an
                            // int sets the capacity, and anything else leaves the builder's
                            // default.
                            object arraySize = this.cvBuilder.ClassedItemBuilderInstance.GetDataEntry(
                                rootClassDef.ID, ndx, this.parentHashCode);
                            if (arraySize != null && arraySize.GetType() == typeof(int)) {
                                ((ClassValueArrayBuilder)cavb).SetCapacity((int)arraySize);
                            }
                        }
                        else {
                            // Class Reference is not an Array
                            cavb = new ClassValueBuilder(this, rootClassDef, 
                                baseClassAttributeName + classAttributeDef.Name, classAttributeDef);
                        }
                    }
                    else if (classAttributeDef.ValueType == typeof(ICalculationDefinition)) {
                        cavb = new ClassAttributeMethodBuilder(this, 
                            this.containerClassDefinition, this.containerClassAttributeDefinition,
                            classAttributeDef.ClassDefinition, classAttributeDef, ndx);
                    }
                    else if (classAttributeDef.ValueType == typeof(IClassAttributeStatusIndicator)) {
                        cavb = new ClassAttributeStatusIndicatorValueBuilder(this, 
                            this.containerClassDefinition, this.containerClassAttributeDefinition,
                            classAttributeDef.ClassDefinition, classAttributeDef, ndx);
                    }
                    else if (classAttributeDef.IsArray) {
                        cavb = new ClassAttributeValueArrayBuilder(this, 
                            this.containerClassDefinition, this.containerClassAttributeDefinition,
                            classAttributeDef.ClassDefinition, classAttributeDef, ndx);
                        // For a value array the stored entry is a Hashtable from element index to
                        // value, and the capacity is the highest index plus one. Example: keys 0,
                        // 3 and 5 give capacity 6, which covers the gaps.
                        object ht = this.cvBuilder.ClassedItemBuilderInstance.GetDataEntry(rootClassDef.ID, ndx, this.parentHashCode);
                        if (ht != null && ht.GetType() == typeof(Hashtable)) {
                            Hashtable valueHash = (Hashtable)ht;
                            if (valueHash.Count > 0) {
                                int maxNdx = 0;
                                foreach (int vndx in valueHash.Keys) {
                                    if (vndx > maxNdx) {
                                        maxNdx = vndx;
                                    }
                                }
                                ((ClassAttributeValueArrayBuilder)cavb).SetCapacity(maxNdx + 1);
                            }
                        }
                    }
                    else {
                        cavb = new ClassAttributeValueBuilder(this, 
                            this.containerClassDefinition, this.containerClassAttributeDefinition,
                            classAttributeDef.ClassDefinition, classAttributeDef, ndx);
                    }
                    // Add throws ArgumentException on a duplicate unique ID or name.
                    this.classAttributeValuesByID.Add(ndx, cavb);
                    this.classAttributeValuesByName.Add(classAttributeDef.Name, cavb);
                    this.classAttributeValuesSortedList.Add(cavb);
                }
            }
            else {
                this.classDefinition = null;
            }
        }
        #endregion

        #region public methods
        public IQueryProcessor QueryProcessor { get { return this.cvBuilder.QueryProcessor; } }

        /// <summary>
        /// Returns null for an unknown name.
        /// </summary>
        public IClassValueBuilderBase Find(string name) {
            return (IClassValueBuilderBase)this.classAttributeValuesByName[name];
        }

        /// <summary>
        /// Returns null for an unknown ID.
        /// </summary>
        public IClassValueBuilderBase Find(int ID) {
            return (IClassValueBuilderBase)this.classAttributeValuesByID[ID];
        }

        public bool IsSynchronized {
            get { return true; }
        }

        public int Count {
            get { return this.classAttributeValuesByID.Count; }
        }

        public void CopyTo(Array array, int index) {
            if (array == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentNullException(nameof(array)));
            }
            if (index < 0) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentOutOfRangeException(nameof(index), index, "must be zero or greater"));
            }
            if (array.Rank != 1) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", nameof(array)));
            }
            // index must not be past the end of the array.
            if (index > array.Length) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must not exceed array length", "index"));
            }
            // Example: with 4 builders, a 6-element array accepts an index from 0 to 2, and index
            // 3 is rejected here.
            if (array.Length - index < this.Count) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("Not enough space to copy", "index"));
            }
            int[] iIndex = new int[] { index };
            foreach (object o in this) {
                array.SetValue(o, iIndex);
                ++iIndex[0];
            }
        }

        public object SyncRoot {
            get { return this; }
        }

        /// <summary>
        /// Each call snapshots the ordered list, so later rebuilds do not affect an enumerator
        /// already handed out.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return new ClassAttributeValueCollectionBuilder.ClassAttributeDefinitionBuilderEnumerator(this.classAttributeValuesSortedList);
        }
        #endregion

        /// <summary>
        /// Enumerator over a fixed array; an index of -1 means before the first element, and
        /// Current is valid only after a MoveNext that returned true.
        /// </summary>
        private class ClassAttributeDefinitionBuilderEnumerator : IEnumerator {
            IClassValueBuilderBase[] builderList;
            int index;

            public ClassAttributeDefinitionBuilderEnumerator(ArrayList classAttributeValueList) {
                builderList = (IClassValueBuilderBase[])classAttributeValueList.ToArray(typeof(IClassValueBuilderBase));
                this.Reset();
            }

            public object Current {
                get { 
                    if (index < 0) {
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Current", new InvalidOperationException("Index before start, call MoveNext()"));
                    }
                    if (index >= builderList.Length) {
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Current", new InvalidOperationException("Index after end"));
                    }
                    return builderList[index];
                }
            }

            public void Reset() {
                index = -1;
            }

            public bool MoveNext() {
                index++;
                return index < builderList.Length;
            }
        }
    }
}
