/*
 * Base for component views whose history row points to a property-value set. It appends
 * PropertyValuesID after the inherited columns, the same key the PropertyValues view exposes.
 */
using System;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    public abstract class PropertiedItemView : ClassedItemView
	{
        public PropertiedItemView(string componentName, Type componentType)
			: base (componentName, componentType)
		{
		}

        protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
		{
			base.GetSqlInfo (viewType, columnNames, joins);
			columnNames.Add("T2.fkPropertyValuesID as PropertyValuesID");
		}
	}
}
