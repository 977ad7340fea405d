using System;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// Views of items that carry class values; adds the ClassValuesID column after the display name.
	/// </summary>
	public abstract class ClassedItemView : DisplayedItemView
	{
		public ClassedItemView(String componentName, Type componentType) 
			: base(componentName, componentType)
		{}

		public ClassedItemView(int creationOrder, String tableName, String componentName, Type componentType) 
			: base(creationOrder, tableName, componentName, componentType)
		{}

		protected override void GetSqlInfo(String viewType, List<String> columnNames, List<String> joins)
		{
			base.GetSqlInfo(viewType, columnNames, joins);
			columnNames.Add("T2.fkClassValuesID as ClassValuesID");
		}
	}
}
