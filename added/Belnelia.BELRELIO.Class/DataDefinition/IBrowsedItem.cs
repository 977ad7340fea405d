using System;

namespace Belnelia.BELRELIO.DataDefinition
{
	/// <summary>
	/// One entry a data source browser found: its name, its value when it carries one, and the
	/// names of its children. HierarchicalData tells whether its value is a name/value table.
	/// </summary>
	public interface IBrowsedItem
	{
		string Name { get; }
		object Value { get; }
		string[] Children { get; }
		bool HierarchicalData { get; }
	}
}
