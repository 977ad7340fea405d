/*
 * Exports bench definitions through the classed loader without adding any fields. Its
 * WriteXmlOutput only defers to the base, so a bench's XML is what ClassedBulkLoader writes for
 * it.
 */
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise.Repository;
using System;
using System.Xml;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	internal class BenchBulkLoader : ClassedBulkLoader
	{
		#region Constructors 

		public BenchBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base(definitionSectionName, itemSectionName, repo, itemCollection)
		{
		}

		#endregion

		#region ItemType abstract implementation

		// To be implemented by all class members
        protected override Type ItemType
        {
            // The bench definition interface is what this loader handles.
            get { return typeof(IBenchDefinition); }
        }

		#endregion

		public override void WriteXmlOutput(IRepositoryItem item, System.Xml.XmlWriter writer)
		{
			base.WriteXmlOutput (item, writer);
		}
	}
}
