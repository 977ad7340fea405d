/*
 * Maps bench definitions onto the shared classed-timeslice synchronization base. It supplies the
 * component type, item type, XML element names and namespace for bench documents, and sends add,
 * replace and timed delete to the BenchDefinitions collection of a portfolio repository. Reading
 * and writing of instance elements are left entirely to the base class, so a bench timeslice
 * carries only what SynchClassedItemTimeslice handles.
 */
using System;
using System.Collections;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO;
using log4net;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader {
	/// --------------------------------------------------------------------------------
	/// <summary>
	/// SynchBenchItemTimeslice - uses XML to load the Bench Timeslice definitions from files.
	/// </summary>
	/// --------------------------------------------------------------------------------
	public class SynchBenchItemTimeslice : SynchClassedItemTimeslice
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(SynchBenchItemTimeslice));

		public SynchBenchItemTimeslice(ISynchDocumentContext synchDocumentContext) : base(synchDocumentContext) { }
		public SynchBenchItemTimeslice(SynchItemDefinition synchItemDefinition) : base(synchItemDefinition) { }

		public override Type ComponentType { get { return typeof(IPortfolioRepositoryController); } }
		public override System.Type ItemType { get { return typeof(IBenchDefinition); } }
		public override System.String SynchDefinitionElementName { get { return "BenchSynchDefinition"; } }
		public override System.String SynchInstanceElementName { get { return "BenchInstance"; } }
		public override System.String NamespaceURI { get { return "http://www.belnelia.com/namespace/belrelio/PortSynch"; } }

		/// <summary>
		/// repo must implement IPortfolioRepository and item IBenchDefinition, or the cast throws
		/// InvalidCastException; the same holds for ReplaceItem and DeleteItemAt.
		/// </summary>
		public override void AddItem(IRepository repo, IRepositoryItem item)
		{
			((IPortfolioRepository)repo).BenchDefinitions.Add((IBenchDefinition)item);
		}
		public override void ReplaceItem(IRepository repo, IRepositoryItem originalItem, IRepositoryItem newItem)
		{
			((IPortfolioRepository)repo).BenchDefinitions.Replace((IBenchDefinition)originalItem, (IBenchDefinition)newItem);
		}
		public override void DeleteItemAt(IRepository repo, IRepositoryItem originalItem, DateTime deleteAt)
		{
			((IPortfolioRepository)repo).BenchDefinitions.DeleteAt((IBenchDefinition)originalItem, deleteAt);
		}

		/// <summary>
		/// Benches have no child elements of their own, so every element goes straight to the base
		/// reader.
		/// </summary>
		protected override void ReadSyncInstanceElements(XmlReader reader, ITimespanElementBuilder[] builders)
		{
			base.ReadSyncInstanceElements(reader, builders);
		}

		/// <summary>
		/// The output is whatever the base writer emits; no bench-specific elements are added after
		/// it.
		/// </summary>
		protected override void WriteTimesliceData(System.Xml.XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, ITimespanElement te, Hashtable referencedItems)
		{
			base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);

			IBenchDefinition definition = (IBenchDefinition)te;
		}
	}
}
