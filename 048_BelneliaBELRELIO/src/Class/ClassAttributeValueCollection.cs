/*
 * Builds and holds the attribute values of one class value, each stored three ways: by unique ID,
 * by bare attribute name, and in definition order for enumeration. The four-argument constructor
 * walks the class definition's attribute definitions. It resolves each one's unique ID against the
 * root class definition, using the dotted path of the enclosing class attribute, and creates a
 * value object whose kind depends on the attribute's value type. Lookup by ID descends recursively
 * into nested class values held by class-typed attributes. FullName composes a dotted, optionally
 * indexed, path from the owning class value's own full name.
 */
namespace Belnelia.BELRELIO.Class
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
    using System.Reflection;
    using System.Text;
    using Belnelia.BELRELIO.Calculation;
    using Belnelia.BELRELIO.DataDefinition;
    using Belnelia.Enterprise;

	public class ClassAttributeValueCollection : IClassAttributeValueCollection
	{
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassAttributeValueCollectionBuilder));

		/// <summary>
		/// The owning class value; RootClassDefinition, QueryProcessor, ClassedItemInstance and
		/// ParentIndexInfo all forward to it.
		/// </summary>
		private ClassValue classValue;
		/// <summary>
		/// Unique ID to value; Count is taken from this table.
		/// </summary>
		private System.Collections.Hashtable classValuesByID;
		/// <summary>
		/// Bare attribute name, without the base path prefix, to value; two definitions with the
		/// same name make the Add in InitializeClassValues throw.
		/// </summary>
		private System.Collections.Hashtable classValuesByName;
        /// <summary>
        /// Values in the order the attribute definitions were enumerated; enumeration and CopyTo
        /// follow this order.
        /// </summary>
        private System.Collections.ArrayList classValuesSortedList;
        /// <summary>
        /// Array element index of the owning class value, or -1 for none; FullName appends it as
        /// [n] to array attributes.
        /// </summary>
        private int valueIndex = -1;

        #region constructor

        /// <summary>
        /// Creates an empty collection: no attribute values are built and valueIndex stays -1.
        /// </summary>
        public ClassAttributeValueCollection(IClassValue classValue) {
            if (classValue == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new System.ArgumentNullException(nameof(classValue)));
            }

            // The cast requires the concrete ClassValue type; any other IClassValue implementation
            // throws InvalidCastException.
            this.classValue = (ClassValue)classValue;
            this.classValuesByID = new System.Collections.Hashtable();
            this.classValuesByName = new System.Collections.Hashtable();
            this.classValuesSortedList = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Defaults valueIndex to -1 and builds from AllClassAttributeDefinitions.
        /// </summary>
        public ClassAttributeValueCollection(IClassValue classValue, IClassDefinition classDefinition) :
            this(classValue, classDefinition, -1, true) {
        }

        public ClassAttributeValueCollection(IClassValue classValue, IClassDefinition classDefinition, int valueIndex) :
            this(classValue, classDefinition, valueIndex, true) {
        }

        public ClassAttributeValueCollection(IClassValue classValue, IClassDefinition classDefinition, int valueIndex, bool includeAllAttributes) {
            if (classValue == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new System.ArgumentNullException(nameof(classValue)));
            }
            if (classDefinition == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new System.ArgumentNullException(nameof(classDefinition)));
            }

            this.classValue = (ClassValue)classValue;
            this.valueIndex = valueIndex;
            this.classValuesByID = new System.Collections.Hashtable();
            this.classValuesByName = new System.Collections.Hashtable();
            this.classValuesSortedList = new System.Collections.ArrayList();

            // The tables must exist before this call fills them; includeAllAttributes picks
            // AllClassAttributeDefinitions when true and ClassAttributeDefinitions otherwise.
            InitializeClassValues(classDefinition, includeAllAttributes);
        }

        #endregion

        #region private helpers

        private void InitializeClassValues(IClassDefinition classDefinition, bool includeAllAttributes) {
            int ndx;
            IClassAttributeValue cav;
            IClassDefinition rootClassDef = this.RootClassDefinition;
            IClassDefinition definingClassDef = null;
            // Never assigned here, so every value is created with a null container attribute
            // definition.
            IClassAttributeDefinition containerClassAttributeDef = null;

            // if the classValue is nested in a parent class, we need to know the class attribute path 
            // to be able to lookup the unique IDs for each class attribute
            string baseClassAttributeName = classValue.BaseClassAttributeName;
            // Example: a BaseClassAttributeName of "outParam" yields the prefix "outParam.", so
            // attribute "value" is looked up as "outParam.value"; at top level the bare name is
            // used.
            if (baseClassAttributeName != "") {
                baseClassAttributeName += ".";
            }

            IClassAttributeDefinitionCollection cadc;
            if (includeAllAttributes) {
                cadc = classDefinition.AllClassAttributeDefinitions;
            } else {
                cadc = classDefinition.ClassAttributeDefinitions;
            }
            foreach (IClassAttributeDefinition classAttributeDef in cadc) {
                // Reset for each attribute because the override below changes rootClassDef for the
                // current attribute only.
                rootClassDef = this.RootClassDefinition;
                ndx = rootClassDef.LookupClassAttributeUniqueID(baseClassAttributeName + classAttributeDef.Name);
                // Unique IDs must be positive; zero or a negative result means the path is
                // unknown, and construction fails with InvalidOperationException.
                if (ndx > 0) {
                    definingClassDef = classAttributeDef.ClassDefinition;
                    // At top level, an attribute whose ClassDefinitionID differs from the root's
                    // gets its own defining class definition as root.
                    if (baseClassAttributeName == "" && classAttributeDef.ClassDefinitionID != rootClassDef.ID) {
                        rootClassDef = classAttributeDef.ClassDefinition;
                    }
                    // Checks run in this order with IsAssignableFrom, so a value type implementing
                    // several of these interfaces gets the first matching kind; anything else
                    // becomes a plain ClassAttributeValue.
                    if (typeof(IIdentifier).IsAssignableFrom(classAttributeDef.ValueType)) {
                        cav = new IdentifierClassAttributeValue(this, rootClassDef, definingClassDef, 
                            containerClassAttributeDef, classAttributeDef, ndx);
                    }
                    else if (typeof(IDynamicDefinition).IsAssignableFrom(classAttributeDef.ValueType)) {
                    	cav = new DynamicClassAttributeValue(this, rootClassDef, definingClassDef,
                            containerClassAttributeDef, classAttributeDef, ndx);
                    }
                    else if (typeof(ICalculationDefinition).IsAssignableFrom(classAttributeDef.ValueType)) {
                        cav = new ClassAttributeMethod(this, rootClassDef, definingClassDef, 
                            containerClassAttributeDef, classAttributeDef, ndx);
                    }
                    else if (typeof(IClassAttributeStatusIndicator).IsAssignableFrom(classAttributeDef.ValueType)) {
                        cav = new ClassAttributeStatusIndicatorValue(this, rootClassDef, definingClassDef, 
                            containerClassAttributeDef, classAttributeDef, ndx);
                    }
                    else {
                        cav = new ClassAttributeValue(this, rootClassDef, definingClassDef, 
                            containerClassAttributeDef,classAttributeDef, ndx);
                    }
                    // Hashtable.Add throws ArgumentException on a duplicate unique ID or name,
                    // which can leave the tables partly filled.
                    this.classValuesByID.Add(ndx, cav);
                    this.classValuesByName.Add(classAttributeDef.Name, cav);
                    this.classValuesSortedList.Add(cav);
                }
                else {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "InitializeClassValues", new System.InvalidOperationException("UniqueID not found for Class Attribute '" + baseClassAttributeName + classAttributeDef.Name + "'"));
                }
            }
        }
        #endregion

        #region public interface

        /// <summary>
        /// Same as the three-argument form with useDefiningClassDef false.
        /// </summary>
        public string FullName(int uniqueID, bool pathFormat) {
            return this.FullName(uniqueID, pathFormat, false);
        }

        /// <summary>
        /// Prefixes the attribute name with the class value's full name plus a dot. Example: class
        /// name "Pump.settings", array attribute "limits" and valueIndex 2 give
        /// "Pump.settings.limits[2]". A class name already ending in "]", such as "Pump.stages[1]",
        /// gets no second index: "Pump.stages[1].limits".
        /// </summary>
        public string FullName(int uniqueID, bool pathFormat, bool useDefiningClassDef) {
			IClassDefinition ascendingClassDef = null;

            // The uniqueID must belong to this collection, because an unknown ID yields null and
            // the member accesses below then throw NullReferenceException; the stored value must
            // also be a ClassAttributeValue for the cast.
            ClassAttributeValue cav = (ClassAttributeValue)this.classValuesByID[uniqueID];
            // When requested, the attribute's defining class definition is handed to
            // ClassValue.FullName as the ascending class definition.
            if (useDefiningClassDef) {
                ascendingClassDef = cav.ClassDefinition;
            }
            StringBuilder sb = new StringBuilder();

            string clName = classValue.FullName(pathFormat, ascendingClassDef);
            if (clName != null && clName.Length > 0) {
                clName += ".";
            }

            if (cav.ClassAttributeDefinition.IsArray && valueIndex != -1 && !clName.EndsWith("].")) {
                sb.AppendFormat("{0}{1}[{2}]", clName, cav.ClassAttributeDefinition.Name, valueIndex);
            }
            else {
                sb.AppendFormat("{0}{1}", clName, cav.ClassAttributeDefinition.Name);
            }
            return sb.ToString();
        }

        public string ParentIndexInfo() {
            return this.classValue.ParentIndexInfo();
        }

        public ClassValue ClassValueInstance {
            get { return this.classValue; }
        }

        public IClassDefinition RootClassDefinition {
            get { return this.classValue.RootClassDefinition; }
        }

		public IQueryProcessor QueryProcessor { get { return this.classValue.QueryProcessor; } }

		public ClassedItem ClassedItemInstance { get { return this.classValue.ClassedItemInstance; } }

        /// <summary>
        /// Looks only in this collection and returns null for an unknown ID, without searching
        /// nested class values.
        /// </summary>
        public IClassAttributeValue Find(int ID) {
            return (IClassAttributeValue)this.classValuesByID[ID];
        }

        // Reader pass output parameter information around as a hashtable.  The ID of each output parameters
        // is the key, and the value is an IClassAttributeValue.  This method searches for a class attribute value
        // in that output parameter hashtable.  The ID describes a simple reference path e.g.
        // userOutputParam.outParam, it could also be an identifier reference path like
        // userOutputParam.outParam.values[0].value
        // This is a recursive call to go down the whole reference path and find the unique ID that was passed in
        public List<IClassAttributeValue> Lookup(int ID) {
            List<IClassAttributeValue> returnValue = new List<IClassAttributeValue>();

            IClassAttributeValue cav = (IClassAttributeValue)this.classValuesByID[ID];
            // The Contains check separates an ID stored with a null value, which is returned as a
            // single null entry, from an ID absent here, which starts the nested search.
            if (cav == null && !this.classValuesByID.Contains(ID)) {
                foreach (IClassAttributeValue cav2 in this.classValuesByID.Values) {
                    cav = null;
                    if (cav2 != null && cav2.ClassAttributeDefinition != null) {
                        // Only attributes whose value type is a class definition hold nested class
                        // values; their current Value is either an object[] of class values or a
                        // single class value.
                        if (typeof(IClassDefinition).IsAssignableFrom(cav2.ClassAttributeDefinition.ValueType)) {
                            object testValue = cav2.Value;
                            if (testValue is object[]) {
                                var objArray = (object[])testValue;
                                foreach (object obj in objArray) {
                                    if (obj is IClassValue) {
                                        // Each element recurses through its own collection's
                                        // Lookup, so matches from every array element and every
                                        // nesting level are gathered; elements that are not
                                        // IClassValue are skipped.
                                        returnValue.AddRange(this.LookupClassAttributeValue((IClassValue)obj, ID));
                                    }
                                }
                            }
                            else if (testValue is IClassValue) {
                                returnValue.AddRange(this.LookupClassAttributeValue((IClassValue)testValue, ID));
                            }
                        }
                    }
                }
            }
            else {
                returnValue.Add(cav);
            }
            // Empty when no nested class value holds the ID.
            return returnValue;
        }

        private List<IClassAttributeValue> LookupClassAttributeValue(IClassValue cv, int ID) {
            return cv.ClassAttributeValues.Lookup(ID);
        }

		/// <summary>
		/// Returns null when the name is unknown; keys are bare attribute names, not dotted paths.
		/// </summary>
		public IClassAttributeValue Find(string name) {
            return (IClassAttributeValue)this.classValuesByName[name];
		}


        public bool IsSynchronized {
            get { return true; }
        }

        public int Count {
            get { return this.classValuesByID.Count; }
        }

         /// <summary>
         /// Copies in definition order. index must not exceed the array length.
         /// </summary>
         public void CopyTo(Array array, int index) {
            if (array == null) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new System.ArgumentNullException(nameof(array)));
            }
            if (index < 0) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new System.ArgumentOutOfRangeException(nameof(index), index, "must be zero or greater"));
            }
            if (array.Rank != 1) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new System.ArgumentException("must be rank 1", nameof(array)));
            }
            if (index > array.Length) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new System.ArgumentException("must not exceed array length", "index"));
            }
            // Example: a 10-element array with index 7 leaves room for 3, so a collection of 4 is
            // rejected before anything is copied.
            if (array.Length - index < this.Count) {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new System.ArgumentException("Not enough space to copy", "index"));
            }
            // SetValue takes an index array; reusing one array and incrementing its element writes
            // consecutive slots in definition order.
            int[] iIndex = new int[] { index };
            foreach (object obj in this) {
                array.SetValue(obj, iIndex);
                ++iIndex[0];
            }
        }

        public object SyncRoot {
            get { return this; }
        }

        /// <summary>
        /// Each call snapshots the ordered list, so an enumerator is unaffected by later changes to
        /// the collection.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return new ClassAttributeValueCollectionEnumerator(this.classValuesSortedList);
        }

        /// <summary>
        /// Enumerator over a fixed array; an index of -1 means before the first element.
        /// </summary>
        private class ClassAttributeValueCollectionEnumerator  : IEnumerator {
            IClassAttributeValue[] valueList;
            int index;

            public ClassAttributeValueCollectionEnumerator(System.Collections.ArrayList classValues) {
                // ToArray with an element type copies into an IClassAttributeValue array and
                // throws InvalidCastException if any element lacks that interface.
                valueList = (IClassAttributeValue[])classValues.ToArray(typeof(IClassAttributeValue));
                this.Reset();
            }

            public object Current {
                get { 
                    // Current is valid only after a MoveNext that returned true.
                    if (index < 0) {
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Current", new System.InvalidOperationException("Index before start, call MoveNext()"));
                    }
                    if (index >= valueList.Length) {
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Current", new System.InvalidOperationException("Index after end"));
                    }
                    return valueList[index];
                }
            }

            public void Reset() {
                index = -1;
            }

            public bool MoveNext() {
                // The index keeps growing past the end, so Current keeps throwing until Reset.
                index++;
                return index < valueList.Length;
            }
        }

        #endregion
    }
}
