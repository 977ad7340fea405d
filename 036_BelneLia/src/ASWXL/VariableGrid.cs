/*
 * Wraps a VariableCollection as a read-only bindable list whose column set is chosen and ordered
 * by a separate list of field names. List, sorting, searching and change-notification members
 * forward to the collection, while mutating IList members throw. UpdateFields builds the columns
 * at construction, again whenever the field list raises ListChanged, and after deserialization.
 * Persistence goes through PersistAssist with only the field list and the collection marked
 * Persistable, so OnDeserialization must re-subscribe to the field list and rebuild the columns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using BelneLia.ASWXL.Collections;

namespace BelneLia.ASWXL {
	/// <summary>
	/// This is a readonly list, with property columns.
	/// </summary>
	[Persistable(Flags=PersistType.DeclaredOnly), Serializable]
	public class VariableGrid : IList, IBindingList, ITypedList, ITypedListColumnProvider, ISerializable, IDeserializationCallback
	{
		/// <summary>
		/// Field names in display order; each name becomes at most one column.
		/// </summary>
		[Persistable  ] StringArrayList _fields;
		[Persistable  ] VariableCollection _vars;
		/// <summary>
		/// Built only by UpdateFields and not persisted, so it is rebuilt after deserialization.
		/// </summary>
		IPropertyColumn[] _columns;

		public VariableGrid(StringArrayList Fields, VariableCollection Variables)
		{
			_vars   = Variables;
			_fields = Fields;
			((IBindingList)Fields).ListChanged += new ListChangedEventHandler(Fields_ListChanged);
			// The subscription above is made first, so later edits to the field list keep these
			// columns current.
			UpdateFields();
		}

		/// <summary>
		/// Formatter constructor: PersistAssist restores the marked fields only, and the event
		/// hookup and column build wait for OnDeserialization.
		/// </summary>
		VariableGrid(SerializationInfo info, StreamingContext context) {PersistAssist.Deserialize(this, info, context);}

		#region IList Members
		public bool IsReadOnly
		{
			get
			{
				return true;
			}
		}

		public object this[int index]
		{
			get
			{
				return _vars[index];
			}
			set
			{
				throw new NotSupportedException("VariableGrid collections are readonly");
			}
		}

		public void RemoveAt(int index)
		{
			throw new NotSupportedException("VariableGrid collections are readonly");
		}

		public void Insert(int index, object value)
		{
			throw new NotSupportedException("VariableGrid collections are readonly");
		}

		public void Remove(object value)
		{
			throw new NotSupportedException("VariableGrid collections are readonly");
		}

		public bool Contains(object value)
		{
			return ((IList)_vars).Contains(value);
		}

		public void Clear()
		{
			throw new NotSupportedException("VariableGrid collections are readonly");
		}

		public int IndexOf(object value)
		{
			return ((IList)_vars).IndexOf(value);
		}

		public int Add(object value)
		{
			throw new NotSupportedException("VariableGrid collections are readonly");
		}

		public bool IsFixedSize
		{
			get
			{
				return true;
			}
		}
		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get
			{
				return _vars.IsSynchronized;
			}
		}

		public int Count
		{
			get
			{
				return _vars.Count;
			}
		}

		public void CopyTo(Array array, int index)
		{
			((ICollection)_vars).CopyTo(array, index);
		}

		public object SyncRoot
		{
			get
			{
				return _vars.SyncRoot;
			}
		}
		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return ((IEnumerable)_vars).GetEnumerator();
		}
		#endregion

		#region IBindingList Members

		public void AddIndex(PropertyDescriptor property)
		{
			((IBindingList)_vars).AddIndex(property);
		}

		public bool AllowNew
		{
			get
			{
				return false;
			}
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			((IBindingList)_vars).ApplySort(property, direction);
		}

		public PropertyDescriptor SortProperty
		{
			get
			{
				return ((IBindingList)_vars).SortProperty;
			}
		}

		public int Find(PropertyDescriptor property, object key)
		{
			return ((IBindingList)_vars).Find(property, key);
		}

		public bool SupportsSorting
		{
			get
			{
				return ((IBindingList)_vars).SupportsSorting;
			}
		}

		public bool IsSorted
		{
			get
			{
				return ((IBindingList)_vars).IsSorted;
			}
		}

		public bool AllowRemove
		{
			get
			{
				return false;
			}
		}

		public bool SupportsSearching
		{
			get
			{
				return ((IBindingList)_vars).SupportsSearching;
			}
		}

		public ListSortDirection SortDirection
		{
			get
			{
				return ((IBindingList)_vars).SortDirection;
			}
		}

		/// <summary>
		/// Handlers are attached to the wrapped collection's event rather than stored here, so this
		/// grid raises nothing itself.
		/// </summary>
		public event ListChangedEventHandler ListChanged
		{
			add
			{
				((IBindingList)_vars).ListChanged += value;
			}
			remove
			{
				((IBindingList)_vars).ListChanged -= value;
			}
		}

		public bool SupportsChangeNotification
		{
			get
			{
				return ((IBindingList)_vars).SupportsChangeNotification;
			}
		}

		public void RemoveSort()
		{
			((IBindingList)_vars).RemoveSort();
		}

		public object AddNew()
		{
			return ((IBindingList)_vars).AddNew();
		}

		public bool AllowEdit
		{
			get
			{
				return ((IBindingList)_vars).AllowEdit;
			}
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			((IBindingList)_vars).RemoveIndex(property);
		}
		#endregion

		#region ITypedList Members

		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			return ((ITypedList)_vars).GetItemProperties(listAccessors);
		}

		public string GetListName(PropertyDescriptor[] listAccessors)
		{
			return ((ITypedList)_vars).GetListName(listAccessors);
		}
		#endregion

		#region ITypedListColumnProvider
		/// <summary>
		/// Returns the array held by this grid, not a copy.
		/// </summary>
		public IPropertyColumn[] GetItemColumns()
		{
			return _columns;
		}
		#endregion

		private void Fields_ListChanged(object sender, ListChangedEventArgs e)
		{
			UpdateFields();
		}

		/// <summary>
		/// Each name in _fields is matched first against the collection's own columns, then against
		/// its property descriptors; names matching neither are dropped.
		/// </summary>
		void UpdateFields()
		{
			ArrayList al=new ArrayList();
			// FieldName is read by reflection so both comparers below can sort and search columns
			// by field name.
			PropertyInfo pi=typeof(IPropertyColumn).GetProperty("FieldName", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.GetProperty);
			PropertyDescriptorCollection pdc=((ITypedList)_vars).GetItemProperties(null);
			// Sorting a clone keeps any array the collection holds in its own order.
			IPropertyColumn[] pc=(IPropertyColumn[])((ITypedListColumnProvider)_vars).GetItemColumns().Clone();
			// BinarySearch below only works because this sort uses the same FieldName key.
			Array.Sort(pc, new PropertyComparer(pi, false));

			foreach(string s in _fields) {
				// A negative result means no column of the collection has this field name.
				int i=Array.BinarySearch(pc, s, new StringToPropertyComparer(pi));
				if(i>=0) {
					IPropertyColumn column=pc[i];
					// A copy is made so the grid can set its own priority without changing the
					// collection's column; a hidden-by-default column keeps that flag.
					if((column.Options&PropertyColumnOptions.DefaultHidden)!=0) {
						VariableGridPropertyColumn pc2=new VariableGridPropertyColumn(column);
						// Priority is the position among accepted fields: for fields Name, Bogus,
						// Value where Bogus matches nothing, Name gets 0 and Value gets 1.
						pc2._Priority=al.Count;
						al.Add(pc2);
					} else {
						VariableGridPropertyColumn pc2=new VariableGridPropertyColumn(column);
						pc2._Options&=~(PropertyColumnOptions.DefaultHidden);
						pc2._Priority=al.Count;
						al.Add(pc2);
					}
				} else {
					// Fallback for names with no column, matched case-sensitively because
					// ignoreCase is false.
					PropertyDescriptor pd=pdc.Find(s, false);
					if(pd!=null) {
						VariableGridPropertyColumn pc2=new VariableGridPropertyColumn(pd);
						pc2._Options&=~(PropertyColumnOptions.DefaultHidden);
						pc2._Priority=al.Count;
						al.Add(pc2);
					}
				}
			}
			// Column order follows _fields order, not the collection's column order.
			_columns=(IPropertyColumn[])al.ToArray(typeof(IPropertyColumn));
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {PersistAssist.Serialize(this, info, context);}

		/// <summary>
		/// Called once the object graph is deserialized, so _fields and _vars are filled before the
		/// handler is attached and columns rebuilt.
		/// </summary>
		void IDeserializationCallback.OnDeserialization(object sender)
		{
			((IBindingList)_fields).ListChanged+=new ListChangedEventHandler(Fields_ListChanged);
			UpdateFields();
		}

		/// <summary>
		/// Column copy whose internal fields UpdateFields adjusts, leaving the source column or
		/// descriptor untouched.
		/// </summary>
		public class VariableGridPropertyColumn : IPropertyColumn
		{
			internal string _FieldName, _Caption, _Editor;
			internal Type _EditorType;
			internal PropertyColumnOptions _Options=PropertyColumnOptions.StandardDefaults;
			/// <summary>
			/// Stays int.MaxValue only when built from a descriptor and not given a priority
			/// afterwards.
			/// </summary>
			internal int _Priority=int.MaxValue;

			/// <summary>
			/// Copies all six members, so the source's options and priority apply until
			/// UpdateFields overrides them.
			/// </summary>
			public VariableGridPropertyColumn(IPropertyColumn column)
			{
				_Caption=column.Caption;
				_Editor=column.Editor;
				_EditorType=column.EditorType;
				_FieldName=column.FieldName;
				_Options=column.Options;
				_Priority=column.Priority;
			}

			/// <summary>
			/// Caption comes from DisplayName, Editor and EditorType stay null, and options are a
			/// fixed set plus ReadOnly when the descriptor is read-only.
			/// </summary>
			public VariableGridPropertyColumn(PropertyDescriptor pd)
			{
				_Caption=pd.DisplayName;
				_FieldName=pd.Name;
				_Options=PropertyColumnOptions.CanMoved|PropertyColumnOptions.CanResize|PropertyColumnOptions.CanSort|PropertyColumnOptions.CanFocus|PropertyColumnOptions.CanGroup;
				if(pd.IsReadOnly)
					_Options|=PropertyColumnOptions.ReadOnly;
			}
			#region IPropertyColumn Members
			public string FieldName
			{
				get
				{
					return _FieldName;
				}
			}

			public string Caption
			{
				get
				{
					return _Caption;
				}
			}

			public PropertyColumnOptions Options
			{
				get
				{
					return _Options;
				}
			}

			public string Editor
			{
				get
				{
					return _Editor;
				}
			}

			public System.Type EditorType
			{
				get
				{
					return _EditorType;
				}
			}

			public int Priority
			{
				get
				{
					return _Priority;
				}
			}
			#endregion
		}
	}
}
