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
		private readonly List<PropertyDescriptor> _bindings = new List<PropertyDescriptor>();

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

		public int ItemCount
		{
			get { return _dataSource == null ? 0 : _dataSource.Count; }
		}

		public void AddBindingColumn(PropertyDescriptor property, string caption, int width, HorizontalAlignment alignment)
		{
			_bindings.Add(property);
			Columns.Add(caption, width, alignment);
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
				if (_bindings[i] != null && _bindings[i].Name == propertyName)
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
						object value = _bindings[c] == null ? null : _bindings[c].GetValue(item);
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
