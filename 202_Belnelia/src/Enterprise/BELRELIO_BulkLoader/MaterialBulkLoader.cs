/*
 * Writes material definitions to XML: the base property output, followed by the material type's
 * name when the definition has a type.
 */
using System;
using System.Xml;

using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Material;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// 
	/// </summary>
	public class MaterialBulkLoader : PropertiedBulkLoader
	{
		public MaterialBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base( definitionSectionName, itemSectionName, repo, itemCollection )
		{
		}

		/// <summary>
		/// 
		/// </summary>
		protected override System.Type ItemType
		{
			get
			{
				return typeof( IMaterialDefinition );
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
			base.WriteXmlOutput (item, writer);

			//material type
			IMaterialType mt = ((IMaterialDefinition) item).MaterialType;
			// A definition without a material type writes no MaterialType element.
			if( mt != null )
				WriteItemValue( writer, "MaterialType", NameSpace, mt.Name );
		}

	}//end class
}//end namespace
