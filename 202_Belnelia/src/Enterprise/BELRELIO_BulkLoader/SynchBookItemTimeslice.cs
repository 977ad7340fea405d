/*
 * Reads and writes book definition timeslices in a synch XML document and applies them to a
 * portfolio repository. The metadata properties give the base class the repository controller, the
 * item interface, the element names and the namespace to use. The item operations cast the
 * repository and the item, then delegate to the book definition collection. On read, this class
 * handles a ParentBench child element and passes every other element to the base class. On write,
 * the base writes the common data first, then a ParentBench element carrying the bench ID is
 * appended, which a later read resolves through the lookup branch.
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
	public class SynchBookItemTimeslice : SynchClassedItemTimeslice{
		public SynchBookItemTimeslice(ISynchDocumentContext synchDocumentContext): base(synchDocumentContext)
		{
		}
		public SynchBookItemTimeslice(SynchItemDefinition synchItemDefinition): base(synchItemDefinition)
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
				return typeof(IBookDefinition);
			}
		}
		public override string SynchDefinitionElementName{
			get{
				return "BookSynchDefinition";
			}
		}
	
		public override string SynchInstanceElementName{
			get{
				return "BookInstance";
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
		/// Each operation casts repo to IPortfolioRepository and the item to IBookDefinition, so a
		/// non-null repository or item of another type raises InvalidCastException.
		/// </summary>
		public override void AddItem(IRepository repo, IRepositoryItem item)
		{
			((IPortfolioRepository)repo).BookDefinitions.Add((IBookDefinition) item);
		}
	
		public override void ReplaceItem(IRepository repo, IRepositoryItem originalItem, IRepositoryItem newItem)
		{
			((IPortfolioRepository)repo).BookDefinitions.Replace((IBookDefinition) originalItem, (IBookDefinition) newItem);
		}
	
		public override void DeleteItemAt(IRepository repo, IRepositoryItem originalItem, DateTime deleteAt)
		{
			((IPortfolioRepository)repo).BookDefinitions.DeleteAt((IBookDefinition) originalItem, deleteAt);
		}
		#endregion
	
		#region I/O
		/// <summary>
		/// Called for a child element of a book instance, and each builder in builders receives the
		/// same parent value.
		/// </summary>
		protected override void ReadSyncInstanceElements (XmlReader reader, ITimespanElementBuilder[] builders)
		{
			if (reader.LocalName == "ParentBench")
			{
				string identifierType = reader.GetAttribute("IdentifierType");
				string value = reader.ReadString();
	
				// A missing or empty IdentifierType, or "Name", stores the element text as
				// BenchName on each builder without any lookup.
				if (String.IsNullOrEmpty(identifierType) || identifierType == "Name")
				{
					// Setting benchname
					foreach (IBookDefinitionBuilder builder in builders)
					{
						builder.BenchName = value;
					}
				}
				else
				{
					// Any other identifier type, for example IdentifierType="ID" with text 42,
					// becomes a query for a bench definition, and each builder gets the ID of the
					// definition found.
					IIdentifier identifier = CreateQuery(typeof(IBenchDefinition), identifierType, value);
					IBenchDefinition benchDefinition = (IBenchDefinition) SynchDocumentContext.FindItem(identifier);
					if (benchDefinition != null)
					{
						// Setting ID
						foreach (IBookDefinitionBuilder builder in builders)
						{
							builder.BenchID= benchDefinition.ID;
						}
						return;
					}
					else
					{
						// If no bench matches, an InvalidOperationException is logged at Info
						// level and thrown to the caller, so the instance is not read further.
						throw LogHelper.Throwing(logger, Level.Info, "SynchBookItemTimeslice", "ReadSynchInstanceElements",
							new InvalidOperationException("Bench definition specified by '" + identifier + "' not found."));
					}
				}
			}
			else
			{
				base.ReadSyncInstanceElements(reader, builders);
			}
		}
	
		/// <summary>
		/// The base data must be written first so that ParentBench follows the common elements
		/// inside the same timeslice.
		/// </summary>
		protected override void WriteTimesliceData (XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, ITimespanElement te, Hashtable referencedItems)
		{
			// Write common element stuff
			base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);
	
			IBookDefinition bookDefinition = (IBookDefinition) te;
			// Only a positive BenchID is written, so a book with BenchID 0 gets no ParentBench
			// element and reads back with no parent set.
			if (bookDefinition.BenchID > 0)
			{
				writer.WriteStartElement("ParentBench", this.NamespaceURI);
				writer.WriteAttributeString("IdentifierType", "ID");
				writer.WriteValue(XmlConvert.ToString(bookDefinition.BenchID));					
				writer.WriteEndElement();		
			}
	
		}
	
		#endregion	
		private static readonly ILog logger = LogManager.GetLogger(typeof(SynchBookItemTimeslice));
	}
}
