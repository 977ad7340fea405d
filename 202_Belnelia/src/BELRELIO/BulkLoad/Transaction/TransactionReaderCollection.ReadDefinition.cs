using System;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public partial class TransactionReaderCollection
	{
		/// <summary>
		/// Reads one definition element: finds the existing item (none for Add), gets a builder
		/// for the action, gives it the element's name, description and attributes, then reads
		/// the child elements. The definition is queued with the pending actions its children
		/// left (an item without an ID gets one assigned first) and is processed once they all
		/// complete. A Remove deletes the existing item at the transaction time.
		/// Precondition: the reader is on the definition element; it is left on its end tag.
		/// </summary>
		public virtual void ReadDefinition(XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (reader.NodeType != XmlNodeType.Element)
				throw new ArgumentException("Reader should be positioned on an Element node, not " + reader.NodeType.ToString());
			if (!IsSupportedNamespace(reader.NamespaceURI) || reader.LocalName != tag)
				throw TransactionReaderException.UnrecognizedElement(reader);

			DefinitionActionType action = GetDefinitionAction(reader, definitionContext.Action);
			definitionContext.Action = action;

			string key = reader.GetAttribute("Key");
			string name = reader.GetAttribute("Name");
			string description = reader.GetAttribute("Description");
			sourceInfo = reader.GetAttribute("Source");
			lineNumber = -1;
			linePosition = -1;
			XmlTextReader textReader = reader as XmlTextReader;
			if (textReader != null)
			{
				lineNumber = textReader.LineNumber;
				linePosition = textReader.LinePosition;
			}

			int assignedID;
			Guid assignedGuid;
			DateTime? timeBeg;
			DateTime? timeEnd;
			ReadAssignedValues(reader, out assignedID, out assignedGuid, out timeBeg, out timeEnd);

			IRepositoryItem baseItem = (action == DefinitionActionType.Add) ? null : FindExisting(reader, assignedID);
			// AddOrModify (the bulk-load activity's mode) adds an item that does not exist yet and
			// modifies one that does.
			if (action == DefinitionActionType.AddOrModify)
			{
				action = (baseItem == null) ? DefinitionActionType.Add : DefinitionActionType.Modify;
				definitionContext.Action = action;
			}

			if (action == DefinitionActionType.Remove || action == DefinitionActionType.ImportReference)
			{
				if (baseItem == null)
					throw TransactionReaderException.MissingRepositoryItem(reader, collection.ItemType);
				TransactionReader.ConsumeEmptyContent(reader);
				if (key != null)
					contxt.SetIDForKey(ItemType, key, baseItem.ID);
				if (action == DefinitionActionType.Remove)
				{
					IRepositoryItem deletedItem = DeleteAt(baseItem, Time);
					RegisterDeletedItem(sourceInfo, lineNumber, linePosition, Time, baseItem, deletedItem);
				}
				contxt.SendProgress(ProgressEventType.Identifier, ItemType, key, action == DefinitionActionType.ImportReference, false);
				return;
			}

			IRepositoryItemBuilder builder = GetBuilder(contxt.ImportSynchMode, action, reader, Time, baseItem, assignedID, assignedGuid, timeBeg, timeEnd);
			if (!string.IsNullOrEmpty(name))
				builder.Name = name;
			else if (!string.IsNullOrEmpty(key) && !key.StartsWith(":"))
				builder.Name = key;
			if (description != null && builder is IDescribedItemBuilder)
				((IDescribedItemBuilder)builder).Description = description;

			ProcessDefinitionAttributes(builder, reader, definitionContext);

			int depth = reader.Depth;
			if (!reader.IsEmptyElement)
			{
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						// End tags of nested elements are passed over; the first one at this
						// depth or shallower ends the definition.
						if (reader.Depth > depth)
							continue;
						break;
					}
					if (reader.NodeType == XmlNodeType.Element && reader.Depth == depth + 1)
					{
						if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "Audit")
						{
							ReadAudit(reader);
							continue;
						}
						bool processed;
						try
						{
							processed = ProcessDefinitionChildElement(builder, reader, definitionContext);
						}
						catch (TransactionReaderException)
						{
							throw;
						}
						catch (Exception e)
						{
							throw TransactionReaderException.Create(reader, e);
						}
						if (!processed)
							throw TransactionReaderException.UnrecognizedElement(reader);
					}
				}
			}

			// An item that already has its ID is known by its key at once; otherwise the key is
			// registered when the pending definition creates the identity.
			int id = baseItem != null ? baseItem.ID : builder.ID;
			if (id != 0)
			{
				if (key != null)
					contxt.SetIDForKey(ItemType, key, id);
				if (!string.IsNullOrEmpty(sourceInfo))
					contxt.SetSourceForID(ItemType, id, sourceInfo);
			}
			else
			{
				// A collection that already registered a pending action under this item's name
				// (a class definition's element) keeps it: each pending action is registered once,
				// and the pending definition creates the identity when its actions complete.
				PendingIdAssignment idAssignment = new PendingIdAssignment(reader, ItemType, builder, collection);
				if (definitionContext.LookupPendingAction(idAssignment.Identifier) == null)
					definitionContext.AddPendingAction(idAssignment);
			}
			contxt.SendProgress(ProgressEventType.Identifier, ItemType, key, false, definitionContext.HasPendingActions);

			AddPendingDefinition(CreatePendingDefinition(action, baseItem, builder, definitionContext.PendingActions, sourceInfo, lineNumber, linePosition));
		}
	}
}
