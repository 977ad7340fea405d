using System;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Equipment;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// This class works closlye with the derived EquipmentBulkLoader
	/// They're separate to avoid name collisions.
	/// </summary>
	public class EquipmentBulkLoadAdapter: AbstractBulkLoadAdapter
	{
		public EquipmentBulkLoadAdapter(IWorkspace workSpace)
			:base(workSpace)
		{;}

		public override Type ComponentType { get {
			return typeof(IEquipmentRepositoryController);}}

		/// <summary>
		/// Differnet passes pull things out specifically to deal with
		/// data dependance. 
		/// </summary>
		/// <param name="passCount"></param>
		/// <returns></returns>
		public override IBulkLoader[] XmlSections(int passCount)
		{
			IBulkLoader[] loaders = null;
			// Equipment types load on pass 0, before equipment definitions on pass 1, because
			// definitions refer to their types.
			if (passCount == 0)
			{
				loaders = new IBulkLoader[]{ new EquipmentTypeBulkLoader("EquipmentTypes", "EquipmentType", repo, ((IEquipmentRepository) repo).EquipmentTypes)
											
					};
				}
			else if (passCount == 1)
			{
				loaders = new IBulkLoader[]{ 
					new EquipmentBulkLoader("EquipmentDefinitions", "EquipmentDefinition", repo, ((IEquipmentRepository) repo).Equipment)
					};
			}
			else
			{
				// Passes after 1 return an empty array, not null.
				loaders = new IBulkLoader[]{};
			}
			return loaders;
		}
	}
}
