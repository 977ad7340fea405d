/*
 * Keeps a reference-counted set of IVariable keys in parallel arrays sorted by a custom
 * comparison, so lookup and insertion use binary search. Adding an existing key raises its count
 * instead of storing it twice. RemoveAt lowers the count and drops the key only when the count
 * reaches zero. A version number changes on insertions, removals, Clear and private-indexer
 * replacements, and lets the enumerator detect modification. Serialization goes through
 * PersistAssist for the fields marked Persistable.
 */
namespace BelneLia.ASWXL.ZALDETIA
{
	using System;
	using System.Collections;
	using System.Runtime.Serialization;

	[Serializable, Persistable(Flags=PersistType.DeclaredOnly)]
	public class VariableHolder : ICollection, ICloneable, ISerializable {

		/// <summary>
		/// Not serialized or Persistable; each enumerator compares its copy against this value.
		/// </summary>
		[NonSerialized]
		private int _version;

		/// <summary>
		/// Parallel with _values, so _values[i] holds the reference count for _keys[i]. Only the
		/// first _count slots are used, and they stay sorted by Compare.
		/// </summary>
		[Persistable]
		private IVariable[] _keys;
		[Persistable]
		private Holder[]   _values;
		[Persistable]
		private int        _count;

		/// <summary>
		/// Used by the parameterless constructor, by setting Capacity to 0, and by EnsureCapacity
		/// when the arrays are empty.
		/// </summary>
		private const int _defaultCapacity = 16;

		/// <summary>
		/// Being a value type, the Holder in an array slot can be changed in place through
		/// _values[i].Count, while reading it through the private indexer returns a copy.
		/// </summary>
		[Serializable]
		private struct Holder {
			private int count;
			public Holder(int count) {
				this.count = count; }
			public int Count {
				get {
					return count; }
				set {
					count = value; } } }

		/// <summary>
		/// Used to bypass default constructor when deserializing.
		/// </summary>
		private VariableHolder(Tag tag) { }

		private VariableHolder(SerializationInfo info, StreamingContext context) {
			PersistAssist.Deserialize(this, info, context); }

		public VariableHolder() {
			_keys   = new IVariable[_defaultCapacity];
			_values = new Holder[_defaultCapacity]; }

		/// <summary>
		/// A capacity of 0 gives zero-length arrays; the first Insert then grows them to the
		/// default size through EnsureCapacity.
		/// </summary>
		public VariableHolder(int capacity) {
			if (capacity < 0) {
				throw new ArgumentOutOfRangeException("capacity", capacity, "Argument cannot be negative."); }
			_keys   = new IVariable[capacity];
			_values = new Holder[capacity]; }

		public int Capacity {
			get {
				return _keys.Length; }
			
			// Setting 0 while the arrays are non-empty and Count is 0 allocates default-size
			// arrays, not empty ones. Any other value allocates arrays of exactly that size and
			// copies the used slots, without changing the version.
			set {
				if (value == _keys.Length) {
					return; }
				if (value < _count) {
					throw new ArgumentOutOfRangeException("Capacity", value, "Value cannot be less than Count."); }
				if (value == 0) {
					_keys   = new IVariable[_defaultCapacity];
					_values = new Holder[_defaultCapacity];
					return; }
			
				var copyOfKeys   = new IVariable[value];
				var copyOfValues = new Holder[value];

				Array.Copy(_keys,   0, copyOfKeys,   0, _count);
				Array.Copy(_values, 0, copyOfValues, 0, _count);

				_keys   = copyOfKeys;
				_values = copyOfValues; } }

		public int Count {
			get {
				return _count; } }

		public Boolean IsFixedSize {
			get {
				return false; } }

		public Boolean IsReadOnly {
			get {
				return false; } }

		public bool IsSynchronized {
			get {
				return false; } }

		/// <summary>
		/// A missing key on get returns a zeroed Holder, with a count of 0, instead of throwing. On
		/// set, an absent key is inserted at its sorted position.
		/// </summary>
		private Holder this[IVariable key] {
			get {
				if (key == null) {
					throw new ArgumentNullException("key"); }
				int i = BinaryKeySearch(key);
				if (i >= 0) {
					return _values[i]; }
				return new Holder(); }
			set {
				if (key == null) {
					throw new ArgumentNullException("key"); }
				int i = BinaryKeySearch(key);
				if (i >= 0) {
					_version++;
					_values[i] = value; }
				else {
					Insert(~i, key, value); } } }

		public object SyncRoot {
			get {
				return this; } }

		public void Add(IVariable key) {
			Add(key, 1); }

		/// <summary>
		/// An existing key's count grows without a version change, so open enumerators stay valid.
		/// A new key goes to ~i; for example, with [k1, k3] and k2 sorting between them, i is ~1
		/// and k2 is inserted at index 1.
		/// </summary>
		public void Add(IVariable key, int count) {
			if (key == null) {
				throw new ArgumentNullException("key"); }
			int i = BinaryKeySearch(key);
			if (i >= 0) {
				_values[i].Count += count; }
			else {
				Insert(~i, key, new Holder(count)); } }

		/// <summary>
		/// Clears only the used slots so the removed key references are released. An empty holder
		/// returns without changing the version.
		/// </summary>
		public void Clear() {
			if (_count == 0) {
				return; }
			_version++;
			Array.Clear(_keys,   0, _count);
			Array.Clear(_values, 0, _count);
			_count = 0; }

		/// <summary>
		/// The clone's capacity equals Count, and it shares the same IVariable references. Because
		/// Holder is a struct, its counts are independent copies.
		/// </summary>
		public object Clone() {
			var clone = new VariableHolder(_count);
			Array.Copy(_keys,   0, clone._keys,   0, _count);
			Array.Copy(_values, 0, clone._values, 0, _count);
			clone._count = _count;
			clone._version = _version;
			return clone; }

		public Boolean Contains(IVariable key) {
			return IndexOfKey(key) >= 0; }

		public Boolean ContainsKey(IVariable key) {
			return IndexOfKey(key) >= 0; }

		/// <summary>
		/// Copies only the keys, in sorted order, without their counts.
		/// </summary>
		public void CopyTo(IVariable[] array, int arrayIndex) {
			CheckTargetArray(array, arrayIndex);
			Array.Copy(_keys, 0, array, arrayIndex, _count); }

		/// <summary>
		/// The cast throws InvalidCastException when the array is not compatible with IVariable[].
		/// </summary>
		void ICollection.CopyTo(Array array, int arrayIndex) {
			CheckTargetArray(array, arrayIndex);
			CopyTo((IVariable[])array, arrayIndex); }

		public IVariable this[int index] {
			get {
				ValidateIndex(index);
				return _keys[index]; } }

		private Holder GetByIndex(int index) {
			ValidateIndex(index);
			return _values[index]; }

		/// <summary>
		/// Yields each key once, whatever its reference count.
		/// </summary>
		public IEnumerator GetEnumerator() {
			return new Enumerator(this); }

		IEnumerator IEnumerable.GetEnumerator() {
			return GetEnumerator(); }

		public IVariable GetKey(int index) {
			ValidateIndex(index);
			return _keys[index]; }

		public int IndexOfKey(IVariable key) {
			if (key == null) {
				throw new ArgumentNullException("key"); }
			int i = BinaryKeySearch(key);
			if (i < 0) {
				return -1; }
			return i; }

		/// <summary>
		/// Drops one reference; the key leaves only when its count reaches zero.
		/// </summary>
		public void Remove(IVariable key) {
			int index = IndexOfKey(key);
			if (index >= 0) {
				RemoveAt(index); } }

		/// <summary>
		/// When the count reaches zero, later entries shift down one and the freed last slot is
		/// cleared. For example, with Count 3 and a count of 1 at index 0, _count becomes 2,
		/// entries 1 and 2 move to 0 and 1, and slot 2 is cleared.
		/// </summary>
		public void RemoveAt(int index) {
			ValidateIndex(index);
			int i = --_values[index].Count;
			if (i == 0) {
				_version++;
				if (index < --_count) {
					Array.Copy(_keys,   index + 1, _keys,   index, _count - index);
					Array.Copy(_values, index + 1, _values, index, _count - index); }
				_keys[_count] = null;
				_values[_count] = new Holder(); } }

		/// <summary>
		/// With Count 0 this gives default-size arrays, unless the capacity is already 0.
		/// </summary>
		public void TrimToSize() {
			Capacity = _count; }

		public int GetReferenceCount(int index) {
			ValidateIndex(index);
			return _values[index].Count; }

		/// <summary>
		/// Sets the count directly, with no version change, and never removes the key, even when
		/// the count is zero.
		/// </summary>
		public void SetReferenceCount(int index, int count) {
			ValidateIndex(index);
			_values[index].Count = count; }

		/// <summary>
		/// Orders by hash code first, then by case-insensitive Path, then by simulation hash. Hash
		/// codes are compared directly, so distant values keep a consistent order.
		/// </summary>
		private Int32 Compare(IVariable x, IVariable y) {
			// Because y is compared to x, larger hash codes sort first. For example, with hashes 7
			// and 3, Compare(k7, k3) is 3.CompareTo(7) = -1, so k7 comes first.
			Int32 result = y.GetHashCode().CompareTo(x.GetHashCode());
			if (result == 0) {
				if (Object.ReferenceEquals(x, y)) {
					return 0; }
				if (Object.Equals(x, y)) {
					return 0; }
				// Objects with equal hashes that are not equal fall back to Path. If the Paths
				// match and the simulations are the same instance, the keys count as the same;
				// otherwise the simulations' hash codes decide, again in descending order.
				result = String.Compare(x.Path, y.Path, true);
				if (result == 0) {
					if (Object.ReferenceEquals(x.Simulation, y.Simulation)) {
						return 0; }
					result = y.Simulation.GetHashCode().CompareTo(x.Simulation.GetHashCode()); } }
			return result; }

		/// <summary>
		/// Returns the index when the key is found, and otherwise the complement of the insertion
		/// point, which is always negative. For example, an empty holder returns -1, which is ~0.
		/// </summary>
		private int BinaryKeySearch(IVariable key)
		{
			if (_count == 0) {
				return -1; }

			int index;
			int lo = 0;
			int hi = _count - 1;
			do {
				index = (lo + hi) / 2;
				int result = Compare(key, _keys[index]);
				if (result == 0) {
					return index; }
				if (result < 0) {
					hi = index - 1; }
				else {
					lo = index + 1; }
			} while (lo <= hi);

			return ~lo; }

		private void CheckEnumIndex(int index) {
			if (index < 0 || index >= _count) {
				throw new InvalidOperationException("Enumerator is not on a collection element."); } }

		private void CheckEnumVersion(int version) {
			if (version != _version) {
				throw new InvalidOperationException("Enumerator invalidated by modification to collection."); } }

		/// <summary>
		/// An empty holder with arrayIndex 0 passes, even for a zero-length array. Otherwise the
		/// index must lie inside the array and leave room for Count elements; for example, length
		/// 10, index 8 and Count 3 throws, because 3 &gt; 2.
		/// </summary>
		private void CheckTargetArray(Array array, int arrayIndex) {
			if (array == null) {
				throw new ArgumentNullException("array"); }
			if (array.Rank > 1) {
				throw new ArgumentException("Argument cannot be multidimensional.", "array"); }
			if (arrayIndex == 0 && _count == 0) {
				return; }
			if (arrayIndex < 0) {
				throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, "Argument cannot be negative."); }
			if (arrayIndex >= array.Length) {
				throw new ArgumentException("Argument must be less than array length.", "arrayIndex"); }
			if (_count > array.Length - arrayIndex) {
				throw new ArgumentException("Argument section must be large enough for collection.", "array"); } }

		/// <summary>
		/// Doubles the current length, or uses 16 when the arrays are empty, but never goes below
		/// minimum. A full holder of 16 grows to 32.
		/// </summary>
		private void EnsureCapacity(int minimum) {
			int newCapacity = _keys.Length == 0 ? _defaultCapacity : _keys.Length * 2;
			if (newCapacity < minimum) {
				newCapacity = minimum; }
			Capacity = newCapacity; }

		/// <summary>
		/// The index comes from the complement of BinaryKeySearch, so entries from there on shift
		/// up one and the new key keeps _keys sorted.
		/// </summary>
		private void Insert(int index, IVariable key, Holder value) {
			if (_count == _keys.Length) {
				EnsureCapacity(_count + 1); }
			_version++;
			if (index < _count) {
				Array.Copy(_keys,   index, _keys,   index + 1, _count - index);
				Array.Copy(_values, index, _values, index + 1, _count - index); }
			_keys[index]   = key;
			_values[index] = value;
			_count++; }

		private void ValidateIndex(int index) {
			if (index < 0) {
				throw new ArgumentOutOfRangeException("index", index, "Argument cannot be negative."); }
			if (index >= _count) {
				throw new ArgumentOutOfRangeException("index", index, "Argument must be less than Count."); } }

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
			PersistAssist.Serialize(this, info, context); }

		private enum Tag { Default }

		/// <summary>
		/// Captures the version when created. MoveNext, Reset and Current throw once the holder's
		/// version changes, and Current also throws before the first MoveNext or past the end.
		/// </summary>
		[Serializable]
		private sealed class Enumerator : IEnumerator
		{
			public IVariable Current {
				get {
					_dictionary.CheckEnumIndex(_index);
					_dictionary.CheckEnumVersion(_version);
					return _dictionary._keys[_index]; } }

			Object IEnumerator.Current {
				get {
					return Current; } }

			private readonly VariableHolder _dictionary;
			private readonly int            _version;
			private          int            _index;

			internal Enumerator(VariableHolder dictionary) {
				_dictionary = dictionary;
				_version    = dictionary._version;
				_index      = -1; }

			public Boolean MoveNext() {
				_dictionary.CheckEnumVersion(_version);
				// Repeated calls after the end keep raising the index; Current then throws through
				// CheckEnumIndex.
				return ++_index < _dictionary.Count; }

			public void Reset() {
				_dictionary.CheckEnumVersion(_version);
				_index = -1; } } } }
