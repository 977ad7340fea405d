/*
 * Reads material lot definitions and turns each reference attribute (unit of measure, status,
 * material, location equipment) from its key into an ID. Nothing here is deferred. An empty or
 * absent attribute is skipped, and a key not yet known in the context throws at once, so each
 * referenced item has to be known before the lot is read.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Material.Lot;
using System.Xml;
using Belnelia.BELRELIO.Equipment ;
using Belnelia.BELRELIO.Material ;
using Belnelia.BELRELIO.UnitOfMeasure ;


namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class MaterialLotCollection : PropertiedItemCollection
	{
		public MaterialLotCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder,reader,definitionContext);

			IMaterialLotDefinitionBuilder mlBuilder = (IMaterialLotDefinitionBuilder)builder ;
			int id ;

			string actualQuantity = reader.GetAttribute("ActualQuantity",null) ;
			string uom = reader.GetAttribute("UnitOfMeasure",null) ;
			string status = reader.GetAttribute("Status",null) ;
			string material = reader.GetAttribute("Material",null) ;
			string location = reader.GetAttribute("Location",null) ;

			if (actualQuantity != null && actualQuantity.Length > 0)
			{
				// XmlConvert uses the XML number format whatever the culture, so "12.5" gives 12.5
				// and "12,5" throws.
				mlBuilder.ActualQuantity = XmlConvert.ToDouble(actualQuantity);
			}

			if (uom != null && uom.Length > 0)
			{
				id = GetIDForKey(typeof(IUnitOfMeasureDefinition), uom);
				// An ID of 0 means the key is unknown. The checks run in the order written, so the
				// first unknown key stops the rest from being set.
				if (id == 0)
				{
					throw new TransactionReaderException(reader, "Could not find UnitOfMeasure with name "+uom);
				}
				mlBuilder.UnitOfMeasureID = id ;
			}

			if (status != null && status.Length > 0)
			{
				id = GetIDForKey(typeof(IMaterialLotStatusDefinition), status);
				if (id == 0)
				{
					throw new TransactionReaderException(reader, "Could not find Material Lot Status with name "+status);
				}
				mlBuilder.StatusID = id ;
			}

			if(material != null && material.Length > 0)
			{
				id = GetIDForKey(typeof(IMaterialDefinition),material) ;
				if(id == 0)
				{
					throw new TransactionReaderException(reader, "Could not find Material with name "+material);
				}
				mlBuilder.MaterialID = id ;
			}

			if(location != null && location.Length > 0)
			{
				id = GetIDForKey(typeof(IEquipmentDefinition),location) ;
				if(id == 0)
				{
					throw new TransactionReaderException(reader, "Could not find Location Equipment with name "+location);
				}
				mlBuilder.LocationEquipmentID = id ;
			}
		}

		/// <summary>
		/// True, which turns on pending-queue processing for this collection.
		/// </summary>
		public override bool ProcessPendingQueue { get { return true; } }

	}
}
