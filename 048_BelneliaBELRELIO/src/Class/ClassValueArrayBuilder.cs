/*
 * Keeps an ordered, resizable list of ClassValueBuilder elements for one array-valued class
 * attribute inside a container ClassAttributeValueCollectionBuilder, and records the element count
 * in that container through ReplaceDataEntry. Every element is built from the same root
 * definition, base attribute name and container attribute definition, so all share one root ID and
 * one unique ID; only their element index differs. Reordering and removal never move builder
 * objects: contents are swapped between neighbours through snapshots, and the surplus tail builder
 * is then cleared and dropped. Most changes end with ResetClassValuesID on the container, and the
 * Index cursor routes the single-value members to one element.
 */
using System;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class {
	
	public class ClassValueArrayBuilder : IClassValueArrayBuilder {
		
		/// <summary>
		/// Concrete container collection; the cast in the constructor makes any other
		/// IClassAttributeValueCollectionBuilder implementation fail there with
		/// InvalidCastException.
		/// </summary>
		private readonly ClassAttributeValueCollectionBuilder cavcBuilder;
		
		private readonly IClassDefinition rootDefinition;
		private readonly IClassDefinition containerClassDefinition;
		private readonly IClassAttributeDefinition containerClassAttributeDefinition;
		private readonly IClassDefinition classDefinition;
		
		private readonly static log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassValueArrayBuilder));
		
		private ArrayList builders = new ArrayList();
		/// <summary>
		/// Unique ID of the base attribute, looked up once from the root definition; together with
		/// the root ID and parentHashCode it keys the count entry written by ReplaceDataEntry.
		/// </summary>
		private int uniqueID;
		/// <summary>
		/// Hash of the container's parent index path, fixed at construction, so it stays the same
		/// while elements are added, removed or swapped.
		/// </summary>
		private long parentHashCode;
		
		/// <summary>
		/// Current-element cursor read by CurrentClassValueBuilder, ClassAttributeValues and
		/// CreateClassValue; SetCapacity and ClearBuilderList pull it back inside the list.
		/// </summary>
		private int index;
		private string baseClassAttributeName = "";
		
		/// <summary>
		/// Starts with no elements, so SetCapacity must run before any member that indexes the
		/// list, which would otherwise throw.
		/// </summary>
		public ClassValueArrayBuilder(IClassAttributeValueCollectionBuilder cavcBuilder, IClassDefinition rootDefinition, string baseClassAttributeName, IClassAttributeDefinition classAttributeDefinition) {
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
			this.baseClassAttributeName = baseClassAttributeName;
			this.rootDefinition = rootDefinition;
			// The container collection's class definition is the class that owns this array
			// attribute, while the referenced class taken below is the type of every element.
			containerClassDefinition = this.cavcBuilder.ClassDefinition;
			containerClassAttributeDefinition = classAttributeDefinition;
			classDefinition = classAttributeDefinition.ReferencedClass;
			uniqueID = this.rootDefinition.LookupClassAttributeUniqueID(this.baseClassAttributeName);
			parentHashCode = ComputeFw11StringHashcode.GetHashCode(this.cavcBuilder.ParentIndexInfo());
			index = 0;
		}
		
		/// <summary>
		/// One entry per element in list order, each from that element's CreateClassValue; an empty
		/// list yields a zero-length array.
		/// </summary>
		public object CreateValueArray() {
			object[] classValues = new object[builders.Count];
			for (int index = 0; index < builders.Count; index += 1) {
				classValues[index] = ((IClassValueBuilder)builders[index]).CreateClassValue();
			}
			return classValues;
		}
		
		/// <summary>
		/// Bubbles the removed element's contents to the tail by swapping neighbours, then drops
		/// the tail builder. Example with four elements A,B,C,D and index 1: MoveUp(2) gives
		/// A,C,B,D, MoveUp(3) gives A,C,D,B, and SetCapacity(3) clears and removes the builder
		/// holding B.
		/// </summary>
		public void RemoveAt(int index) {
			for (int cursor = index + 1; cursor < builders.Count; cursor += 1) {
				MoveUp(cursor);
			}
			SetCapacity(builders.Count - 1);
		}
		
		/// <summary>
		/// Empties the stored values of every element but keeps the elements, so Count is
		/// unchanged.
		/// </summary>
		public void ClearClassValueData() {
			foreach (ClassValueBuilder builder in builders) {
				builder.ClearClassAttributeValues();
			}
			cavcBuilder.ResetClassValuesID();
		}
		
		/// <summary>
		/// Clears one element only; the container's values ID is still reset as for a full clear.
		/// </summary>
		public void ClearClassValueDataAt(int index) {
			((ClassValueBuilder)builders[index]).ClearClassAttributeValues();
			cavcBuilder.ResetClassValuesID();
		}
		
		public ClassValuesSnapshot ClassValuesSnapshotAt(int index) {
			return ((ClassValueBuilder)builders[index]).ClassValuesSnapshot();
		}
		
		public void LoadClassValuesFromSnapshotAt(int index, ClassValuesSnapshot snapShot) {
			((ClassValueBuilder)builders[index]).LoadClassValuesFromSnapshot(snapShot);
		}
		
		/// <summary>
		/// Grows or shrinks the list to exactly size elements, then rewrites the stored count even
		/// when size equals the current count.
		/// </summary>
		public void SetCapacity(int size) {
			int oldSize = builders.Count;
			if (size < oldSize) {
				// Removes from the end, so the kept elements are those with the lowest indexes,
				// and each dropped element has its stored values cleared before it leaves the
				// list.
				for (int i = oldSize - 1; i >= size; i -= 1) {
					((ClassValueBuilder)builders[i]).ClearClassAttributeValues();
					builders.RemoveAt(i);
				}
				cavcBuilder.ResetClassValuesID();
			} else if (size > oldSize) {
				for (int i = oldSize; i < size; i += 1) {
					// Each new element gets its list position as element index, so its
					// ParentIndexInfo ends in that number.
					ClassValueBuilder classValueBuilder = new ClassValueBuilder(cavcBuilder, rootDefinition, baseClassAttributeName, containerClassAttributeDefinition, i);
					builders.Add(classValueBuilder);
				}
				cavcBuilder.ResetClassValuesID();
			}
			cavcBuilder.ReplaceDataEntry(RootClassDefinitionID, uniqueID, parentHashCode, size);
			// Keeps the cursor valid after shrinking: with Index 3 and size 2 it becomes 1, and
			// with size 0 it becomes 0.
			if (index >= builders.Count) index = builders.Count == 0 ? 0 : builders.Count - 1;
		}
		
		/// <summary>
		/// ClearClassValueData runs first because clearing works through the elements, which must
		/// still be in the list.
		/// </summary>
		public void ClearBuilderList() {
			ClearClassValueData();
			builders.Clear();
			cavcBuilder.ReplaceDataEntry(RootClassDefinitionID, uniqueID, parentHashCode, 0);
			index = 0;
			cavcBuilder.ResetClassValuesID();
		}
		
		public int Index {
			get {
				return index;
			}
			set {
				// Zero is accepted even for an empty list; otherwise the value must lie in
				// 0..Count-1. With three elements, 0, 1 and 2 are accepted while 3 and -1 throw.
				if (value == 0 || (value >=0 && value < builders.Count)) {
					index = value;
				} else {
					throw new InvalidOperationException("Invalid index for array size");
				}
			}
		}
		
		public IClassDefinition RootClassDefinition {
			get {
				return rootDefinition;
			}
		}
		
		public int RootClassDefinitionID {
			get {
				return rootDefinition.ID;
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
		
		public IClassDefinition ClassDefinition {
			get {
				return classDefinition;
			}
			set {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ClassDefinition", new InvalidOperationException("Class Definition can not be changed on ClassValueBuilders in a ClassValueArrayBuilder."));
			}
		}
		
		public int ClassDefinitionID {
			get {
				return classDefinition.ID;
			}
			set {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ClassDefinitionID", new InvalidOperationException("Class Definition can not be changed on ClassValueBuilders in a ClassValueArrayBuilder."));
			}
		}
		
		/// <summary>
		/// The array as a whole is not tied to one attribute definition here, so the getters report
		/// null and 0 and the setters throw.
		/// </summary>
		public IClassAttributeDefinition ClassAttributeDefinition {
			get {
				return null;
			}
			set {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ClassAttributeDefinition", new InvalidOperationException("Class Attribute Definition can not be changed on ClassValueBuilders in a ClassValueArrayBuilder."));
			}
		}
		
		public int ClassAttributeDefinitionID {
			get {
				return 0;
			}
			set {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ClassAttributeDefinitionID", new InvalidOperationException("Class Attribute Definition can not be changed on ClassValueBuilders in a ClassValueArrayBuilder."));
			}
		}
		
		public int UniqueID {
			get {
				return uniqueID;
			}
		}
		
		/// <summary>
		/// Throws ArgumentOutOfRangeException from ArrayList on an empty list, since Index is then
		/// 0.
		/// </summary>
		public IClassValueBuilder CurrentClassValueBuilder {
			get {
				return (IClassValueBuilder)builders[Index];
			}
		}
		
		public IClassValueBuilder ClassValueBuilderAt(int index) {
			return (IClassValueBuilder)builders[index];
		}
		
		public IClassAttributeValueCollectionBuilder ClassAttributeValues {
			get {
				return ((IClassValueBuilder)builders[Index]).ClassAttributeValues;
			}
		}
		
		/// <summary>
		/// Always throws; elements are removed through ClearBuilderList, SetCapacity or RemoveAt.
		/// </summary>
		public void Clear() {
			throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Clear", new InvalidOperationException("The Clear function is not supported on ClassValueBuilders in a ClassValueArrayBuilder."));
		}
		
		public IClassValue CreateClassValue() {
			return ((IClassValueBuilder)builders[Index]).CreateClassValue();
		}
		
		public IQueryProcessor QueryProcessor {
			get {
				return cavcBuilder.QueryProcessor;
			}
		}
		
		public bool IsSynchronized {
			get {
				return true;
			}
		}
		
		public int Count {
			get {
				return builders.Count;
			}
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
			// The index may equal the target length only when nothing is to be copied.
			if (index > array.Length) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must not be greater than array length", "index"));
			}
			// Remaining room must hold every element: with a target of length 5 and index 3, two
			// elements fit and three throw.
			if (array.Length - index < Count) {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("Not enough space to copy", "index"));
			}
			// Array.SetValue takes an index array, so a one-element int array serves as the moving
			// write position.
			int[] cursor = new int[] { index };
			foreach (object element in this) {
				array.SetValue(element, cursor);
				cursor[0] += 1;
			}
		}
		
		public object SyncRoot {
			get {
				return this;
			}
		}
		
		/// <summary>
		/// The array itself is never an element of another array, so it reports false here and -1
		/// for ElementIndex and SortIndex.
		/// </summary>
		public bool IsElement {
			get {
				return false;
			}
		}
		
		public int ElementIndex {
			get {
				return -1;
			}
		}
		
		public int SortIndex {
			get {
				return -1;
			}
		}
		
		/// <summary>
		/// Swaps the contents of elements index-1 and index; index 0 or any index at or past Count
		/// is ignored without error.
		/// </summary>
		public void MoveUp(int index) {
			if ((index > 0) && (index < builders.Count)) {
				// Both snapshots are taken before either load, so neither is taken from an element
				// whose contents were already replaced.
				ClassValuesSnapshot previousSnapShot = ClassValuesSnapshotAt(index - 1);
				ClassValuesSnapshot currentSnapShot = ClassValuesSnapshotAt(index);
				LoadClassValuesFromSnapshotAt(index - 1, currentSnapShot);
				LoadClassValuesFromSnapshotAt(index, previousSnapShot);
				cavcBuilder.ResetClassValuesID();
			}
		}
		
		/// <summary>
		/// Swaps the contents of elements index and index+1; valid only for 0..Count-2, other
		/// values are ignored without error.
		/// </summary>
		public void MoveDown(int index) {
			if ((index >= 0) && (index < builders.Count - 1)) {
				ClassValuesSnapshot currentSnapShot = ClassValuesSnapshotAt(index);
				ClassValuesSnapshot nextSnapShot = ClassValuesSnapshotAt(index + 1);
				LoadClassValuesFromSnapshotAt(index, nextSnapShot);
				LoadClassValuesFromSnapshotAt(index + 1, currentSnapShot);
				cavcBuilder.ResetClassValuesID();
			}
		}
		
		public IEnumerator GetEnumerator() {
			return new ClassValueArrayBuilderEnumerator(builders);
		}
		
		
		private class ClassValueArrayBuilderEnumerator : IEnumerator {
			
			private readonly IClassValueBuilder[] builderList;
			private int index;
			
			public ClassValueArrayBuilderEnumerator(ArrayList builders) {
				// Copies the element references at creation, so later Add, Remove or SetCapacity
				// calls do not change what an existing enumerator yields.
				builderList = new IClassValueBuilder[builders.Count];
				for (int i = 0; i < builders.Count; i += 1) {
					builderList[i] = (IClassValueBuilder)builders[i];
				}
				Reset();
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
			
			/// <summary>
			/// Keeps advancing past the end; Current then throws until Reset is called.
			/// </summary>
			public bool MoveNext() {
				index += 1;
				return index < builderList.Length;
			}
		}
	}
}
