/*
 * Adds a DisplayNames section to the timeslice XML that the base class reads and writes. On read,
 * ReadSyncInstanceElements hands a DisplayNames element to ReadDisplayNames. That method walks
 * each DisplayName child and uses ReadDisplayName to fill a metadata builder with locale, business
 * process, name and description, then gives the finished metadata to every element builder. On
 * write, WriteTimesliceData writes the base data first, then one DisplayName per display
 * information entry. Any unrecognised child element stops the read with an exception.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Summary description for SynchDisplayedItemTimeslice.
	/// </summary>
	public abstract class SynchDisplayedItemTimeslice : SynchItemTimeslice
	{
		/// <summary>
		/// Passed to LogHelper.Throwing when ReadDisplayNames or ReadDisplayName meets an element
		/// it does not recognise.
		/// </summary>
		private static readonly ILog logger = LogManager.GetLogger(typeof(SynchDisplayedItemTimeslice));

		/// <summary>
		/// Static converters, created once and shared by all instances, that turn the Action and
		/// DeletePolicy attribute text into enum values.
		/// </summary>
		private static TypeConverter arrayActionConverter = TypeDescriptor.GetConverter(typeof(ArrayAction));
		private static TypeConverter displayNameDeletePolicyConverter = TypeDescriptor.GetConverter(typeof(DisplayNameDeletePolicy));

        public SynchDisplayedItemTimeslice(ISynchDocumentContext synchDocumentContext) :
            base(synchDocumentContext)
		{
		}

		public SynchDisplayedItemTimeslice(SynchItemDefinition synchItemDefinition) :
			base(synchItemDefinition)
		{
		}

		/// <summary>
		/// Dispatches on the local name only, with no namespace check. A DisplayNames element is
		/// handled here, and every other element goes to the base reader.
		/// </summary>
		protected override void ReadSyncInstanceElements(XmlReader reader, ITimespanElementBuilder [] builders)
		{
			if (reader.LocalName == "DisplayNames")
			{
				ReadDisplayNames(reader, builders);
			}
			else
			{
				base.ReadSyncInstanceElements(reader, builders);
			}
		}

		protected override void WriteTimesliceData(XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, 
			ITimespanElement te, Hashtable referencedItems)
		{
			// NOTE: Don't write the identifier, component, or description since the element builder handles this.
			base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);
			// And display name information.
			IDisplayInformation [] dis = ((IDisplayedItem) te).GetAllDisplayInformation();
			// With no display information, the DisplayNames wrapper is left out altogether rather
			// than written empty.
			if (dis.Length > 0)
			{
				writer.WriteStartElement("DisplayNames", NamespaceURI);
				foreach (IDisplayInformation di in dis)
				{
					// The DisplayNames wrapper uses this class's namespace, while each DisplayName
					// and its children use the common BELRELIO namespace. A reader must match both.
					writer.WriteStartElement("DisplayName", BelrelioCommonNamespaceURI);
					writer.WriteStartElement("Locale", BelrelioCommonNamespaceURI);
					// Locale and business process are written by ID and marked as such. On read,
					// ReadDisplayName passes that IdentifierType on to CreateQuery.
					writer.WriteAttributeString("IdentifierType", "ID");
					writer.WriteValue(di.LocaleID);
					writer.WriteEndElement();
					writer.WriteStartElement("BusinessProcess", BelrelioCommonNamespaceURI);
					writer.WriteAttributeString("IdentifierType", "ID");
					writer.WriteValue(di.BusinessProcessID);
					writer.WriteEndElement();
					// A null or empty name or description is omitted. On read, a missing Name or
					// Description element leaves that builder property unset.
					if (!String.IsNullOrEmpty(di.Name)) writer.WriteElementString("Name", BelrelioCommonNamespaceURI, di.Name);
					if (!String.IsNullOrEmpty(di.Description)) writer.WriteElementString("Description", BelrelioCommonNamespaceURI, di.Description);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		private void ReadDisplayNames(XmlReader reader, ITimespanElementBuilder [] builders)
		{
			// Resolved lazily on the first DisplayName and reused for the rest of the section.
			IDisplayedItemBuilder displayedItemBuilder = null;
			// Move from the DisplayNames to its previous sibling.
			int depthNames = reader.Depth;
			// Reads forward until an end element at the DisplayNames depth or shallower, which is
			// the closing tag of DisplayNames, so the reader stops on it.
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= depthNames) break;
				}
				else if(reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					// Self-closing elements never reach this point because of the IsEmptyElement
					// test, so an empty <DisplayName/> is skipped without creating any metadata.
					if(reader.LocalName == "DisplayName")
					{
						// When an attribute is absent, the zero value of the enum is used.
						ArrayAction action = 0;
						DisplayNameDeletePolicy deletePolicy = 0;
						string sarrayAction = reader.GetAttribute("Action"); 
						string sdeletePolicy = reader.GetAttribute("DeletePolicy"); 
						if (!String.IsNullOrEmpty(sarrayAction)) 
							action = (ArrayAction) arrayActionConverter.ConvertFromInvariantString(sarrayAction); 
						if (!String.IsNullOrEmpty(sdeletePolicy)) 
							deletePolicy = (DisplayNameDeletePolicy) displayNameDeletePolicyConverter.ConvertFromInvariantString(sdeletePolicy); 
						// Get the Display Name builder from the element builder
						if (displayedItemBuilder == null)
						{
							// Only builders[0] is inspected. If the array is empty or the first
							// entry is not an IDisplayedItemBuilder, the next line throws.
							if (builders.Length > 0) if (builders[0] is IDisplayedItemBuilder) displayedItemBuilder = (IDisplayedItemBuilder) builders[0];
							if (displayedItemBuilder == null) throw new InvalidOperationException("No DisplayedItemBuilder available");
						}
						// The metadata builder is created before ReadDisplayName consumes the
						// DisplayName's children, so the action and delete policy come from the
						// attributes read above.
						IDisplayNameMetaDataBuilder dnmdb = displayedItemBuilder.CreateDisplayMetaDataBuilder(action, deletePolicy);
						ReadDisplayName(reader, dnmdb);
						// One metadata object is built and shared by all builders. The loop below
						// casts each builder to IDisplayedItemBuilder, so a builder of any other
						// type raises InvalidCastException.
						IDisplayNameMetaData dnmd = dnmdb.CreateDisplayMetaData();
						// Push the Display Name information to the appropriate builders.
						foreach (ITimespanElementBuilder builder in builders)
							((IDisplayedItemBuilder) builder).AddDisplayMetaData(dnmd);
					}
					else
					{
						// The message carries the document key and the reader's line and position,
						// and the whole read is aborted.
						throw LogHelper.Throwing(logger, Level.Info, "SynchDisplayedItemInstance", "ReadDisplayNames", new InvalidOperationException(
                            string.Format("Document '{0}': Unsupported DisplayNames element. '{1}'. Line: {2}. Position: {3}.",
                            SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}

				}
			}
		}

		/// <summary>
		/// Uses the same depth-bounded loop as ReadDisplayNames, stopping at the DisplayName
		/// closing tag.
		/// </summary>
		private void ReadDisplayName(XmlReader reader, IDisplayNameMetaDataBuilder dnmdb)
		{
			string attr;
			string val;
			// Move from the DisplayName to its previous sibling.
			int depthDisplayName = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= depthDisplayName) break;
				}
				else if(reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					if(reader.LocalName == "Locale")
					{
						// The attribute must be read before ReadString, because ReadString moves
						// the reader past the element's start tag.
						attr = reader.GetAttribute("IdentifierType"); 
						val = reader.ReadString(); 
						// An empty value leaves the identifier unset on the builder.
						if (!String.IsNullOrEmpty(val))
						{
							// Without IdentifierType, the text is treated as a name. For example,
							// <Locale>X</Locale> becomes CreateQuery(ILocaleDefinition, "Name",
							// "X"), while the writer's IdentifierType="ID" queries by ID instead.
							if (String.IsNullOrEmpty(attr)) attr = "Name"; 
							IIdentifier identifier = CreateQuery(typeof(BELRELIO.Locale.ILocaleDefinition), attr, val);
							dnmdb.LocaleIdentifier = identifier;
						}
					}
					else if(reader.LocalName == "BusinessProcess")
					{
						attr = reader.GetAttribute("IdentifierType"); 
						val = reader.ReadString(); 
						if (!String.IsNullOrEmpty(val))
						{
							if (String.IsNullOrEmpty(attr)) attr = "Name"; 
							IIdentifier identifier = CreateQuery(typeof(BELRELIO.BusinessProcess.IBusinessProcessDefinition), attr, val);
							dnmdb.BusinessProcessIdentifier = identifier;
						}
					}
					else if (reader.LocalName == "Name")
					{
						// Unlike Locale and BusinessProcess, Name and Description are assigned
						// even when the text is empty.
						dnmdb.Name = reader.ReadString();
					}
					else if (reader.LocalName == "Description")
					{
						dnmdb.Description = reader.ReadString();
					}
					else
					{
						throw LogHelper.Throwing(logger, Level.Info, "SynchDisplayedItemInstance", "ReadDisplayName", new InvalidOperationException(
                            string.Format("Document '{0}': Unsupported DisplayName element. '{1}'. Line: {2}. Position: {3}.",
                            SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
					}
				}
			}
		}
	}
}
