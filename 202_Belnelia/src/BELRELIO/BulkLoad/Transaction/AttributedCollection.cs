/*
 * Reads the attributes and child elements of bulk-load transaction XML into repository item
 * builders for domain namespaces and their types, dynamic data sources, equipment and equipment
 * types, generic items and their types, and global data. Each collection class overrides
 * ProcessDefinitionAttributes and calls the base first. It then reads its own attributes from the
 * current element and sets them on the builder, cast to the builder interface for that kind. Where
 * an attribute names another item that may not be resolvable yet, the code tries to resolve it at
 * once and, on failure, queues a pending action on the definition context. ExporterDescription is
 * a read-only holder for four strings.
 */
using System;
using System.Xml;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.GlobalData;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for DomainNamespaceCollection.
	/// </summary>
	public class DomainNamespaceCollection : AttributedItemCollection
	{
		public DomainNamespaceCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		/// <summary>
		/// The two boolean flags are only set when their attributes are present and non-empty, so
		/// an absent flag leaves the builder's value untouched. XmlConvert.ToBoolean accepts
		/// "true", "false", "1" and "0" and throws on other text. The three string attributes are
		/// assigned unconditionally, so a missing attribute writes null.
		/// </summary>
		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);

			string typeName = reader.GetAttribute("DomainNamespaceType");
			string allowManyToOne = reader.GetAttribute("AllowManyToOne");
			string allowImplicitAliasing = reader.GetAttribute("AllowImplicitAliasing");
			string nameTranslationRegex = reader.GetAttribute("NameTranslationRegex");
			string nameTranslationFormat = reader.GetAttribute("NameTranslationFormat");
			string appConnectorConnectionString = reader.GetAttribute("AppConnectorConnectionString");

			if (!string.IsNullOrEmpty(allowManyToOne))
				((IDomainNamespaceBuilder)builder).AllowManyToOne = XmlConvert.ToBoolean(allowManyToOne);

			if (!string.IsNullOrEmpty(allowImplicitAliasing))
				((IDomainNamespaceBuilder)builder).AllowImplicitAliasing = XmlConvert.ToBoolean(allowImplicitAliasing);

			((IDomainNamespaceBuilder)builder).NameTranslationRegex = nameTranslationRegex;
			((IDomainNamespaceBuilder)builder).NameTranslationFormat = nameTranslationFormat;
			((IDomainNamespaceBuilder)builder).AppConnectorConnectionString = appConnectorConnectionString;

			//Handle any potential forward references
			if (!string.IsNullOrEmpty(typeName))
			{
				((IDomainNamespaceBuilder)builder).DomainNamespaceTypeName = typeName;

				// If the type named by DomainNamespaceType cannot be resolved at this point, a
				// PendingResolveBuilderAction for IDomainNamespace is queued on the definition
				// context instead of failing immediately.
				if (!builder.ResolveBuilder(ResolveContext).ResolveSucessful)
				{
					definitionContext.AddPendingAction(new PendingResolveBuilderAction(reader, typeof(IDomainNamespace), builder));
				}
			}
		}
	}

	/// <summary>
	/// Summary description for DomainNamespaceTypeCollection.
	/// </summary>
	public class DomainNamespaceTypeCollection : AttributedItemCollection
	{
		public DomainNamespaceTypeCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		/// <summary>
		/// MaximumAliasNameLength is parsed with int.Parse, which throws on non-numeric or
		/// out-of-range text. It is only set when the attribute is non-empty, while the other three
		/// strings are assigned even when null.
		/// </summary>
		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);

			string maximumAliasNameLength = reader.GetAttribute("MaximumAliasNameLength");
			string restrictedCharacters = reader.GetAttribute("RestrictedCharacters");
			string appConnectorAssembly = reader.GetAttribute("AppConnectorAssembly");
			string appConnectorClass = reader.GetAttribute("AppConnectorClass");

			if (!string.IsNullOrEmpty(maximumAliasNameLength))
				((IDomainNamespaceTypeBuilder)builder).MaximumAliasNameLength = int.Parse(maximumAliasNameLength);

			((IDomainNamespaceTypeBuilder)builder).RestrictedCharacters = restrictedCharacters;
			((IDomainNamespaceTypeBuilder)builder).AppConnectorAssembly = appConnectorAssembly;
			((IDomainNamespaceTypeBuilder)builder).AppConnectorClass = appConnectorClass;
		}
	}

	/// <summary>
	///  Summary description for DynamicDataSourceDefinitionCollection.
	/// </summary>
	public class DynamicDataSourceDefinitionCollection : ClassedItemCollection
	{
		public DynamicDataSourceDefinitionCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		/// <summary>
		/// Consumes the reader from the CommunicationLayers start element up to its matching end
		/// element. A self-closing element has no content, so it is skipped and the reader is not
		/// advanced. One commLayerBuilder is created on the first CommunicationLayer and reset with
		/// Clear before each later one. Any element that is not a CommunicationLayer in a supported
		/// namespace throws, including any element nested inside a CommunicationLayer.
		/// </summary>
		private void ReadCommLayers(IDynamicDataSourceDefinitionBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (!reader.IsEmptyElement)
			{
				string configValue;
				IDynamicDataCommunicationLayerBuilder commLayerBuilder = null;
				// The starting depth marks where this element closes. End tags of nested elements
				// are deeper, so they do not stop the loop.
				int startDepth = reader.Depth;

				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						// The first end tag at or above the starting depth is the closing tag of
						// CommunicationLayers, so reading stops there. This leaves the reader on
						// that end tag for the caller.
						if (reader.Depth <= startDepth)
						{
							break; // End of this element
						}

						// End of previous sub-element
					}
					else if (reader.NodeType == XmlNodeType.Element)
					{
						if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "CommunicationLayer")
						{
							if (commLayerBuilder == null)
								commLayerBuilder = builder.CommunicationLayerBuilder();
							else
								commLayerBuilder.Clear();

							commLayerBuilder.Name = reader.GetAttribute("Key");
							commLayerBuilder.CommunicationTypeID = DecodeCommunicationType(reader.GetAttribute("CommunicationType"));
							commLayerBuilder.ConnectionString = reader.GetAttribute("ConnectionString");

							// ConnectionTimeout is only set when the attribute exists.
							// XmlConvert.ToInt32 throws if the text is not an integer.
							configValue = reader.GetAttribute("ConnectionTimeout");
							if (configValue != null)
								commLayerBuilder.ConnectionTimeout = XmlConvert.ToInt32(configValue);

							// Each layer is built and added as soon as its element is read, so
							// layers are added in document order.
							builder.AddCommunicationLayer(commLayerBuilder.CreateCommunicationLayer());
						}
						else
						{
							// Unrecognized sub-element
							throw TransactionReaderException.UnrecognizedElement(reader);
						}
					}
				}
			}
		}

		/// <summary>
		/// The base class gets the first chance at every child element. CommunicationLayers is
		/// handled here only when the base declines it. Returning false tells the caller that this
		/// collection did not consume the element.
		/// </summary>
		public override bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (base.ProcessDefinitionChildElement(builder, reader, definitionContext))
				return true;

			if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "CommunicationLayers")
			{
				ReadCommLayers((IDynamicDataSourceDefinitionBuilder)builder, reader, definitionContext);
				return true;
			}

			return false;
		}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);

			// A missing or unrecognised SourceType decodes to 0, and that 0 is still assigned to
			// the builder.
			string sourceType = reader.GetAttribute("SourceType");

			((IDynamicDataSourceDefinitionBuilder)builder).DynamicDataSourceTypeID = DecodeSourceType(sourceType);
		}

		/// <summary>
		/// Matches case-insensitively by lowering the text. For example, "Historian" gives 1 and
		/// "BPD" gives 4, while null or any other text gives 0.
		/// </summary>
		private int DecodeSourceType(string sourceType)
		{
			if (sourceType != null)
			{
				if (sourceType.ToLower() == "historian")
				{
					return 1;
				}
				else if (sourceType.ToLower() == "database")
				{
					return 2;
				}
				else if (sourceType.ToLower() == "belrelio")
				{
					return 3;
				}
				else if (sourceType.ToLower() == "bpd")
				{
					return 4;
				}
			}

			return 0;
		}

		/// <summary>
		/// Uses the same lower-cased matching for communication types. For example, "AdoDotNet"
		/// gives 4, and null or unknown text gives 0.
		/// </summary>
		private int DecodeCommunicationType(string communicationType)
		{
			if (communicationType != null)
			{
				if (communicationType.ToLower() == "processdata")
				{
					return 1;
				}
				else if (communicationType.ToLower() == "belrelio")
				{
					return 2;
				}
				else if (communicationType.ToLower() == "enterpriseconnect")
				{
					return 3;
				}
				else if (communicationType.ToLower() == "adodotnet")
				{
					return 4;
				}
			}

			return 0;
		}
	}


	/// <summary>
	/// Summary description for EquipmentCollection.
	/// </summary>
	public class EquipmentCollection : AttributedItemCollection
	{
		public EquipmentCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		/// <summary>
		/// EquipmentType and Location are each set only when non-empty. Resolution is attempted
		/// when either one is given. If it fails, a pending action typed as IEquipmentDefinition is
		/// queued. When neither attribute is present, no resolution is tried.
		/// </summary>
		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);

			string equipTypeName = reader.GetAttribute("EquipmentType");
			string locationName = reader.GetAttribute("Location");

			//Handle any potential forward references
			if (!string.IsNullOrEmpty(equipTypeName) || !string.IsNullOrEmpty(locationName))
			{
				if (!string.IsNullOrEmpty(equipTypeName))
					((IEquipmentDefinitionBuilder)builder).EquipmentTypeName = equipTypeName;

				if (!string.IsNullOrEmpty(locationName))
					((IEquipmentDefinitionBuilder)builder).LocationName = locationName;

				if (!builder.ResolveBuilder(ResolveContext).ResolveSucessful)
				{
					definitionContext.AddPendingAction(new PendingResolveBuilderAction(reader, typeof(IEquipmentDefinition), builder));
				}
			}
		}
	}

	/// <summary>
	/// Summary description for EquipmentTypeCollection.
	/// </summary>
	public class EquipmentTypeCollection : ClassedItemCollection
	{
		public EquipmentTypeCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		/// <summary>
		/// Adds nothing beyond the base class handling for classed items.
		/// </summary>
		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);
		}
	}

	/// <summary>
	/// Summary description for ExporterDescription.
	/// </summary>
	public class ExporterDescription
	{
		private readonly string systemName;
		private readonly string systemVersion;
		private readonly string codeName;
		private readonly string codeVersion;

		/// <summary>
		/// Stores the four values as given, with no checks, so null values are kept. The properties
		/// below only return them.
		/// </summary>
		public ExporterDescription(string systemName, string systemVersion, string codeName, string codeVersion)
		{
			this.systemName = systemName;
			this.systemVersion = systemVersion;
			this.codeName = codeName;
			this.codeVersion = codeVersion;
		}

		public string SystemName
		{
			get { return systemName; }
		}

		public string SystemVersion
		{
			get { return systemVersion; }
		}

		public string CodeName
		{
			get { return codeName; }
		}

		public string CodeVersion
		{
			get { return codeVersion; }
		}
	}



	/// <summary>
	/// Summary description for GenericItemCollection.
	/// </summary>
	public class GenericItemCollection : AttributedItemCollection
	{
		public GenericItemCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		/// <summary>
		/// Follows the same deferred-resolution pattern as the other collections, keyed by the
		/// GenericItemType attribute. Nothing is resolved when that attribute is absent or empty.
		/// </summary>
		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);
			string typeName = reader.GetAttribute("GenericItemType");
			//Handle any potential forward references
			if (!string.IsNullOrEmpty(typeName))
			{
				((IGenericItemBuilder)builder).GenericItemTypeName = typeName;
				if (!builder.ResolveBuilder(ResolveContext).ResolveSucessful)
				{
					definitionContext.AddPendingAction(new PendingResolveBuilderAction(reader, typeof(IGenericItemBuilder), builder));
				}
			}
		}
	}

	/// <summary>
	/// Summary description for GenericItemTypeCollection.
	/// </summary>
	public class GenericItemTypeCollection : AttributedItemCollection
	{
		public GenericItemTypeCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}
        /// <summary>
        /// Retries the BaseType lookup after more of the transaction has been read. The Source
        /// attribute, line number and line position are captured when the action is constructed,
        /// because the reader will have moved on by the time Perform runs.
        /// </summary>
        private class MissingBaseTypeAction : IPendingAction
        {
            private readonly IGenericItemTypeBuilder typeBuilder;
            private readonly string baseType;
            private readonly int lineNumber;
            private readonly int linePosition;
            private readonly string source;

            public MissingBaseTypeAction(XmlReader reader, IGenericItemTypeBuilder typeBuilder, string baseType)
            {
                source = reader.GetAttribute("Source");

                // Only XmlTextReader exposes line information here. For other readers the position
                // is recorded as -1, -1.
                if (reader is XmlTextReader)
                {
                    XmlTextReader textReader = (XmlTextReader)reader;
                    lineNumber = textReader.LineNumber;
                    linePosition = textReader.LinePosition;
                }
                else
                {
                    lineNumber = -1;
                    linePosition = -1;
                }

                this.typeBuilder = typeBuilder;
                this.baseType = baseType;
            }

            /// <summary>
            /// Looks up the stored BaseType key through the reader context, where an ID of 0 means
            /// not found. When not found, it throws with the recorded location if raiseExceptions
            /// is set, and otherwise returns false. On success it sets BaseTypeID on the builder
            /// argument and returns true.
            /// </summary>
            public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
            {
                int baseTypeID = context.GetIDForKey(typeof(IGenericItemType), baseType);

                if (baseTypeID == 0)
                {
                    if (raiseExceptions)
                    {
                        // Raise a validation exception with the details of the original transaction definition
                        throw new TransactionReaderException(lineNumber, linePosition, source, "Could not find BaseType with key " + baseType);
                    }
                    return false;
                }
                ((IGenericItemTypeBuilder)builder).BaseTypeID = baseTypeID;
                return true;
            }

            /// <summary>
            /// Always returns null, so this action carries no identifier.
            /// </summary>
            public ITypeQualifiedName Identifier
            {
                get { return null; }
            }
        }

        /// <summary>
        /// Unlike the resolve-based collections, this checks the key directly with GetIDForKey.
        /// Only a null BaseType skips the lookup, so an empty attribute value is still looked up. A
        /// result of 0 defers the work to a MissingBaseTypeAction.
        /// </summary>
        public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
        {
            base.ProcessDefinitionAttributes(builder, reader, definitionContext);

            string baseType = reader.GetAttribute("BaseType");

            //If there is a value for BaseType, get the value for it
            if (baseType != null)
            {
                int baseTypeID = GetIDForKey(typeof(IGenericItemType), baseType);

                //If the base type was nor found, this is a forwared reference, so save to the definiton context
                if (baseTypeID == 0)
                {
                    definitionContext.AddPendingAction(new MissingBaseTypeAction(reader, (IGenericItemTypeBuilder)builder, baseType));
                }
                else
                {
                    //Set the value for the base type id
                    ((IGenericItemTypeBuilder)builder).BaseTypeID = baseTypeID;
                }
            }
        }

    }

	/// <summary>
	/// Derives from TransactionReaderCollection rather than AttributedItemCollection.
	/// </summary>
	public class GlobalDataCollection : TransactionReaderCollection
	{
		public GlobalDataCollection (ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		/// <summary>
		/// Copies the Value attribute straight onto the builder, which stores null when the
		/// attribute is absent.
		/// </summary>
		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);

			((IGlobalDataDefinitionBuilder)builder).Value = reader.GetAttribute("Value");
		}

	}
}
