using System;
using Workspace = Belnelia.Enterprise.Workspace;
using Property = Belnelia.BELRELIO.Property;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// A Bulk Load Adapter for BELRELIO Property Definitions.
	/// </summary>
	public class PropertyBulkLoadAdapter : AbstractBulkLoadAdapter
	{
		/// <summary>
		/// Class Constructor
		/// </summary>
		/// <param name="workSpace">Current Workspace.</param>
		public PropertyBulkLoadAdapter(Workspace.IWorkspace workSpace) : base (workSpace){}

		/// <summary>
		/// Override the 'XmlSections' method to control the data that can be written to the XML Bulk Load File (XBL).
		/// </summary>
		/// <param name="passCount">Number of times databinder has made calls to build the GridView.</param>
		/// <returns>An array of bulk loaders that read the repository and create data for the output file.</returns>
		public override IBulkLoader[] XmlSections(int passCount)
		{
			IBulkLoader[] bulkLoadArray = null;
			// Property definitions are written only at pass 1, and every other pass returns an
			// empty array.
			if(passCount == 1)
			{
				bulkLoadArray = new IBulkLoader[]{new PropertyBulkLoader("PropertyDefinitions", "PropertyDefinition", this.repo, ((Property.IPropertyRepository)this.repo).Properties)};
			}
			else
			{
				bulkLoadArray = new IBulkLoader[]{};
			}
			return bulkLoadArray;
		}

		/// <summary>
		/// Gets the System.Type for the PropertyRepositoryController.
		/// </summary>
		/// <value>System.Type</value>
		public override Type ComponentType
		{
			// Ties this adapter to the property repository controller component.
			get { return typeof(Property.IPropertyRepositoryController); }
		}

	}
}
