/*
 * Chooses the material loaders for each bulk-load pass: material types in pass 0, material
 * definitions in pass 1, and none in any later pass. Types are handled a pass before the
 * definitions, whose output names their material type.
 */
using System;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Material;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Describes the loading to and from an xml file for the BELRELIO Material Repository objects.
	/// </summary>
	public class MaterialBulkLoadAdapter : AbstractBulkLoadAdapter
	{

		public MaterialBulkLoadAdapter( IWorkspace workSpace ) : base( workSpace )
		{
		}

		/// <summary>
		/// 
		/// </summary>
		public override System.Type ComponentType
		{
			get
			{
				return typeof( IMaterialRepositoryController );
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
			// Any passCount other than 0 or 1 gets an empty array rather than null, so callers can
			// iterate the result without a null test.
			switch( passCount )
			{
				case 0:
				{
					result = new IBulkLoader[1];
					// The inherited repo is cast to IMaterialRepository to get the collection each
					// loader works on, so it must implement that interface.
					result[0] = new MaterialTypeBulkLoader( "MaterialTypes", "MaterialType", repo, ((IMaterialRepository) repo).MaterialTypes );
					break;
				}
				case 1:
				{
					result = new IBulkLoader[1];
					result[0] = new MaterialBulkLoader( "MaterialDefinitions", "MaterialDefinition", repo, ((IMaterialRepository) repo).Materials );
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
