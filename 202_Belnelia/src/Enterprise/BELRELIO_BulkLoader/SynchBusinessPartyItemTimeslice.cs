/*
 * Reads and writes business party definition timeslices in a synch XML document and applies them
 * to a business party repository. The metadata properties tell the base class which controller,
 * item interface, element names and namespace to use. GetItemCategoryTypeID also reports the
 * business party type of an item, and falls back to the document context when the item itself is
 * not supplied. On read, a BusinessPartyType element is handled here and every other element goes
 * to the base class. On write, the base data is written first, then a BusinessPartyType element
 * identified by ID is added.
 */
using System;
using System.Collections;
using System.Xml;
using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.BusinessParty;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class SynchBusinessPartyItemTimeslice : SynchClassedItemTimeslice
	{
		public SynchBusinessPartyItemTimeslice(ISynchDocumentContext synchDocumentContext): base(synchDocumentContext)
		{
		}
		public SynchBusinessPartyItemTimeslice(SynchItemDefinition synchItemDefinition): base(synchItemDefinition)
		{
		}
		
		#region Synch metadata overrides
		public override Type ComponentType{
			get{
				return typeof(IBusinessPartyRepositoryController);
			}
		}
		// get the value of the bps item category type ID from the item being synched
		public override int GetItemCategoryTypeID(IRepositoryItem item, IIdentifier itemIdentifier, DateTime deleteTime)
		{
			// Zero is returned when no definition is available, either as the passed item or
			// through FindDeleteItem.
			int businessPartyTypeID = 0;

			IBusinessPartyDefinition businessPartyDefinition = (IBusinessPartyDefinition) item;
			// A null item falls back to a lookup of itemIdentifier through the document context's
			// FindDeleteItem.
			if (businessPartyDefinition == null)
			{
				businessPartyDefinition = (IBusinessPartyDefinition) SynchDocumentContext.FindDeleteItem(itemIdentifier);
			}

			if (businessPartyDefinition != null)
			{
				// The type ID is taken from the last element in Elements; with three timeslices,
				// count is 3 and Elements[2] is read.
				int count = businessPartyDefinition.Elements.Length;
				businessPartyTypeID = ((IBusinessPartyDefinition) businessPartyDefinition.Elements[count-1]).BusinessPartyTypeID;
			}
			return businessPartyTypeID;
		}

		public override Type ItemType{
			get{
				return typeof(IBusinessPartyDefinition);
			}
		}
		public override string SynchDefinitionElementName{
			get{
				return "BusinessPartySynchDefinition";
			}
		}
	
		public override string SynchInstanceElementName{
			get{
				return "BusinessPartyInstance";
			}
		}	
		public override string NamespaceURI{
			get{
				return "http://www.belnelia.com/namespace/belrelio/BusPartySynch";
			}
		}
		#endregion
	
		#region Item operations
		/// <summary>
		/// Each operation casts repo to IBusinessPartyRepository and the item to
		/// IBusinessPartyDefinition before delegating to BusinessPartyDefinitions.
		/// </summary>
		public override void AddItem(IRepository repo, IRepositoryItem item)
		{
			((IBusinessPartyRepository)repo).BusinessPartyDefinitions.Add((IBusinessPartyDefinition) item);
		}
	
		public override void ReplaceItem(IRepository repo, IRepositoryItem originalItem, IRepositoryItem newItem)
		{
			((IBusinessPartyRepository)repo).BusinessPartyDefinitions.Replace((IBusinessPartyDefinition) originalItem, (IBusinessPartyDefinition) newItem);
		}

		public override void DeleteItemAt(IRepository repo, IRepositoryItem originalItem, DateTime deleteAt)
		{
			((IBusinessPartyRepository)repo).BusinessPartyDefinitions.DeleteAt((IBusinessPartyDefinition) originalItem, deleteAt);
		}
		#endregion
	
		#region I/O
		/// <summary>
		/// Called for a child element of a business party instance, and each builder in builders
		/// receives the same type value.
		/// </summary>
		protected override void ReadSyncInstanceElements (XmlReader reader, ITimespanElementBuilder[] builders)
		{
			string identifierType = null;
			string value = null;
	
			if (reader.LocalName == "BusinessPartyType")
			{
				identifierType = reader.GetAttribute("IdentifierType");
				value = reader.ReadString();
	
				// A missing or empty IdentifierType, or "Name", stores the text as
				// BusinessPartyTypeName without looking anything up.
				if (String.IsNullOrEmpty(identifierType) || identifierType == "Name")
				{
					// Setting businessPartyTypeName
					foreach (IBusinessPartyDefinitionBuilder builder in builders)
					{
						builder.BusinessPartyTypeName = value;
					}
				}
				else
				{
					// Any other identifier type becomes a query for a business party type
					// definition, and the ID of the match is copied onto each builder.
					IIdentifier identifier = CreateQuery(typeof(IBusinessPartyTypeDefinition), identifierType, value);
					IBusinessPartyTypeDefinition businessPartyTypeDefinition = (IBusinessPartyTypeDefinition) SynchDocumentContext.FindItem(identifier);
					if (businessPartyTypeDefinition != null)
					{
						// Setting ID
						foreach (IBusinessPartyDefinitionBuilder builder in builders)
						{
							builder.BusinessPartyTypeID = businessPartyTypeDefinition.ID;
						}
					}
					else
					{
						// An unmatched type is logged at Info level and thrown as
						// InvalidOperationException, which ends the read of this element.
						throw LogHelper.Throwing(logger, Level.Info, "SynchBusinessPartyTimeslice", "ReadSynchInstanceElements",
							new InvalidOperationException("BusinessPartyType specified by '" + identifier + "' not found."));
					}
				}
			}
			else
			{
				base.ReadSyncInstanceElements(reader, builders);
			}
		}
	
		/// <summary>
		/// The base data is written first, so the BusinessPartyType element follows the common
		/// elements of the same timeslice.
		/// </summary>
		protected override void WriteTimesliceData (XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, ITimespanElement te, Hashtable referencedItems)
		{
			// Write common element stuff
			base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);
	
			IBusinessPartyDefinition businessPartyDefinition = (IBusinessPartyDefinition) te;
			// Any nonzero type ID is written, including a negative one, and the int is passed
			// straight to WriteValue.
			if (businessPartyDefinition.BusinessPartyTypeID != 0)
			{
				writer.WriteStartElement("BusinessPartyType", this.NamespaceURI);
				writer.WriteAttributeString("IdentifierType", "ID");
				writer.WriteValue(businessPartyDefinition.BusinessPartyTypeID);
				writer.WriteEndElement();
			}
	
		}
	
		#endregion	
		private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(SynchBusinessPartyItemTimeslice));
	}
}
