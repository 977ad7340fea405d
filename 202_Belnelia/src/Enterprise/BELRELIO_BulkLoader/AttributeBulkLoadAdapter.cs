/*
 * Supplies the attribute repository's bulk loaders to the driver, section by section per pass.
 * Pass 1 returns a single loader, which maps AttributeDefinitions and AttributeDefinition items
 * onto the repository's Attributes. Any other pass gets an empty array.
 */
using System;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Summary description for AttributeBulkLoadAdapter.
	/// </summary>
	/// 
	public class AttributeBulkLoadAdapter : AbstractBulkLoadAdapter
	{
		#region Constructors

		public AttributeBulkLoadAdapter( IWorkspace workSpace ) : base(workSpace)
		{
		}

		#endregion

		// Cast the repo to the correct type.
		#region ComponentType override

		public override Type ComponentType
		{
			get {return typeof(IAttributeRepositoryController);}
		}
		#endregion

		#region XmlSelection override, this methd returns all Bulk Load Sections


		public override IBulkLoader[] XmlSections( int passCount )
		{

			IBulkLoader[] list = null;

			if (passCount == 1)
			{
				// The cast needs repo to implement IAttributeRepository. Otherwise it throws
				// InvalidCastException.
				list = new IBulkLoader[]{
											new AttributeBulkLoader("AttributeDefinitions", "AttributeDefinition", repo, ((IAttributeRepository)repo).Attributes)
										};
			}
			else
			{
				list = new IBulkLoader[]{};
			}

			return list;

		}

		#endregion
	}
}
