/*
 * Describes the generated view for equipment types. It supplies only the FROM clause; every column
 * comes from the ClassedItemView chain. The left join keeps type definitions that have no history
 * row.
 */
using System;
using Belnelia.BELRELIO.Equipment;

using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// Summary description for EquipmentTypeView.
	/// </summary>
	[OdmView]
	public class EquipmentTypeView : ClassedItemView
	{
		public EquipmentTypeView() 
			: base("EquipmentType", typeof(IEquipmentType))
		{}

		protected override int ComponenetID
		{
			get { return (int)ComponentID.EquipmentHierarchy; }
		}

		protected override int CollectionID
		{
			get { return (int)RepositoryCollection.EquipmentType; }
		}

		protected override void GetSqlInfo(String viewType, System.Collections.Generic.List<String> columnNames, System.Collections.Generic.List<String> joins)
		{
			joins.Add("AtBelrelioEquipmentTypeDef T1 LEFT OUTER JOIN\n\tAtBelrelioEquipmentTypeHist T2 on T1.ID = T2.fkID");

			// No equipment-specific columns are added after the base columns.
			base.GetSqlInfo(viewType, columnNames, joins);
		}
	}
}
