/*
 * Reads and writes chain definition timeslices, under the chain prefix element names, and applies
 * them to a portfolio repository. The metadata properties give the base class the controller, the
 * item interface, the element names and the namespace. The item operations cast the repository and
 * the item, then delegate to the chain definition collection. On read, a ParentBook child element
 * is resolved here and every other element is passed to the base class. On write, the common data
 * comes first and is followed by a ParentBook element that carries the book ID.
 */
using System;
using System.Collections;
using System.Xml;
using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.BusinessParty;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class SynchChainItemTimeslice : SynchClassedItemTimeslice{
		public SynchChainItemTimeslice(ISynchDocumentContext synchDocumentContext): base(synchDocumentContext)
		{
		}
		public SynchChainItemTimeslice(SynchItemDefinition synchItemDefinition): base(synchItemDefinition)
		{
		}
	
		#region Synch metadata overrides
		public override Type ComponentType{
			get{
				return typeof(IPortfolioRepositoryController);
			}
		}
	
		public override Type ItemType{
			get{
				return typeof(IChainDefinition);
			}
		}
		public override string SynchDefinitionElementName{
			get{
				return "ChainPrefixSynchDefinition";
			}
		}
	
		public override string SynchInstanceElementName{
			get{
				return "ChainPrefixInstance";
			}
		}
		public override string NamespaceURI{
			get{
				return "http://www.belnelia.com/namespace/belrelio/PortSynch";
			}
		}
		#endregion
	
		#region Item operations
		/// <summary>
		/// Each operation casts repo to IPortfolioRepository and the item to IChainDefinition, so a
		/// non-null item of another type raises InvalidCastException.
		/// </summary>
		public override void AddItem(IRepository repo, IRepositoryItem item)
		{
			((IPortfolioRepository)repo).ChainDefinitions.Add((IChainDefinition) item);
		}
	
		public override void ReplaceItem(IRepository repo, IRepositoryItem originalItem, IRepositoryItem newItem)
		{
			((IPortfolioRepository)repo).ChainDefinitions.Replace((IChainDefinition) originalItem, (IChainDefinition) newItem);
		}
	
		public override void DeleteItemAt(IRepository repo, IRepositoryItem originalItem, DateTime deleteAt)
		{
			((IPortfolioRepository)repo).ChainDefinitions.DeleteAt((IChainDefinition) originalItem, deleteAt);
		}
		#endregion
	
		#region I/O
		/// <summary>
		/// Called for a child element of a chain instance, and each builder in builders receives
		/// the same parent book value.
		/// </summary>
		protected override void ReadSyncInstanceElements (XmlReader reader, ITimespanElementBuilder[] builders)
		{
			if (reader.LocalName == "ParentBook")
			{
				string identifierType = reader.GetAttribute("IdentifierType");
				string value = reader.ReadString();
	
				// A missing or empty IdentifierType, or "Name", stores the element text as
				// BookName on each builder.
				if (String.IsNullOrEmpty(identifierType) || identifierType == "Name")
				{
					// Setting parent book
					foreach (IChainDefinitionBuilder builder in builders)
					{
						builder.BookName = value;
					}
				}
				else
				{
					// Any other identifier type, for example IdentifierType="ID", becomes a query
					// for a book definition, and the ID of the definition found is copied to each
					// builder.
					IIdentifier identifier = CreateQuery(typeof(IBookDefinition), identifierType, value);
					IBookDefinition bookDefinition = (IBookDefinition) SynchDocumentContext.FindItem(identifier);
					if (bookDefinition != null)
					{
						// Setting Book ID
						foreach (IChainDefinitionBuilder builder in builders)
						{
							builder.BookID = bookDefinition.ID;
						}
					}
					else
					{
						// When no book matches, the InvalidOperationException is logged at Info
						// level and thrown to the caller.
						throw LogHelper.Throwing(logger, Level.Info, "SynchChainItemTimeslice", "ReadSynchInstanceElements",
							new InvalidOperationException("Book definition specified by '" + identifier + "' not found."));
					}
				}
			}
			else
			{
				base.ReadSyncInstanceElements(reader, builders);
			}
		}
	
		/// <summary>
		/// The common timeslice data is written before ParentBook so that the parent element closes
		/// out the timeslice.
		/// </summary>
		protected override void WriteTimesliceData (XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, ITimespanElement te, Hashtable referencedItems)
		{
			// Write common element stuff
			base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);
	
			IChainDefinition chainDefinition = (IChainDefinition) te;
			// Only a positive BookID produces ParentBook, so a chain with BookID 0 is written
			// without a parent.
			if (chainDefinition.BookID > 0)
			{
				writer.WriteStartElement("ParentBook", this.NamespaceURI);
				writer.WriteAttributeString("IdentifierType", "ID");
				writer.WriteValue(XmlConvert.ToString(chainDefinition.BookID));					
				writer.WriteEndElement();		
			}
	
		}
	
		#endregion	
		private static readonly ILog logger = LogManager.GetLogger(typeof(SynchBookItemTimeslice));
	}
}
