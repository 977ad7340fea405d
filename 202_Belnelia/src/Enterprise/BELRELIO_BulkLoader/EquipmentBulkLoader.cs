using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Location;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulkloader for equipment definitions.
	/// </summary>
	public class EquipmentBulkLoader: AttributedBulkLoader
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public EquipmentBulkLoader(
			string			   definitionSectionName, 
			string			   itemSectionName, 
			IRepository		   repo, 
			IRepositoryItemCollection itemCollection)
			:base(definitionSectionName, itemSectionName, repo, itemCollection)
			{;}

		/// <summary>
		/// Property, implementation of the abstract class.
		/// </summary>
		protected override Type ItemType { get{return typeof(IEquipmentDefinition);}}

		/// <summary>
		/// Write out the data properties
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteXmlOutput(IRepositoryItem item, System.Xml.XmlWriter writer)
		{
			base.WriteXmlOutput (item, writer);

			// Both references are optional and each element is written only when its reference is
			// set.
			IEquipmentType et = ((IEquipmentDefinition)item).EquipmentType;
			if(et!=null)
				WriteItemValue(writer, "EquipmentType", NameSpace, FormatedItemName(typeof(IEquipmentType),et));	

			ILocationDefinition loc = ((IEquipmentDefinition)item).Location;
			if(loc!=null)
				WriteItemValue(writer, "Location", NameSpace, FormatedItemName(typeof(ILocationDefinition),loc));	
		}
	}
}
