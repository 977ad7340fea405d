/*
 * Synchronizes personnel definitions, routing add, replace and timed delete to the
 * PersonnelDefinitions collection of a personnel repository. Beyond the base class, it reads and
 * writes five plain text fields and two references. FirstName, MiddleName, LastName, DomainName
 * and DomainUserName are copied as text to every builder. Locale and BusinessProcess are stored as
 * names or resolved to IDs through the document context, depending on their IdentifierType
 * attribute. Writing emits only non-empty text fields and nonzero references, the references by
 * ID, so a written file reads back through the ID lookup branch.
 */
using System;
using System.Collections;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Locale;
using Belnelia.BELRELIO.BusinessProcess;
using log4net;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader {
	/// --------------------------------------------------------------------------------
	/// <summary>
	/// SynchPersonnelItemTimeslice - uses XML to load Personnel Timeslice definitions from files.
	/// </summary>
	/// --------------------------------------------------------------------------------
	public class SynchPersonnelItemTimeslice : SynchClassedItemTimeslice
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(SynchPersonnelItemTimeslice));

		public SynchPersonnelItemTimeslice(ISynchDocumentContext synchDocumentContext) : base(synchDocumentContext) { }
		public SynchPersonnelItemTimeslice(SynchItemDefinition synchItemDefinition) : base(synchItemDefinition) { }

		public override Type ComponentType { get { return typeof(IPersonnelRepositoryController); } }
		public override System.Type ItemType { get { return typeof(IPersonnelDefinition); } }
		public override System.String SynchDefinitionElementName { get { return "PersonnelSynchDefinition"; } }
		public override System.String SynchInstanceElementName { get { return "PersonnelInstance"; } }
		public override System.String NamespaceURI { get { return "http://www.belnelia.com/namespace/belrelio/PersSynch"; } }

		public override void AddItem(IRepository repo, IRepositoryItem item)
		{
			((IPersonnelRepository)repo).PersonnelDefinitions.Add((IPersonnelDefinition)item);
		}
		public override void ReplaceItem(IRepository repo, IRepositoryItem originalItem, IRepositoryItem newItem)
		{
			((IPersonnelRepository)repo).PersonnelDefinitions.Replace((IPersonnelDefinition)originalItem, (IPersonnelDefinition)newItem);
		}
		public override void DeleteItemAt(IRepository repo, IRepositoryItem originalItem, DateTime deleteAt)
		{
			((IPersonnelRepository)repo).PersonnelDefinitions.DeleteAt((IPersonnelDefinition)originalItem, deleteAt);
		}

		protected override void ReadSyncInstanceElements(XmlReader reader, ITimespanElementBuilder[] builders)
		{
			// These are shared by the Locale and BusinessProcess branches, each of which fills
			// them from the current element before use.
			string identifierType = null;
			string value = null;

			// Dispatch is by local name only, so the element's namespace prefix is not checked and
			// the fields may appear in any order; unrecognized names fall through to the base
			// reader.
			if (reader.LocalName == "FirstName")
			{
				// ReadString returns the element's text, and an empty element gives an empty
				// string, which is still copied to every builder.
				value = reader.ReadString();
				// Every builder must implement IPersonnelDefinitionBuilder or the foreach cast
				// throws InvalidCastException, and all builders receive the same value.
				foreach(IPersonnelDefinitionBuilder editor in builders)
					{
						editor.FirstName = value;
					}
			}
			else if (reader.LocalName == "MiddleName")
			{
				value = reader.ReadString();
				foreach(IPersonnelDefinitionBuilder editor in builders)
				{
					editor.MiddleName = value;
				}
			}
			else if (reader.LocalName == "LastName")
			{
				value = reader.ReadString();
				foreach(IPersonnelDefinitionBuilder editor in builders)
				{
					editor.LastName = value;
				}
			}
			else if (reader.LocalName == "DomainName")
			{
				value = reader.ReadString();
				foreach(IPersonnelDefinitionBuilder editor in builders)
				{
					editor.DomainName = value;
				}
			}
			else if (reader.LocalName == "DomainUserName")
			{
				value = reader.ReadString();
				foreach(IPersonnelDefinitionBuilder editor in builders)
				{
					editor.DomainUserName = value;
				}
			}
			else if (reader.LocalName == "Locale")
			{
                // The attribute must be read before ReadString, which leaves the start tag and its
                // attributes behind.
                identifierType = reader.GetAttribute("IdentifierType");
				value = reader.ReadString();
				
				// A missing, empty or "Name" identifier type stores the raw text as a locale name
				// on every builder, with no lookup here.
				if (String.IsNullOrEmpty(identifierType) || identifierType == "Name")
				{
					foreach(IPersonnelDefinitionBuilder editor in builders)
					{
						editor.LocaleName = value;
					}
                }
				else
				{
					// Any other identifier type is turned into a query and resolved through the
					// document context, and the found locale's ID is set on every builder.
					IIdentifier id = CreateQuery(typeof(ILocaleDefinition), identifierType, value);
					ILocaleDefinition localeDefinition = (ILocaleDefinition)this.SynchDocumentContext.FindItem(id);
					
					if (localeDefinition != null)
					{
						foreach(IPersonnelDefinitionBuilder editor in builders)
						{
							editor.LocaleID = localeDefinition.ID;
						}
					}
					else
					{
						// An unresolved locale is logged at Info level and thrown as
						// InvalidOperationException, which ends this read.
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchEquipmentTimeslice", "ReadSynchInstanceElements", new InvalidOperationException(String.Format("Locale Definition specified by '{0}' not found.", id)));
					}
				}
			}
			else if (reader.LocalName == "BusinessProcess")
			{
                identifierType = reader.GetAttribute("IdentifierType");
				value = reader.ReadString();

				// This follows the same rules as Locale: a name is stored as text, and other
				// identifier types are resolved to an ID or the read fails.
				if (String.IsNullOrEmpty(identifierType) || identifierType == "Name")
				{
					foreach(IPersonnelDefinitionBuilder editor in builders)
					{
						editor.BusinessProcessName = value;
					}
				}
				else
				{
					IIdentifier id = CreateQuery(typeof(IBusinessProcessDefinition), identifierType, value);
					IBusinessProcessDefinition localeDefinition = (IBusinessProcessDefinition)this.SynchDocumentContext.FindItem(id);
					
					if (localeDefinition != null)
					{
						foreach(IPersonnelDefinitionBuilder editor in builders)
						{
							editor.BusinessProcessID = localeDefinition.ID;
						}
					}
					else
					{
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchEquipmentTimeslice", "ReadSynchInstanceElements", new InvalidOperationException(String.Format("BusinessProcess definition specified by '{0}' not found.", id)));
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
			// Base data is written before any personnel field.
			base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);
		
			IPersonnelDefinition definition = (IPersonnelDefinition)te;

			// Null and empty strings are both skipped, so reading the file back leaves those
			// builder properties unset rather than set to an empty string.
			if (definition.FirstName != null && definition.FirstName.Length > 0)
			{
				writer.WriteElementString("FirstName", this.NamespaceURI, definition.FirstName);
			}
			if (definition.MiddleName != null && definition.MiddleName.Length > 0)
			{
				writer.WriteElementString("MiddleName", this.NamespaceURI, definition.MiddleName);
			}
			if (definition.LastName != null && definition.LastName.Length > 0)
			{
				writer.WriteElementString("LastName", this.NamespaceURI, definition.LastName);
			}
			if (definition.DomainName != null && definition.DomainName.Length > 0)
			{
				writer.WriteElementString("DomainName", this.NamespaceURI, definition.DomainName);
			}
			if (definition.DomainUserName != null && definition.DomainUserName.Length > 0)
			{
				writer.WriteElementString("DomainUserName", this.NamespaceURI, definition.DomainUserName);
			}
			// References are written with IdentifierType "ID", so reading back takes the lookup
			// branch, and an ID of 0 means no reference and writes nothing. BusinessProcess
			// precedes Locale here, which the reader accepts because it dispatches by name.
			if (definition.BusinessProcessID != 0)
			{
				writer.WriteStartElement("BusinessProcess", this.NamespaceURI);
				writer.WriteAttributeString("IdentifierType", "ID");
				writer.WriteValue(definition.BusinessProcessID);
				writer.WriteEndElement();
			}

			if (definition.LocaleID != 0)
			{
				writer.WriteStartElement("Locale", this.NamespaceURI);
				writer.WriteAttributeString("IdentifierType", "ID");
				writer.WriteValue(definition.LocaleID);
				writer.WriteEndElement();
			}
		}
	}
}
