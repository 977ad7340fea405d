/*
 * Holds the class values applied to one ClassedItem, at most one per class definition ID, in a
 * Hashtable. Enumeration and CopyTo present the values ordered by SortIndex through
 * ClassValueComparer. Lookup by ID also answers for ancestor classes: when a stored value's class
 * descends from the requested ID, a new ClassValue for that ID is returned instead of a stored
 * one.
 */
using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class {
	
	class ClassValueComparer : IComparer {
		
		public ClassValueComparer() {
		}
		
		public int Compare(object x, object y) {
			int result = 0;
			if (x is IClassValue && y is IClassValue) {
				// Orders by ascending SortIndex: values with sort indexes 3 and 5 give -2, so the
				// first comes first. Pairs that are not both IClassValue compare as equal.
				result = ((IClassValue)x).SortIndex - ((IClassValue)y).SortIndex;
			}
			return result;
		}
	}
	
	public class ClassValueCollection : IClassValueCollection {
		
		private readonly static log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassValueCollection));

		private readonly ClassedItem classedItem;
		/// <summary>
		/// Keyed by class definition ID; each entry is a ClassValue.
		/// </summary>
		private readonly Hashtable classValues;
		
		private class ClassValueCollectionEnumerator : IEnumerator {

			private readonly IClassValue[] classValues;
			private int index;
			
			public ClassValueCollectionEnumerator(Hashtable classValues) {
				// Values are copied into an array and sorted once, since Hashtable order is not
				// defined; later changes to the table do not affect this enumerator.
				ArrayList values = new ArrayList(classValues.Values);
				values.Sort(new ClassValueComparer());
				this.classValues = (IClassValue[])values.ToArray(typeof(IClassValue));
				Reset();
			}
			
			public object Current {
				get {
					if (index < 0) {
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Current", new InvalidOperationException("Index before start, call MoveNext()"));
					}
					if (index >= classValues.Length) {
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Current", new InvalidOperationException("Index after end"));
					}
					return classValues[index];
				}
			}
			
			public void Reset() {
				index = -1;
			}
			
			public bool MoveNext() {
				index += 1;
				return index < classValues.Length;
			}
		}
		
		public ClassValueCollection(ClassedItem classedItem) {
			if (classedItem == null) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("classedItem"));
			}
			classValues = new Hashtable();
			this.classedItem = classedItem;
		}

		public ClassedItem ClassedItemInstance {
			get {
				return classedItem;
			}
		}
		
		public IQueryProcessor QueryProcessor {
			get {
				return classedItem.QueryProcessor;
			}
		}
		
		/// <summary>
		/// The first value added for an ID wins; a later call with the same ID leaves the table
		/// unchanged and its SortIndex is not applied.
		/// </summary>
		public void AddClassValue(int classDefinitionID, int sortIndex) {
			ClassValue classValue = new ClassValue(this, classDefinitionID, sortIndex, true);
			lock (classValues) {
				if (!classValues.Contains(classDefinitionID)) {
					classValues.Add(classDefinitionID, classValue);
				}
			}
		}
		
		public IClassValue Find(IClassDefinition classDef) {
			if (classDef == null) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Find", new ArgumentNullException("classDef"));
			}
			return Find(classDef.ID);
		}
		
		public IClassValue Find(int classID) {
			if (classID == 0) {
				// Zero is rejected because it is the unset class ID elsewhere in this code.
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new InvalidIDException("classID", classID));
			}
			if (classValues.Contains(classID)) {
				return (IClassValue)classValues[classID];
			}
			// No stored value for the ID itself: if any stored class has it as an ancestor, for
			// example stored class 7 whose parent is 3 when asked for 3, a new value for that ID
			// with sort index 0 is returned and not stored.
			foreach (IClassValue cv in classValues.Values) {
				if (IsParentClass(cv.ClassDefinition, classID)) {
					return new ClassValue(this, classID, 0, false);
				}
			}
			return null;
		}
		
		public IClassAttributeValue FindClassValueAsItem(IRepositoryItem item) {
			IClassAttributeValue foundCav = null;
			// Every stored value is asked; when several match, the one met last in Hashtable order
			// is returned, and null when none match.
			foreach (IClassValue cv in classValues.Values) {
				IClassAttributeValue cav = cv.FindClassValueAsItem(item);
				if (cav != null) {
					foundCav = cav;
				}
			}
			return foundCav;
		}
		
		/// <summary>
		/// Resolves the name to a class definition through the QueryProcessor; an unknown name
		/// gives null, a null or empty name throws.
		/// </summary>
		public IClassValue Find(string className) {
			if (className == null || className.Length == 0) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("className", "Class Name is required"));
			}
			IQuery cQuery = new TypeQualifiedName(typeof(IClassDefinition), className);
			IClassDefinition cDef = (IClassDefinition)QueryProcessor.Find(cQuery);
			if (cDef != null) {
				return Find(cDef);
			}
			return null;
		}
		
		/// <summary>
		/// Checks only ancestors, not classDef itself, walking ParentClassID until it reaches 0.
		/// </summary>
		private bool IsParentClass(IClassDefinition classDef, int classID) {
			IClassDefinition parent = classDef;
			while (parent.ParentClassID != 0) {
				if (parent.ParentClassID == classID) {
					return true;
				}
				parent = parent.ParentClass;
			}
			return false;
		}
		
		public void CopyTo(Array array, int index) {
			if (array == null) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}
			if (index < 0) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}
			if (array.Rank != 1) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			}
			// The start index may not lie beyond the end of the target array.
			if (index > array.Length) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must not be greater than the array length", "index"));
			}
			// Remaining room must hold every value: with a target of length 4 and index 2, two
			// values fit and three throw.
			if (array.Length - index < Count) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("Not enough space to copy", "index"));
			}
			int[] cursor = new int[] { index };
			foreach (object element in this) {
				array.SetValue(element, cursor);
				cursor[0] += 1;
			}
		}
		
		public bool IsSynchronized {
			get {
				return true;
			}
		}
		
		public int Count {
			get {
				return classValues.Count;
			}
		}
		
		public object SyncRoot {
			get {
				return this;
			}
		}
		
		public IEnumerator GetEnumerator() {
			return new ClassValueCollectionEnumerator(classValues);
		}
	}
}
