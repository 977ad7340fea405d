/*
 * Adds a DisplayNameID column, taken from T2.fkDisplayNameID, after DescribedItemView's
 * Description column. A subclass calling base.GetSqlInfo therefore gets the base columns, then
 * Description, then DisplayNameID.
 */
using System;
using System.Collections.Generic;

using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	public abstract class DisplayedItemView : DescribedItemView
	{
		public DisplayedItemView(String componentName, Type componentType) 
			: base(componentName, componentType)
		{}

		public DisplayedItemView(int creationOrder, String tableName, String componentName, Type componentType) 
			: base(creationOrder, tableName, componentName, componentType)
		{}

		protected override void GetSqlInfo(String viewType, List<String> columnNames, List<String> joins)
		{
			// add columns
			base.GetSqlInfo(viewType, columnNames, joins);

			columnNames.Add("T2.fkDisplayNameID as DisplayNameID");
		}

	}
}
