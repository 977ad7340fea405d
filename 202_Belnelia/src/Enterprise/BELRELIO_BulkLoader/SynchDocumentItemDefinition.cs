using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using Belnelia.BELRELIO.Document;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Represents the Synchronization definition of a RepositoryItem.
	/// </summary>
	public class SynchDocumentItemDefinition : ISynchDocumentItemDefinition
	{
		/// <summary>
		/// Messages collected while generating; a failed change-time check adds one here and leaves
		/// DocumentGenerated false.
		/// </summary>
		private readonly ArrayList errors = new ArrayList();
		private readonly Type itemType;
		private readonly IItemChangeLogEntry changeLogEntry;
		/// <summary>
		/// Filled by WriteInstanceData for every instance written, so ReferencedItems only lists
		/// items seen in the last GenerateDocument call.
		/// </summary>
		private Hashtable referencedItems = new Hashtable();

		private bool documentGenerated;
		private string definitionDocument;
		private IIdentifier itemIdentifier;

		/// <summary>
		/// Create a definition used to write a ChangeLog Entry's
		/// RepositoryItem to an Xml String.
		/// </summary>
		///<param name="itemType"></param>
		/// <param name="changeLogEntry"></param>
		public SynchDocumentItemDefinition(Type itemType, IItemChangeLogEntry changeLogEntry)
		{
			this.itemType = itemType;
			this.changeLogEntry = changeLogEntry;
		}

		/// <summary>
		/// Returns true if the document was succuessfully generated, otherwise false.
		/// </summary>
		public bool DocumentGenerated
		{
			get{return documentGenerated;}
		}

		/// <summary>
		/// Adds an error to the errors collection
		/// </summary>
		/// <param name="error">Error message</param>
		public void AddErrorMessage(string error)
		{
			errors.Add(error);
		}

		/// <summary>
		/// All the errors encountered when creating a synchronization document.
		/// </summary>
		public string[] ErrorMessages
		{
			get
			{
				// Copies into a new array each call, so callers can't alter the collected
				// messages.
				return (string[])errors.ToArray(typeof(string));
			}
		}

		/// <summary>
		/// Gets the Change Log Entry filling the Definition.
		/// </summary>
		public IItemChangeLogEntry ItemChangeLogEntry
		{
			get
			{
				return changeLogEntry;
			}
		}

		/// <summary>
		/// Gets the ItemIdentifier on the Timespan element.
		/// This is based off the item, instead of the Changlog entry  
		/// we need to take into account Setter's
		/// </summary>
		public IIdentifier ItemIdentifier
		{
			get{return itemIdentifier;}
		}

		/// <summary>
		/// Gets the ItemTypeName
		/// </summary>
		public Type ItemType
		{
			get
			{
				return itemType;
			}
		}

		/// <summary>
		/// All the referenced items in a particular Document.
		/// </summary>
		public IIdentifier[] ReferencedItems
		{
			get
			{
				// Only the keys are returned, copied from the Keys collection of the Hashtable.
				IIdentifier[] items = new IIdentifier[referencedItems.Count];
				referencedItems.Keys.CopyTo(items, 0);
				return items;
			}
		}

		/// <summary>
		/// Gets the Xml representation of the Item.
		/// </summary>
		public string SynchDefinitionXml
		{
			get
			{
				return definitionDocument;
			}
		}

		private string UTF8ByteArrayToString(byte[] characters)
		{
			// No byte-order mark is expected, so the text comes back without a leading BOM
			// character.
			return new UTF8Encoding(false).GetString(characters);
		}

		/// <summary>
		/// Generates Xml representing the changelog entry and it's associated RepositoryItem
		/// </summary>
		/// <param name="synchItemTimeslice">The Timeslice used to write the item data</param>
		/// <param name="item">The Item to be used to generate the definition</param>
		public void GenerateDocument(SynchItemTimeslice synchItemTimeslice, IRepositoryItem item)
		{
			// if the item shouldn't be deleted and the item doesn't exist then return. 
			if (item == null && changeLogEntry.ChangeLogOperation != ItemChangeLogOperation.Deleted)
			{
				// An added or updated entry whose item is gone gives no document and no error, so
				// DocumentGenerated stays false.
				return;
			}
			
			bool changeTimeFound = false;
			bool deleteOperation = false;
			ITimespanElement te = null;

			if (item != null)
			{
				te = (ITimespanElement) item;

				// verify TimeLastChanged of the Changelog entry corresponds to 
				// Timelastchanged of the item being replicated.
				DateTime [] itemTransitionTimes = te.TransitionTimes;
				// The identifier comes from the live item, not the change-log entry, so it
				// reflects any later changes to the item.
				itemIdentifier = item.CreateIdentifier();

				// The last transition time is skipped, so the slice that starts there is never
				// compared or written; with one transition time nothing matches and an error is
				// added.
				for (int j = 0; j < itemTransitionTimes.Length-1; j++)
				{
					if (((IAuditedTimespanElement)te.At(itemTransitionTimes[j])).TimeLastChanged == changeLogEntry.TimeLastChanged)
					{
						changeTimeFound = true;
					}
				}
				if (!changeTimeFound)
				{
					// The change log and the item disagree on when it changed, so no XML is
					// written for this entry.
					errors.Add(string.Format("The TimeLastChanged on the Repository Item does not match the ChangeAt time '{0}' in the ItemChangedLogEntry.", changeLogEntry.TimeLastChanged));
					return;
				}
			}
			else // item is deleted, just there is no data to reference
			{
				// With no item, the change-log identifier is the only source of the key and
				// InstanceID below.
				itemIdentifier = changeLogEntry.Identifier;
			}
			
			MemoryStream memoryStream = new MemoryStream();
			// A null encoding makes XmlTextWriter write UTF-8 with no encoding attribute, matching
			// the decoder in UTF8ByteArrayToString.
			XmlTextWriter writer = new XmlTextWriter(memoryStream,null);
			
			try
			{
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 4;
				writer.WriteStartElement(String.Format("{0}", synchItemTimeslice.SynchDefinitionElementName), synchItemTimeslice.NamespaceURI);
				writer.WriteAttributeString("xmlns", synchItemTimeslice.NamespaceURI);
				// Declares the BELRELIOCmn prefix on the root so the Synch*Information elements below
				// reuse it.
				writer.WriteAttributeString("xmlns", "BELRELIOCmn", null, synchItemTimeslice.BelrelioCommonNamespaceURI);

				writer.WriteElementString("ExternalKey", synchItemTimeslice.NamespaceURI, ItemIdentifier.ToString());
				
				// Write the AddInformation if the Item was added
				if (changeLogEntry.ChangeLogOperation == ItemChangeLogOperation.Added)
				{
					writer.WriteStartElement("SynchAddInformation", synchItemTimeslice.BelrelioCommonNamespaceURI);

					writer.WriteElementString("Name", synchItemTimeslice.BelrelioCommonNamespaceURI, item.Name);
					writer.WriteElementString("ID", synchItemTimeslice.BelrelioCommonNamespaceURI, XmlConvert.ToString(item.ID));
					writer.WriteElementString("Guid", synchItemTimeslice.BelrelioCommonNamespaceURI, XmlConvert.ToString(item.Guid));
					// 'HH' is the 24-hour clock; times are held in UTC, so the 'Z' suffix is
					// literal.
					writer.WriteElementString("TimeCreated", synchItemTimeslice.BelrelioCommonNamespaceURI, ((IIdentityAuditable)((ITimespanElement)item)).TimeCreated.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'"));
					writer.WriteStartElement("UserCreated", synchItemTimeslice.BelrelioCommonNamespaceURI);
					IUserDefinition createdUserDef = ((IIdentityAuditable)((ITimespanElement)item)).UserCreated;
					if (createdUserDef != null) 
					{
						writer.WriteValue(((IUserDefinition)createdUserDef).FullUserName);
					}
					else
					{
						// When no user definition is available, the numeric user ID is written
						// instead and flagged by IdentifierType="ID".
						writer.WriteAttributeString("IdentifierType", "ID");
						writer.WriteValue(((IIdentityAuditable)((ITimespanElement)item)).UserIDCreated);
					}
					writer.WriteEndElement();//UserCreated
					writer.WriteEndElement(); // SynchAddInformation
				}
				else if (changeLogEntry.ChangeLogOperation == ItemChangeLogOperation.Updated)
				{
					writer.WriteStartElement("SynchChangeInformation", synchItemTimeslice.BelrelioCommonNamespaceURI);
					writer.WriteStartElement("InternalKey", synchItemTimeslice.BelrelioCommonNamespaceURI);
					writer.WriteAttributeString("IdentifierType", "ID");
					writer.WriteValue(item.ID);
					writer.WriteEndElement();
					writer.WriteElementString("Name", synchItemTimeslice.BelrelioCommonNamespaceURI, item.Name);
					writer.WriteEndElement();
				}
					// Write the DeleteInformation if the Item was Deleted
				else if (changeLogEntry.ChangeLogOperation == ItemChangeLogOperation.Deleted)
				{
					writer.WriteStartElement("SynchDeleteInformation", synchItemTimeslice.BelrelioCommonNamespaceURI);
					writer.WriteStartElement("InternalKey", synchItemTimeslice.BelrelioCommonNamespaceURI);
					writer.WriteAttributeString("IdentifierType", "ID");
					// Instance ID should still be intact after deletion. 
					// The ChangelogEntry will have the correct ID. 
					writer.WriteValue(((IIdentifierID) ItemIdentifier).InstanceID);
					writer.WriteEndElement();
					// With no item left, DateTime.MinValue is written as 0001-01-01T00:00:00Z.
					DateTime deleteDateTime = DateTime.MinValue;
					if (item != null)
					{
						deleteDateTime = ((ITimespanElement) item).LifetimeEnd;
					}
					writer.WriteElementString("DeleteDateTime", synchItemTimeslice.BelrelioCommonNamespaceURI, deleteDateTime.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'"));
					if (item != null) { writer.WriteElementString("Name", synchItemTimeslice.BelrelioCommonNamespaceURI, item.Name); }
					// Receives a null item on a hard delete; the timeslice then looks the item up
					// through FindDeleteItem.
					int itemTypeID = synchItemTimeslice.GetItemCategoryTypeID(item, itemIdentifier, deleteDateTime);
					writer.WriteStartElement("ItemType", synchItemTimeslice.BelrelioCommonNamespaceURI);
					writer.WriteAttributeString("IdentifierType", "ID");
					writer.WriteValue(itemTypeID);
					writer.WriteEndElement();
					
					writer.WriteEndElement();
					
					deleteOperation = true;
				}

				// Delete documents hold no instance data, and te is null in that path.
				if (!deleteOperation)
				{
					DateTime [] dateTimes = te.TransitionTimes;
					for (int i = 0; i < dateTimes.Length-1; i++)
					{
						// te is replaced by the slice at each transition time; one instance
						// element is written per slice except the final one.
						te = te.At(dateTimes[i]);
						synchItemTimeslice.WriteInstanceData(writer, changeLogEntry, te, referencedItems);
					}
				}
			
				writer.WriteEndElement();
				
				writer.Flush();
				// BaseStream is the same memory stream passed in, so this reassignment does not
				// change which buffer is read.
				memoryStream = (MemoryStream)writer.BaseStream;
				definitionDocument = UTF8ByteArrayToString(memoryStream.ToArray());
			
				documentGenerated = true;
				
			}
			finally
			{
				// Close also closes the memory stream; the XML was already copied out before this
				// point.
				writer.Close();
			}
		}
	}
}
