/*
 * Maps a component name to a new adapter that bulk-loads that component, and builds every adapter
 * over the workspace given to the constructor. BulkLoader.ExportXml calls GetBulkLoadInterface for
 * each key of the workspace's component list and keeps only the non-null results, so a name with
 * no matching case is skipped rather than raising an error.
 */
using System;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.BulkLoad.Transaction;
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// This handles all the exchanges of Xml documents between an external system
	/// and the BELRELIO based data.
	/// </summary>
	public class BulkLoadController : IBulkLoadController
	{
		/// <summary>
		/// Shared by every adapter this controller creates; set once in the constructor and never
		/// replaced.
		/// </summary>
		private IWorkspace workSpace;
		public BulkLoadController(IWorkspace workSpace)
		{
			this.workSpace = workSpace;
		}		
		#region IBulkLoadController Members
		/// <summary>
		/// Returns the static BulkLoader.NameSpace, so the controller and the loader expose the
		/// same namespace value.
		/// </summary>
		public string NameSpace
		{
			get
			{
				return BulkLoader.NameSpace;
			}
		}
		/// <summary>
		/// Matching is an exact, case-sensitive string switch, so "alias" or a null name matches no
		/// case and the method returns null. Each call builds a fresh adapter, so two calls with
		/// the same name give two separate objects that share only the workspace.
		/// </summary>
		public IBulkLoadable GetBulkLoadInterface(string compName)
		{
            IBulkLoadable strategy = null;
            switch (compName)
            {
                case "Alias":
                    strategy = new AliasBulkLoadAdapter(this.workSpace);
                    break;
                case "Attribute":
                    strategy = new AttributeBulkLoadAdapter(this.workSpace);
                    break;
                case "Equipment":
                    strategy = new EquipmentBulkLoadAdapter(this.workSpace);
                    break;
                case "Hierarchy":
                    strategy = new HierarchyBulkLoadAdapter(this.workSpace);
                    break;
                case "Generic":
                    strategy = new GenericBulkLoadAdapter(this.workSpace);
                    break;
                case "Location":
                    strategy = new LocationBulkLoadAdapter(this.workSpace);
                    break;
                case "Material":
                    strategy = new MaterialBulkLoadAdapter(this.workSpace);
                    break;
                case "MaterialLot":
                    strategy = new MaterialLotBulkLoadAdapter(this.workSpace);
                    break;
                case "Pricing":
                    strategy = new PricingBulkLoadAdapter(this.workSpace);
                    break;
                case "Property":
                    strategy = new PropertyBulkLoadAdapter(this.workSpace);
                    break;
                case "UnitOfMeasure":
                    strategy = new UomBulkLoadAdapter(this.workSpace);
                    break;
                case "Class":
                    strategy = new ClassBulkLoadAdapter(this.workSpace);
                    break;
                case "Allocation":
                    strategy = new AllocationBulkLoadAdapter(this.workSpace);
                    break;
                case "DynamicData":
                    strategy = new DynamicDataBulkLoadAdapter(this.workSpace);
                    break;
                case "Personnel":
                    strategy = new PersonnelBulkLoadAdapter(this.workSpace);
                    break;
                case "BELRELIO":
                    strategy = new BELRELIO_BulkLoadAdapter(this.workSpace);
                    break;
                case "Portfolio":
                    strategy = new PortfolioBulkLoadAdapter(this.workSpace);
                    break;
                case "BusinessParty":
                    strategy = new BusinessPartyBulkLoadAdapter(this.workSpace);
                    break;
                case "Document":
                    strategy = new DocumentBulkLoadAdapter(this.workSpace);
                    break;
            }
            // Callers must check for null, as BulkLoader.ExportXml does before using the adapter.
            return strategy;
        }
		#endregion
	}
}
