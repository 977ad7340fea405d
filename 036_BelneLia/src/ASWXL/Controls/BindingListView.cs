using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Controls
{
	/// <summary>
	/// A details list view that shows the items of its DataSource, one column per bound property.
	/// Items is the bound list itself; Refresh (or a change of a binding list) reloads the rows.
	/// </summary>
	public class BindingListView : ListView
	{
		private IList _dataSource;
		private readonly List<ColumnBinding> _bindings = new List<ColumnBinding>();

		/// <summary>A column bound to a property of the items (by descriptor, or by name when none is given).</summary>
		public class ColumnBinding : ColumnHeader
		{
			public ColumnBinding(PropertyDescriptor property, string fieldName)
			{
				Property = property;
				FieldName = property != null ? property.Name : fieldName;
			}

			public PropertyDescriptor Property { get; private set; }
			public string FieldName { get; private set; }

			public object GetValue(object item)
			{
				PropertyDescriptor pd = Property ?? (item == null ? null : TypeDescriptor.GetProperties(item)[FieldName]);
				return pd == null ? null : pd.GetValue(item);
			}
		}

		public BindingListView()
		{
			View = System.Windows.Forms.View.Details;
			FullRowSelect = true;
		}

		public IList DataSource
		{
			get { return _dataSource; }
			set
			{
				if (_dataSource is IBindingList oldList)
					oldList.ListChanged -= DataSource_ListChanged;
				_dataSource = value;
				if (_dataSource is IBindingList newList)
					newList.ListChanged += DataSource_ListChanged;
				Refresh();
			}
		}

		/// <summary>The bound items (not the list view rows).</summary>
		public new IList Items
		{
			get { return _dataSource ?? new object[0]; }
		}

		/// <summary>The rows shown; setting 0 empties the view, any other value reloads it from DataSource.</summary>
		public int ItemCount
		{
			get { return _dataSource == null ? 0 : _dataSource.Count; }
			set
			{
				if (value == 0)
					base.Items.Clear();
				else
					Refresh();
			}
		}

		public void AddBindingColumn(PropertyDescriptor property, string caption)
		{
			AddBindingColumn(property, caption, 100, HorizontalAlignment.Left);
		}

		public void AddBindingColumn(PropertyDescriptor property, string caption, int width)
		{
			AddBindingColumn(property, caption, width, HorizontalAlignment.Left);
		}

		public void AddBindingColumn(PropertyDescriptor property, string caption, int width, HorizontalAlignment alignment)
		{
			AddColumn(new ColumnBinding(property, null), caption, width, alignment);
		}

		public void AddBindingColumn(string fieldName, string caption, int width, HorizontalAlignment alignment)
		{
			AddColumn(new ColumnBinding(null, fieldName), caption, width, alignment);
		}

		private void AddColumn(ColumnBinding binding, string caption, int width, HorizontalAlignment alignment)
		{
			binding.Text = caption;
			binding.Width = width;
			binding.TextAlign = alignment;
			_bindings.Add(binding);
			Columns.Add(binding);
		}

		public void ClearBindingColumns()
		{
			_bindings.Clear();
			Columns.Clear();
		}

		/// <summary>Removes the columns bound to the named property.</summary>
		public void RemoveBindingColumns(string propertyName)
		{
			for (int i = _bindings.Count - 1; i >= 0; i--)
			{
				if (_bindings[i].FieldName == propertyName)
				{
					_bindings.RemoveAt(i);
					Columns.RemoveAt(i);
				}
			}
		}

		public void AutoFitColumnHeaders()
		{
			AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
		}

		public override void Refresh()
		{
			BeginUpdate();
			try
			{
				base.Items.Clear();
				for (int i = 0; i < ItemCount; i++)
				{
					object item = _dataSource[i];
					ListViewItem row = new ListViewItem();
					for (int c = 0; c < _bindings.Count; c++)
					{
						object value = _bindings[c].GetValue(item);
						string text = Convert.ToString(value);
						if (c == 0) row.Text = text;
						else row.SubItems.Add(text);
					}
					row.Tag = item;
					base.Items.Add(row);
				}
			}
			finally
			{
				EndUpdate();
			}
			base.Refresh();
		}

		public bool IsItemSelected(int index)
		{
			return index >= 0 && index < base.Items.Count && base.Items[index].Selected;
		}

		public bool HasSelection()
		{
			return SelectedIndices.Count > 0;
		}

		public void ClearSelection()
		{
			foreach (ListViewItem row in base.Items)
				row.Selected = false;
		}

		public void SelectItem(int index)
		{
			if (index >= 0 && index < base.Items.Count)
				base.Items[index].Selected = true;
		}

		public void FocusItem(int index)
		{
			if (index >= 0 && index < base.Items.Count)
				base.Items[index].Focused = true;
		}

		/// <summary>The index of the focused row, -1 when none.</summary>
		public int GetFocusedItem()
		{
			return FocusedItem == null ? -1 : FocusedItem.Index;
		}

		private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
		{
			Refresh();
		}
	}
}
