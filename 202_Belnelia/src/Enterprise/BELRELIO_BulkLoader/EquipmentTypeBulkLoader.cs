using System;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Equipment;
using System.Xml;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Class to load equipment type items from an import file.
	/// </summary>
	public class EquipmentTypeBulkLoader: ClassedBulkLoader
	{
		/// <summary>
		/// This constructor is looked for in all the Domain Namespace Implementations as the constructor is invoked from the Implementation
		/// itself. 
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public EquipmentTypeBulkLoader(
			string			   definitionSectionName, 
			string			   itemSectionName, 
			IRepository		   repo, 
			IRepositoryItemCollection itemCollection)
			:base(definitionSectionName, itemSectionName, repo, itemCollection)
			{;}

		/// <summary>
		/// This is an abstract property declared in the Implementation and overriden here to return the type of the item in question. In this case, it returns typeof(IEquipmentType)
		/// </summary>
		protected override Type ItemType { get { return typeof(IEquipmentType) ;} }

		/// <summary>
		///  This method allows for the derived classes to write their own repository item type specific XML tags. For implementation 
		///	of the EquipmentType component follows.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// Allow base class to write its content.
			base.WriteXmlOutput(item, writer);
			
			// Management id's (less than 100,000) must have the action stent.
			if (item.ID < 100000)
			{
				// For IDs below 100000, items that have associated data are exported as Modify and
				// all others as Validate.
				if (!HasAssociatedData(item))
					WriteItemValue(writer, "Action", NameSpace, "Validate");
				else
					WriteItemValue(writer, "Action", NameSpace, "Modify");
			}
		}	
	}
}
