/*
 * Writes a workspace's data as one Transaction XML document and supplies the embedded XSD that
 * describes that document. ExportXml asks BulkLoadController for an adapter per workspace
 * component and lets every adapter join the query processors of all the others. It then writes a
 * References section, followed by data level by level until no adapter reports output. Progress
 * goes to the handler given to the constructor, and the status string moves from Idle to Export
 * Started to Export Complete and back to Idle. The schema is compiled once and cached in a static
 * field that all instances share.
 */
using System;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Collections;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.BulkLoad.Transaction;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Material.Lot;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.UnitOfMeasure;
using ErrorEventHandler = Belnelia.BELRELIO.BulkLoad.Transaction.ErrorEventHandler;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// This handles all the import and exports to and from an Xml document stream
	/// and the BELRELIO database.
	/// </summary>
	public class BulkLoader : IBulkLoader
	{
		// implement the interface.
		#region IExchanger Members
		private static readonly Type[] exportTypeList = {
                                                             typeof(IDynamicDataRepositoryController), 
                                                             typeof(IClassRepositoryController),   
                                                             typeof(IAttributeRepositoryController),
                                                             typeof(IPropertyRepositoryController),
                                                             typeof(ILocationRepositoryController),
                                                             typeof(IAllocationRepositoryController),
                                                             typeof(IEquipmentRepositoryController),
                                                             typeof(IMaterialRepositoryController),
                                                             typeof(IMaterialLotRepositoryController),
                                                             typeof(IPriceRepositoryController), 
                                                             typeof(IBPCRepositoryController),
                                                             typeof(IGenericRepositoryController), 
                                                             typeof(IPersonnelRepositoryController),
                                                             typeof(IPortfolioRepositoryController),
                                                             typeof(IBusinessPartyRepositoryController),
                                                             typeof(IDocumentRepositoryController),
                                                             typeof(IUOMRepositoryController),
                                                             typeof(IAliasRepositoryController),
                                                             typeof(IHierarchyController)
															};
		/// <summary>
		/// Required; the constructor throws when it is null.
		/// </summary>
		private readonly IWorkspace workSpace;
		/// <summary>
		/// May be null; ExportXml checks it before each progress event it raises.
		/// </summary>
		private readonly ProgressEventHandler progressHandler;
		private readonly ErrorEventHandler errorHandler;
        /// <summary>
        /// Each line becomes a Note element in the export header; when this is null or empty, no
        /// NotesAndComments element is written.
        /// </summary>
        private readonly string notesAndComments;
        /// <summary>
        /// Read through Status(); written only by the constructor and ExportXml.
        /// </summary>
        private string status;
		public static string NameSpace
		{
			get
			{
				return "http://www.belnelia.com/namespace/belrelio/bulkload";
			}
		}
		public BulkLoader(IWorkspace workSpace, string notesAndComments, ProgressEventHandler progressHandler, ErrorEventHandler errorHandler)
		{
			if (workSpace == null)
			{
			    throw new System.ArgumentException("workSpace");
			}
			this.workSpace = workSpace;
			this.progressHandler = progressHandler;
			this.errorHandler = errorHandler;
            this.notesAndComments = notesAndComments;
            this.status = "Idle";
		}
		/// <summary>
		/// Filled by the first GetXmlSchema call that finds a schema and reused afterwards; every
		/// read and write happens under the lock on the BulkLoader type.
		/// </summary>
		private static System.Xml.Schema.XmlSchema cachedSchema = null;
		private static void OnSchemaValidation(
			object sender, ValidationEventArgs args)
		{
			throw args.Exception;
		}
		public static System.Xml.Schema.XmlSchema GetXmlSchema()
		{
			// The lock makes concurrent first callers compile the schema only once, and none of
			// them can see a half-set cache.
			lock (typeof(BulkLoader))
			{
				if (cachedSchema == null)
				{
					System.Xml.Schema.XmlSchemaSet schemaSet = new System.Xml.Schema.XmlSchemaSet();
					// The schema text is read from the embedded resource and registered under
					// NameSpace as its target namespace.
					schemaSet.Add(NameSpace, new System.Xml.XmlTextReader(GetXmlSchemaStream()));
					schemaSet.Compile();
					// If several schemas share the namespace, the loop leaves the last one in the
					// cache; if there are none, cachedSchema stays null and the next call compiles
					// again.
					foreach (object o in schemaSet.Schemas(NameSpace))
					{
						cachedSchema = (System.Xml.Schema.XmlSchema)o;
					}
				}
				return cachedSchema;
			}
		}
		public static Stream GetXmlSchemaStream()
		{
			// The manifest resource name must match the embedded XSD exactly, because GetXmlSchema
			// reads its schema only through this stream.
			return typeof(BulkLoader).Assembly.GetManifestResourceStream("Belnelia.Enterprise.BELRELIO_BulkLoader.Belrelio_Bulkload.xsd");
		}
		public void ImportXml(System.Xml.XmlReader reader, System.Xml.XmlWriter errorWriter)
		{
		}
		/// <summary>
		/// excludeAuditInfo is passed to every adapter's export call; partialItems is read only
		/// when partialExport is true.
		/// </summary>
		public void ExportXml(System.Xml.XmlWriter writer, System.DateTime exportTime, bool excludeAuditInfo = false, bool partialExport = false, 
            List<IRepositoryItem> partialItems = null)
		{
			bool dataRetrieved = false;
			ArrayList list = new ArrayList();
			Hashtable hashtable = new Hashtable();
			IBulkLoadable currentExporter;
			BulkLoadController controller = new BulkLoadController(this.workSpace);
            if (this.workSpace != null)
			{
				status = "Export Started.";
				if (progressHandler != null)
				{
					progressHandler(this, new ProgressEventArgs(ProgressEventType.Start, "Export", null, status, false, false, null));
				}
				// Opens the root Transaction element, which the WriteEndElement at the end of this
				// block closes; Source and both times are written as attributes with no namespace.
				writer.WriteStartElement("Transaction", NameSpace);
				writer.WriteAttributeString("Source", "", this.workSpace.Name);
				// SourceTime is the current UTC time at writing, while Time carries the caller's
				// exportTime unchanged.
				writer.WriteAttributeString("SourceTime", "", AbstractBulkLoader.GetXmlDateTimeString(System.DateTime.UtcNow));
				writer.WriteAttributeString("Time", "", AbstractBulkLoader.GetXmlDateTimeString(exportTime));
				writer.WriteStartElement("Exporter", NameSpace);
				writer.WriteAttributeString("SystemName", "", System.AppDomain.CurrentDomain.FriendlyName);
				writer.WriteAttributeString("SystemVersion", "", InstallationLocator.MajorMinorVersion);
				writer.WriteAttributeString("CodeName", "", "mMDM Bulk Load");
				writer.WriteAttributeString("CodeVersion", "", InstallationLocator.FileApplicationVersion);
				writer.WriteEndElement();
                if (!String.IsNullOrEmpty(this.notesAndComments))
                {
                    TextReader notesReader = new StringReader(this.notesAndComments);
                    writer.WriteStartElement("NotesAndComments", NameSpace);
                    string noteLine = notesReader.ReadLine();
                    // Reading stops at the first empty line, so notes of "a", an empty line, then
                    // "b" produce one Note element for "a" only.
                    while (!String.IsNullOrEmpty(noteLine))
                    {
                        writer.WriteElementString("Note", noteLine);
                        noteLine = notesReader.ReadLine();
                    }
                    writer.WriteEndElement();
                    notesReader.Close();
                }
				// Adapters are stored by ObjectType in a Hashtable, so two components whose
				// adapters report the same ObjectType make Hashtable.Add throw an
				// ArgumentException.
				foreach (string strategyName in this.workSpace.ComponentNameList.Keys)
				{
					currentExporter = controller.GetBulkLoadInterface(strategyName);
                    if (currentExporter != null)
					{
						list.Add(currentExporter.GetRepository);
						hashtable.Add(currentExporter.ObjectType, currentExporter);
					}
				}
				// Every adapter is joined with the whole set of repositories, including its own,
				// before any data is written.
				IQueryProcessor[] joinedQueryProcessors = new IQueryProcessor[list.Count];
				list.CopyTo(joinedQueryProcessors);
				// exportTypeList fixes the order of the join, the References pass and every level
				// pass; an adapter whose ObjectType is missing from that list is stored but never
				// joined or exported.
				for (int count = 0; count < exportTypeList.Length; count++)
				{
					currentExporter = (IBulkLoadable)hashtable[exportTypeList[count]];
                    if (currentExporter != null)
					{
						currentExporter.Join(joinedQueryProcessors);
					}
				}
                writer.WriteStartElement("References");
                for (int count = 0; count < exportTypeList.Length; count++)
                {
                    currentExporter = (IBulkLoadable)hashtable[exportTypeList[count]];
                    // The References pass uses level -1; the level loop below resets dataRetrieved
                    // before it first reads the flag.
                    if (currentExporter != null && currentExporter.ExportXml(-1, writer, exportTime, excludeAuditInfo))
                    {
                        dataRetrieved = true;
                    }
                }
                writer.WriteEndElement();
                List<IRepositoryItem> PartialItems = new List<IRepositoryItem>();
                if (partialExport)
                {
                    // PartialExporter turns the caller's items into the list that each adapter's
                    // PartialExportXml receives at every level.
                    PartialExporter Exporter = new PartialExporter(partialItems, this.workSpace);
                    Exporter.ProcessPartialItems();
                    PartialItems = Exporter.PartialItems;
                }
                // Levels start at 0 and rise by one per pass. The loop runs at least three passes,
                // and keeps going while any adapter wrote data in the last pass. For example, if
                // adapters write data only at levels 0 to 3, the pass at level 4 reports nothing.
                // The level is then 5, which is not below 3, so the loop stops after five passes.
                int objProcesssLevel = 0;
                do
				{
					dataRetrieved = false;
                    for (int count = 0; count < exportTypeList.Length; count++)
					{
						currentExporter = (IBulkLoadable)hashtable[exportTypeList[count]];

						if (currentExporter != null)
						{
							if (progressHandler != null)
							{
								// One Identifier event is raised per adapter per pass;
								// BulkloadActivity.OnProgress turns each one into a small step of
								// its percentage.
								progressHandler(this, new ProgressEventArgs(ProgressEventType.Identifier, "Export", exportTypeList[count], "Generating XML Document", false, false, null));
							}
                            if (partialExport)
                            {
                                if (currentExporter.PartialExportXml(objProcesssLevel, writer, exportTime, PartialItems, excludeAuditInfo))
                                {
                                    dataRetrieved = true;
                                }
                            }
                            else if (currentExporter.ExportXml(objProcesssLevel, writer, exportTime, excludeAuditInfo))
							{
								dataRetrieved = true;
							}
						}
					}
                    objProcesssLevel++;
                } while (dataRetrieved || objProcesssLevel < 3);
                // Closes the Transaction element opened at the start of this block.
                writer.WriteEndElement();
			}
			// The Complete event is raised after the document is closed, whether or not any
			// adapter wrote data.
			status = "Export Complete.";
			if (progressHandler != null)
			{
				progressHandler(this, new ProgressEventArgs(ProgressEventType.Complete, "Export", null, status, false, false, null));
			}
			// Status is reset right after the Complete event, so a Status() call after ExportXml
			// returns shows Idle.
			status = "Idle";
		}
		public string Status()
		{
			return status;
		}
		#endregion
	}
}
