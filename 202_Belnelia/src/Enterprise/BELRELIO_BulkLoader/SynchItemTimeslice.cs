/*
 * Base class for type-specific timeslice helpers: subclasses supply the component and item types,
 * XML element names and namespace, and the repository add, replace and delete operations. The
 * shared code reads a definition's instance elements from Reader into the timespan element
 * builders for the window set by StartDateTime and EndDateTime. It also resolves those builders
 * against the document context and writes timeslice instance data back out as XML. Reader must be
 * set before FillBuilder; the window defaults to the whole DateTime range.
 */
using System;
using System.Collections;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public abstract partial class SynchItemTimeslice
	{
		public abstract Type ComponentType {get;}
		public abstract Type ItemType {get;}

		public abstract string SynchDefinitionElementName {get;}
		public abstract string SynchInstanceElementName {get;}
		public abstract string NamespaceURI {get;}
		public abstract void AddItem(IRepository repo, IRepositoryItem item);
		public abstract void ReplaceItem(IRepository repo, IRepositoryItem originalItem, IRepositoryItem newItem);
		public abstract void DeleteItemAt(IRepository repo, IRepositoryItem originalItem, DateTime deleteAt);

		protected readonly SynchItemDefinition SynchItemDefinition;
		protected readonly ISynchDocumentContext syncDocumentContext;
		/// <summary>
		/// Each constructor sets only one of the two references. SynchDocumentContext prefers the
		/// direct context and falls back to the definition's.
		/// </summary>
		public SynchItemTimeslice(ISynchDocumentContext synchDocumentContext)
		{
			this.syncDocumentContext = synchDocumentContext;
		}
		public SynchItemTimeslice(SynchItemDefinition synchItemDefinition)
		{
			this.SynchItemDefinition = synchItemDefinition;
		}

		/// <summary>
		/// This method is called before the item is created or modified. It should be
		/// overridden to provide the ItemCategoryTypeID of the Item, if it exists. Does not
		/// work for deletions since the item does not have to exist when the identifier
		/// is passed-in
		/// </summary>
		/// <param name="item">The repository item to work with. May be null, in which
		/// case the Identifier will have to be used</param>
		/// <param name="itemIdentifier">The itemIdentifier for the Item, which will
		/// exist if the item is null</param>
		public virtual int GetItemCategoryTypeID(IRepositoryItem item, IIdentifier itemIdentifier, DateTime deleteTime)
		{
			// The base implementation reports 0.
			return 0;
		}

		public string BelrelioCommonNamespaceURI
		{
			get { return @"http://www.belnelia.com/namespace/belrelio/Common"; }
		}

		/// <summary>
		/// Handles one non-empty child of an instance element. Description text goes to the
		/// builders through StoreDescription. StartDateTime and EndDateTime are accepted but not
		/// read here, so the caller's read loop passes over their content. Any other name throws
		/// with the document key, line and position. Being virtual, it can be overridden to accept
		/// more elements.
		/// </summary>
		protected virtual void ReadSyncInstanceElements(XmlReader reader, ITimespanElementBuilder[] builders)
		{
			if(reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
			{
				if(reader.LocalName == "Description")
				{
					this.StoreDescription(builders, reader.ReadString());
				}
				else if (reader.LocalName == "StartDateTime") { }
				else if (reader.LocalName == "EndDateTime") { }
				else
				{
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemTimeslice", "ReadSynchInstanceElements", new InvalidOperationException(
						string.Format("Document '{0}': Unsupported SynchItemInstance element '{1}'. Line: {2}. Position: {3}.", SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
				}
			}
		}

		protected virtual void ReadSyncInstance(XmlReader reader, ITimespanElementBuilder[] builders)
		{
			// Reads until an end tag at or above the starting depth. Example: starting on an
			// element at depth 2, its children sit at depth 3, and the loop returns on its own end
			// tag at depth 2. Deeper end tags, text and empty elements are skipped.
			int depth = reader.Depth;
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.EndElement)
				{
					if(reader.Depth <= depth)
					{
						return;
					}
				}
				else if(reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
				{
					this.ReadSyncInstanceElements(reader, builders);
				}
			}
		}


		protected ISynchDocumentContext SynchDocumentContext
		{
			get
			{
				if(this.syncDocumentContext != null)
					return this.syncDocumentContext;
				else if(this.SynchItemDefinition != null)
					return this.SynchItemDefinition.SynchDocumentContext;
				else
					return null;
			}
		}
		public XmlReader Reader
		{
			get { return reader; }
			set { reader = value; }
		}

		/// <summary>
		/// Identifier type names are matched case-sensitively. An ID is parsed with
		/// XmlConvert.ToInt32, so non-integer text throws; any other type name throws
		/// InvalidOperationException.
		/// </summary>
		protected IIdentifier CreateQuery(Type itemType, string identType, string identifier)
		{
			IIdentifier query = null;
			if(identType == "ID")
			{
				query = new TypeQualifiedIdentifier(itemType, XmlConvert.ToInt32(identifier));
			}
			else if(identType == "Name")
			{
				query = new TypeQualifiedName(itemType, identifier);
			}
			else
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemTimeslice", "CreateQuery", new InvalidOperationException(string.Format("Unsupported Identifier ItemType: '{0}'. IdentifierType. '{1}'. Identifier: '{2}'", itemType.FullName, identType, identifier)));

			return query;
		}



		public DefinitionProcessingEnum ResolveBuilder(IRepositoryItemBuilder builder, Hashtable resolveErrors, Hashtable unresolvedIdentifiers)
		{
			DefinitionProcessingEnum result = DefinitionProcessingEnum.Complete;
			// The builder must be a TimespanElementBuilder, or this cast throws.
			TimespanBuilder tbuilder = ((TimespanElementBuilder) builder).TimespanBuilder;

			TimespanElementIdentifier id = new TimespanElementIdentifier(this.startDateTime, this.endDateTime);
			foreach(ITimespanElementBuilder tebuilder in tbuilder.GetTimespanElements(id, true))
			{
				// Resolve the individual builders
				IBuilderResolveStatus brs = ((IRepositoryItemBuilder)tebuilder).ResolveBuilder(this.SynchDocumentContext);

				// Errors outrank unresolved references: an error always sets CompleteWithErrors,
				// while unresolved references only change a Complete result. Both tables are keyed
				// by the value itself, so duplicates across builders are stored once. Example: one
				// builder missing a reference and another with an error yield CompleteWithErrors,
				// with one entry in each table.
				if(brs.ResolveSucessful == false)
				{
					foreach(IIdentifier unresolvedId in brs.UnresolvedReferences)
					{
						if(result == DefinitionProcessingEnum.Complete)
							result = DefinitionProcessingEnum.ReferencesUnresolved;

						if(!unresolvedIdentifiers.Contains(unresolvedId))
							unresolvedIdentifiers.Add(unresolvedId, unresolvedId);
					}

					foreach(string errorString in brs.Errors)
					{
						result = DefinitionProcessingEnum.CompleteWithErrors;

						if(!resolveErrors.Contains(errorString))
							resolveErrors.Add(errorString, errorString);
					}
				}
			}

			return result;
		}

		public void FillBuilder(IRepositoryItemBuilder builder)
		{
			TimespanBuilder tbuilder = ((TimespanElementBuilder)builder).TimespanBuilder;

			TimespanElementIdentifier id = new TimespanElementIdentifier(this.startDateTime, this.endDateTime);
			// The builders are fetched once for the window, and every Instance child fills the
			// same set.
			ITimespanElementBuilder[] builders = tbuilder.GetTimespanElements(id, true);

			// Walks the children of the element the reader is on; each non-empty child's local
			// name must end in Instance, and anything else throws.
			int depth = this.reader.Depth;
			while(this.reader.Read())
			{
				if(this.reader.NodeType == XmlNodeType.EndElement)
				{
					if(this.reader.Depth <= depth)
					{
						return;
					}
				}
				else if(this.reader.NodeType == XmlNodeType.Element && this.reader.IsEmptyElement == false)
				{
					if(this.reader.LocalName.EndsWith("Instance"))
						this.ReadSyncInstance(this.reader, builders); // Can not have Catagory IDs with tiemslices so don't need to pass ids
					else
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SynchItemTimeslice", "FillBuilder", new InvalidOperationException(
						string.Format("Document '{0}': Unsupported SynchItemDefinition element '{1}'. Line: {2}. Position: {3}.", this.SynchItemDefinition.DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader))));
				}
			}
		}

		public DateTime StartDateTime
		{
			get {return this.startDateTime;}
			set {this.startDateTime = value;}
		}
		public DateTime EndDateTime
		{
			get {return this.endDateTime;}
			set {this.endDateTime = value;}
		}

		/// <summary>
		/// Writes out timeslice instance data. Called for each element identified by the client.
		/// </summary>
		/// <param name="writer">XmlWriter</param>
		/// <param name="te">Timeslice</param>
		public void WriteInstanceData(XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, ITimespanElement te, Hashtable referencedItems)
		{
			writer.WriteStartElement(this.SynchInstanceElementName, this.NamespaceURI);
			this.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);
			writer.WriteEndElement();
		}

		protected virtual void WriteTimesliceData(XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, ITimespanElement te, Hashtable referencedItems)
		{
			// Times are written as they stand in a fixed pattern with hundredths of a second and a
			// literal Z. The element must also implement IAuditedTimespanElement, or the casts for
			// the audit fields throw.
			writer.WriteElementString("StartDateTime", this.NamespaceURI, te.TimeBegin.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'ff'Z'"));
			writer.WriteElementString("EndDateTime",   this.NamespaceURI, te.TimeEnd.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'ff'Z'"));

			if((te is IDescribedItem) && !string.IsNullOrEmpty(((IDescribedItem) te).Description))
				writer.WriteElementString("Description", this.NamespaceURI, ((IDescribedItem) te).Description);

			writer.WriteElementString("TimeLastChanged", this.NamespaceURI, ((IAuditedTimespanElement) te).TimeLastChanged.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'ff'Z'"));
			writer.WriteStartElement("UserLastChanged", this.NamespaceURI);
			{
				IUserDefinition user = (IUserDefinition) ((IAuditedTimespanElement) te).UserLastChanged;

				// Writes the user's full name when a user object is present. Otherwise it writes
				// the stored user ID and marks it with IdentifierType set to ID.
				if(user != null)
				{
					writer.WriteValue(((IUserDefinition) user).FullUserName);
				}
				else
				{
					writer.WriteAttributeString("IdentifierType", "ID");
					writer.WriteValue(((IAuditedTimespanElement) te).UserIDLastChanged);
				}
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// With these defaults, the window spans the whole DateTime range.
		/// </summary>
		DateTime startDateTime = DateTime.MinValue;
		DateTime endDateTime = DateTime.MaxValue;

		XmlReader reader;
		private static readonly log4net.ILog logger =
			log4net.LogManager.GetLogger(typeof(SynchItemTimeslice));

	}
}
