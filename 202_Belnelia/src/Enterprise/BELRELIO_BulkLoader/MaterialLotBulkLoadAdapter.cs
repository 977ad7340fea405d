using System;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Material.Lot;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Describes the loading to and from an xml file for the BELRELIO Material Lot Repository objects.
	/// </summary>
	public class MaterialLotBulkLoadAdapter : AbstractBulkLoadAdapter
	{
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="workSpace"></param>
		public MaterialLotBulkLoadAdapter( IWorkspace workSpace ) : base( workSpace )
		{
		}

		/// <summary>
		/// 
		/// </summary>
		public override System.Type ComponentType
		{
			get
			{
				return typeof( IMaterialLotRepositoryController );
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="passCount"></param>
		/// <returns></returns>
		public override IBulkLoader[] XmlSections( int passCount )
		{
			IBulkLoader[] result = null;
			switch( passCount )
			{
				case 1:
				{
					result = new IBulkLoader[2];
					result[0] = new MaterialLotBulkLoader( "MaterialLotDefinitions", "MaterialLotDefinition", repo, ((IMaterialLotRepository) repo).MaterialLotDefinitions );
					result[1] = new MaterialSubLotBulkLoader( "MaterialSubLotDefinitions", "MaterialSubLotDefinition", repo, ((IMaterialLotRepository) repo).MaterialSubLotDefinitions );
					break;
				}
				default:
				{
					result = new IBulkLoader[0];
					break;
				}
			}
			return result;
		}
	}
}
