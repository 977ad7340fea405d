/*
 * Collects grid copy data into a payload for a bubbling routed event. Columns are keyed by display
 * index, rows are found by variable name, and each row's cells are keyed by column display index.
 * Callers register columns with AddColumn, get or create rows with FindVariable, then fill cells
 * with AddItem. The sorted dictionaries keep columns and cells in display order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	public class EOGridCopyCell
	{
		public EOGridCopyCell() { }

		public Object Value { get; set; }
		public Type ValueType { get; set; }
	}

	public class EOGridCopyRow
	{
		public EOGridCopyRow(string variable)
		{
			Variable = variable;
			Items = new SortedDictionary<int, EOGridCopyCell>();
		}

		public string Variable { get; private set; }
		public string Units { get; set; }

		public SortedDictionary<int, EOGridCopyCell> Items { get; private set; }

		public void AddItem(int columnDisplay, Object value, Type valueType)
		{
			// Indexer assignment means a second value for the same column replaces the first
			// instead of throwing.
			Items[columnDisplay] = new EOGridCopyCell() { Value = value, ValueType = valueType };
		}
	}

	public class EOGridCopyColumn
	{
		public EOGridCopyColumn() { }

		public int DisplayIndex { get; set; }
		public string Key { get; set; }
	}

	public class EOGridCopyEventArgs
	{
		public EOGridCopyEventArgs(int gridType, Object sender)
		{
			GridType = gridType;
			Columns = new SortedDictionary<int, EOGridCopyColumn>();
			Variables = new List<EOGridCopyRow>();
			this.Sender = sender;
		}
		public IDataObject DataObject { get; set; }

		public List<EOGridCopyRow> Variables { get; private set; }
		public SortedDictionary<int, EOGridCopyColumn> Columns { get; private set; }

		public int? MinimumColumn { get; set; }

		public void AddColumn(int display,string key)
		{
			// A duplicate display index is ignored, and the key first registered for it is kept.
			if ( !Columns.ContainsKey(display))
			{
				Columns.Add(display, new EOGridCopyColumn() { DisplayIndex = display, Key = key });
				// An unset minimum reads as 999, so the first column below 999 sets it. For
				// example, adding 3 and then 1 leaves 1.
				if ( display < MinimumColumn.GetValueOrDefault(999))
				{
					MinimumColumn = display;
				}
			}

		}

		public EOGridCopyRow FindVariable(string variableName)
		{
			EOGridCopyRow variable = Variables.FirstOrDefault(x => x.Variable == variableName);
			if ( variable == null )
			{
				variable = new EOGridCopyRow(variableName);
				Variables.Add(variable);
			}
			return variable;
		}

		public int GridType { get; private set; }
		public object Sender { get; private set; }
	}
	public class EOGridCopyEvent : RoutedCompositePresentationEvent<EOGridCopyEventArgs>
	{
		public EOGridCopyEvent()
			: base()
		{
			RoutingStrategy = CompositeEventRoutingStrategy.Bubbled;
		}
	}
}
