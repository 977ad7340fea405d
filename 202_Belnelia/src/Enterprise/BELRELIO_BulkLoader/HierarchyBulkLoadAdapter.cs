/*
 * Supplies the hierarchy loaders to the bulk-load run, all of them in a single pass.
 */
using System;
using System.Xml.Schema;
using System.Windows.Forms;

//-This Requires an assembly reference to the belnelia.belrelio.allocation_Interface.dll
using Excel = Belnelia.Enterprise.Interop.Excel;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Hierarchy;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class HierarchyBulkLoadAdapter : AbstractBulkLoadAdapter {
		public HierarchyBulkLoadAdapter( IWorkspace workSpace ) : base( workSpace ){
		}

		public override Type ComponentType {
			get { return typeof(IHierarchyController); }
		}

		/// <summary>
		/// Only pass 1 returns loaders, with levels first and hierarchies second in the array. Pass
		/// 0 and every other pass get an empty array, never null. The cast to IHierarchyRepository
		/// throws if repo is of another type.
		/// </summary>
		public override IBulkLoader[] XmlSections ( int passCount ) {
			IBulkLoader[] loaders = null;

			switch( passCount ) {
				case 1:
					loaders = new IBulkLoader[2];
					loaders[0] = new HierarchyLevelsBulkLoader( "HierarchyLevelDefinitions", "HierarchyLevelDefinition", repo, ((IHierarchyRepository)repo).Levels );
					loaders[1] = new HierarchyBulkLoader( "HierarchyDefinitions", "HierarchyDefinition", repo, ((IHierarchyRepository)repo).Hierarchies );
					break;
				default:
					loaders = new IBulkLoader[0];
					break;
			}

			return loaders;
		}
	}
}
