/*
 * Synchronizes location definitions through the classed-timeslice base, routing add, replace and
 * timed delete to the Locations collection of a location repository. It adds handling for one
 * child element, LocationType. On read, a type given by name is stored as text on each builder,
 * while any other identifier type is resolved to an ID through the document context. On write, the
 * type is emitted by ID, so a written file reads back through the lookup path.
 * GetItemCategoryTypeID reports the location type of the newest timeslice and falls back to the
 * deleted-item lookup when no item is passed.
 */
using System;
using System.Collections;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO;
using log4net;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader {
	/// --------------------------------------------------------------------------------
	/// <summary>
	/// SynchLocationItemTimeslice - uses XML to load Location Timeslice definitions from files.
	/// </summary>
	/// --------------------------------------------------------------------------------
	public class SynchLocationItemTimeslice : SynchClassedItemTimeslice
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(SynchLocationItemTimeslice));

		public SynchLocationItemTimeslice(ISynchDocumentContext synchDocumentContext) : base(synchDocumentContext) { }
		public SynchLocationItemTimeslice(SynchItemDefinition synchItemDefinition) : base(synchItemDefinition) { }

		public override Type ComponentType { get { return typeof(ILocationRepositoryController); } }

		/// <summary>
		/// Returns 0 when neither the item nor the deleted-item lookup yields a definition.
		/// Otherwise it reads the last entry of Elements: with three timeslices the index is 3 - 1
		/// = 2, so the third element's LocationTypeID is returned.
		/// </summary>
		public override int GetItemCategoryTypeID(IRepositoryItem item, IIdentifier itemIdentifier, DateTime deleteTime)
		{
			int value = 0;

			ILocationDefinition LocationDefinition = (ILocationDefinition)item;

			if (LocationDefinition == null)
			{
				// With no item passed, the definition is sought among deleted items by its
				// identifier.
				LocationDefinition = (ILocationDefinition)this.SynchDocumentContext.FindDeleteItem(itemIdentifier);
			}

			if (LocationDefinition != null)
			{
				int lastTimespanElementIndex = LocationDefinition.Elements.Length;
				value = ((ILocationDefinition)LocationDefinition.Elements[lastTimespanElementIndex - 1]).LocationTypeID;
			}

			return value;
		}

		public override System.Type ItemType { get { return typeof(ILocationDefinition); } }
		public override System.String SynchDefinitionElementName { get { return "LocationSynchDefinition"; } }
		public override System.String SynchInstanceElementName { get { return "LocationInstance"; } }
		public override System.String NamespaceURI { get { return "http://www.belnelia.com/namespace/belrelio/LocSynch"; } }

		public override void AddItem(IRepository repo, IRepositoryItem item)
		{
			((ILocationRepository)repo).Locations.Add((ILocationDefinition)item);
		}
		public override void ReplaceItem(IRepository repo, IRepositoryItem originalItem, IRepositoryItem newItem)
		{
			((ILocationRepository)repo).Locations.Replace((ILocationDefinition)originalItem, (ILocationDefinition)newItem);
		}
		public override void DeleteItemAt(IRepository repo, IRepositoryItem originalItem, DateTime deleteAt)
		{
			((ILocationRepository)repo).Locations.DeleteAt((ILocationDefinition)originalItem, deleteAt);
		}

		protected override void ReadSyncInstanceElements(XmlReader reader, ITimespanElementBuilder[] builders)
		{
			string identifierType = null;
			string value = null;

			if (reader.LocalName == "LocationType")
			{
				// The attribute must be read before ReadString, because ReadString moves the
				// reader past the start tag that holds the attributes.
				identifierType = reader.GetAttribute("IdentifierType");
				value = reader.ReadString();
				
				// A missing, empty or "Name" identifier type stores the raw text as a type name on
				// every builder, with no lookup here.
				if (String.IsNullOrEmpty(identifierType) || identifierType == "Name")
				{
					foreach(ILocationDefinitionBuilder editor in builders)
					{
						editor.LocationTypeName = value;
					}
				}
				else
				{
					// Any other identifier type, such as "ID", becomes a query resolved through
					// the document context, and the found type's ID is set on every builder.
					IIdentifier id = CreateQuery(typeof(ILocationType), identifierType, value);
					ILocationType locationType = (ILocationType)this.SynchDocumentContext.FindItem(id);
					
					if (locationType != null)
					{
						foreach(ILocationDefinitionBuilder editor in builders)
						{
							editor.LocationTypeID = locationType.ID;
						}
					}
					else
					{
						// An unresolved reference is logged at Info level and thrown as
						// InvalidOperationException, which ends this read.
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchLocationTimeslice", "ReadSynchInstanceElements", new InvalidOperationException(String.Format("LocationType specified by '{0}' not found.", id)));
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
			// Base data is written before the location type element.
			base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);
		
			ILocationDefinition Definition = (ILocationDefinition)te;

			// A LocationTypeID of 0 means no type, so no element is written.
			if (Definition.LocationTypeID != 0)
			{
				writer.WriteStartElement("LocationType", this.NamespaceURI);
				writer.WriteAttributeString("IdentifierType", "ID");
				writer.WriteValue(Definition.LocationTypeID);
				writer.WriteEndElement();
			}
		}
	}
}
