/*
 * Synchronizes material definitions through the propertied-timeslice base, routing add, replace
 * and timed delete to the Materials collection of a material repository. It adds handling for one
 * child element, MaterialType. On read, a type given by name is stored as text on each builder,
 * while any other identifier type is resolved to an ID through the document context. On write, the
 * type is emitted by ID, so a written file reads back through the lookup path.
 * GetItemCategoryTypeID reports the material type of the newest timeslice and falls back to the
 * deleted-item lookup when no item is passed.
 */
using System;
using System.Collections;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO;
using log4net;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader {
	/// --------------------------------------------------------------------------------
	/// <summary>
	/// SynchMaterialTimeslice - uses XML to synchronize Material Timeslices.
	/// </summary>
	/// --------------------------------------------------------------------------------
	public class SynchMaterialItemTimeslice : SynchPropertiedItemTimeslice
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(SynchMaterialItemTimeslice));

		public SynchMaterialItemTimeslice(ISynchDocumentContext synchDocumentContext) : base(synchDocumentContext) { }
		public SynchMaterialItemTimeslice(SynchItemDefinition synchItemDefinition) : base(synchItemDefinition) { }

		public override Type ComponentType { get { return typeof(IMaterialRepositoryController); } }

		/// <summary>
		/// Returns 0 when neither the item nor the deleted-item lookup yields a definition.
		/// Otherwise it reads the last entry of Elements: with two timeslices the index is 2 - 1 =
		/// 1, so the second element's MaterialTypeID is returned.
		/// </summary>
		public override int GetItemCategoryTypeID(IRepositoryItem item, IIdentifier itemIdentifier, DateTime deleteTime)
		{
			int value = 0;

			IMaterialDefinition MaterialDefinition = (IMaterialDefinition)item;

			if (MaterialDefinition == null)
			{
				// With no item passed, the definition is sought among deleted items by its
				// identifier.
				MaterialDefinition = (IMaterialDefinition)this.SynchDocumentContext.FindDeleteItem(itemIdentifier);
			}

			if (MaterialDefinition != null)
			{
				int lastTimespanElementIndex = MaterialDefinition.Elements.Length;
				value = ((IMaterialDefinition)MaterialDefinition.Elements[lastTimespanElementIndex - 1]).MaterialTypeID;
			}

			return value;
		}


		public override System.Type ItemType { get { return typeof(IMaterialDefinition); } }
		public override System.String SynchDefinitionElementName { get { return "MaterialSynchDefinition"; } }
		public override System.String SynchInstanceElementName { get { return "MaterialInstance"; } }
		public override System.String NamespaceURI { get { return "http://www.belnelia.com/namespace/belrelio/MatlSynch"; } }

		public override void AddItem(IRepository repo, IRepositoryItem item)
		{
			((IMaterialRepository)repo).Materials.Add((IMaterialDefinition)item);
		}
		public override void ReplaceItem(IRepository repo, IRepositoryItem originalItem, IRepositoryItem newItem)
		{
			((IMaterialRepository)repo).Materials.Replace((IMaterialDefinition)originalItem, (IMaterialDefinition)newItem);
		}
		public override void DeleteItemAt(IRepository repo, IRepositoryItem originalItem, DateTime deleteAt)
		{
			((IMaterialRepository)repo).Materials.DeleteAt((IMaterialDefinition)originalItem, deleteAt);
		}

		protected override void ReadSyncInstanceElements(XmlReader reader, ITimespanElementBuilder[] builders)
		{
			string identifierType = null;
			string value = null;

			if (reader.LocalName == "MaterialType")
			{
				// The attribute must be read before ReadString, because ReadString moves the
				// reader past the start tag that holds the attributes.
				identifierType = reader.GetAttribute("IdentifierType");
				value = reader.ReadString();
				
				// A missing, empty or "Name" identifier type stores the raw text as a type name on
				// every builder, with no lookup here.
				if (String.IsNullOrEmpty(identifierType) || identifierType == "Name")
				{
					foreach(IMaterialDefinitionBuilder editor in builders)
					{
						editor.MaterialTypeName = value;
					}
				}
				else
				{
					// Any other identifier type, such as "ID", becomes a query resolved through
					// the document context, and the found type's ID is set on every builder.
					IIdentifier id = CreateQuery(typeof(IMaterialType), identifierType, value);
					IMaterialType materialType = (IMaterialType)this.SynchDocumentContext.FindItem(id);
					
					if (materialType != null)
					{
						foreach(IMaterialDefinitionBuilder editor in builders)
						{
							editor.MaterialTypeID = materialType.ID;
						}
					}
					else
					{
						// An unresolved reference is logged at Info level and thrown as
						// InvalidOperationException, which ends this read.
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchMaterialTimeslice", "ReadSynchInstanceElements", new InvalidOperationException(String.Format("MaterialType specified by '{0}' not found.", id)));
					}
				}
			}
			else
			{
				base.ReadSyncInstanceElements(reader, builders);
			}
		}

		protected override void WriteTimesliceData(System.Xml.XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, ITimespanElement te, Hashtable referencedItems)
		{
			// Base data, including whatever the propertied base writes, comes before the material
			// type element.
			base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);
		
			IMaterialDefinition Definition = (IMaterialDefinition)te;

			// A MaterialTypeID of 0 means no type, so no element is written.
			if (Definition.MaterialTypeID != 0)
			{
				writer.WriteStartElement("MaterialType", this.NamespaceURI);
				writer.WriteAttributeString("IdentifierType", "ID");
				writer.WriteValue(Definition.MaterialTypeID);
				writer.WriteEndElement();
			}
		}
	}
}
