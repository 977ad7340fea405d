using System;
using System.Xml;

using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Location;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// 
	/// </summary>
	public class LocationBulkLoader : AttributedBulkLoader
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public LocationBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base( definitionSectionName, itemSectionName, repo, itemCollection )
		{
		}

		/// <summary>
		/// 
		/// </summary>
		protected override System.Type ItemType
		{
			get
			{
				return typeof( ILocationDefinition );
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteXmlOutput( IRepositoryItem item, XmlWriter writer )
		{
			//do base writes
			base.WriteXmlOutput(item, writer);

			//location type
			ILocationType lt = ((ILocationDefinition) item).LocationType;
			if( lt != null )
				WriteItemValue( writer, "LocationType", NameSpace, lt.Name );
		}
	}//end class
}//end namespace
