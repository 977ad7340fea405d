using System;

using Belnelia.Enterprise.Workspace;

using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Location;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Describes the loading to and from an xml file for the Location Repository objects.
	/// </summary>
	public class LocationBulkLoadAdapter : AbstractBulkLoadAdapter
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="workSpace"></param>
		public LocationBulkLoadAdapter( IWorkspace workSpace ) : base( workSpace )
		{
		}

		/// <summary>
		/// 
		/// </summary>
		public override System.Type ComponentType
		{
			get
			{
				return typeof( ILocationRepositoryController );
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
				case 0:
				{
					result = new IBulkLoader[ 1 ];
					// Casts repo to ILocationRepository, so repo must implement that interface or
					// the call throws.
					result[ 0 ] = new LocationTypeBulkLoader( "LocationTypes", "LocationType", repo, ( (ILocationRepository) repo ).LocationTypes );
					break;
				}
				case 1:
				{
					result = new IBulkLoader[ 1 ];
					result[ 0 ] = new LocationBulkLoader( "LocationDefinitions", "LocationDefinition", repo, ( (ILocationRepository) repo ).Locations );
					break;
				}
				default:
				{
					result = new IBulkLoader[ 0 ];
					break;
				}
			}
			return result;
		}
	}
}
