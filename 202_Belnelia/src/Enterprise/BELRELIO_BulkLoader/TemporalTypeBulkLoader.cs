namespace Belnelia.Enterprise.BELRELIO_BulkLoader {
	using System;
    using System.Xml;
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
    using Belnelia.BELRELIO.Pricing;

	/// <summary>
	/// Bulk loader for TemporalType item type instances.
	/// </summary>
	public class TemporalTypeBulkLoader : ClassedBulkLoader {
		#region Public Constructors

		/// <summary>
		/// Constructor for TemporalTypeBulkLoader.
		/// </summary>
		/// <param name="definitionSectionName">The name of the section of definitions within the
		/// bulk load XML file.</param>
		/// <param name="itemSectionName">The name of the section of item type instance within
		/// the bulk load XML file.</param>
		/// <param name="repo">The repository which owns the item type being bulk loaded.</param>
		/// <param name="itemCollection">The collection of TemporalType item type instances which
		/// are being bulk loaded.</param>
        public TemporalTypeBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection)
			: base(definitionSectionName, itemSectionName, repo, itemCollection) {
		}
		#endregion

		#region Overridden Methods

		protected override System.Type ItemType {
			get { return typeof(ITemporalType); }
		}

		/// <summary>
		/// Items with an ID below 100000 get an Action element. It is Validate when the item has no
		/// associated data and Modify otherwise; items at or above 100000 get none.
		/// </summary>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer) {
			base.WriteXmlOutput(item, writer);

            // Same ID threshold as the other loaders, so standard items are marked the same way in
            // every section.
            if (item.ID < 100000) {
                if (!HasAssociatedData(item)) {
                    WriteItemValue(writer, "Action", NameSpace, "Validate");
                } else {
                    WriteItemValue(writer, "Action", NameSpace, "Modify");
                }
            }
		}
		#endregion
	}
}
