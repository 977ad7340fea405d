/*
 * An abstract view layer that adds the T2.Description column after the base definition's columns.
 * Subclasses that call base.GetSqlInfo inherit that column.
 */
using System;
using System.Collections.Generic;

using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	public abstract class DescribedItemView : OdmViewDefinition
	{
		public DescribedItemView(String componentName, Type componentType) 
			: base(componentName, componentType)
		{}

		public DescribedItemView(int creationOrder, String tableName, String componentName, Type componentType) 
			: base(creationOrder, tableName, componentName, componentType)
		{}

		protected override void GetSqlInfo(String viewType, List<String> columnNames, List<String> joins)
		{
			// add columns
			base.GetSqlInfo(viewType, columnNames, joins);
			// The subclass must alias its history table as T2 in the joins it supplies.
			columnNames.Add("T2.Description");
		}
	}
}
