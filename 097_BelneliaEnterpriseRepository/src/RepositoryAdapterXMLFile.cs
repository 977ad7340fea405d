/*
 * Loads repository items from an XML configuration document, read from a local file or from a web
 * service, into a target repository. The public Fill picks or builds an XmlReader, and a streaming
 * dispatcher hands each ...Configuration, ...ConfigurationBody or ...ConfigurationDetails element
 * to a chain of nested loaders. Each loader reads forward until its own end tag and then returns,
 * so its caller resumes just after that subtree. Section element names are derived strings held in
 * instance fields, so SetupXmlNodeStrings must run before the section loaders and
 * SetupXmlNodeDefinitionStrings before a definition is read. Derived classes supply the log, item
 * types, accepted configuration names and how values reach the builder; updates are refused.
 */
using System;
using System.IO;
using System.Data;
using System.Xml;
using System.Text;
using System.Net;
using System.Runtime.Serialization.Formatters.Soap;
using System.Resources;
using System.Collections;
using log4net;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Base class for connections to XML repository files.
	/// </summary>
	public abstract class RepositoryAdapterXMLFile : RepositoryAdapterBase
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		protected RepositoryAdapterXMLFile(IComponentServices componentSvcs, IComponentSpecification componentSpec, XmlReader reader) : base(componentSvcs, componentSpec)
		{
			// The reader may be null; the public Fill then opens its own reader from the
			// configured source. Once a reader has been closed, later Fill calls also open a new
			// one.
			xmlReader = reader;
		}

		/// <summary>
		/// Abstract DiagnosticLog property to allow the diagnostic log to be
		/// supplied by derived classes.
		/// </summary>
		protected abstract ILog DiagnosticLog
		{
			// Each loader reads this once per call and builds its debug text only when debug
			// logging is enabled, so the string work is skipped otherwise.
			get;
		}

		/// <summary>
		/// Adds an attribute value to the item being built.
		/// </summary>
		/// <param name="builder">Builder.</param>
		/// <param name="attributeID">Attribute ID.</param>
		/// <param name="val">Value.</param>
		/// <param name="uomID">Unit of measure ID.</param>
		protected abstract void AddAttributeValue(IRepositoryItemBuilder builder, int attributeID, object val, int uomID);

		/// <summary>
		/// Adds a physical property value to the item being built.
		/// </summary>
		/// <param name="builder">Builder.</param>
		/// <param name="propertyID">Physical property ID.</param>
		/// <param name="val">Value.</param>
		/// <param name="min">Minimum value.</param>
		/// <param name="max">Maximum value.</param>
		/// <param name="uomID">Unit of measure ID.</param>
		protected abstract void AddPropertyValue(IRepositoryItemBuilder builder, int propertyID, object val, IComparable min, IComparable max, int uomID);

		/// <summary>
		/// Returns false; XML file adapters are not read-only.
		/// </summary>
		public override bool IsReadOnly
		{
			get
			{
				// Update still throws for these adapters, so callers cannot write back through
				// them.
				return false;
			}
		}

		/// <summary>
		///Property to keep the currently executing section name, used for 
		///diagnotic tracing.
		/// </summary>
		public string CurrentSection
		{
			get
			{ 
				// The loaders assign currSection directly on every element they meet, in the form
				// "LoaderName: elementName". This property therefore names the most recently
				// entered element, which helps locate the failing node when a parse throws part
				// way through.
				return currSection;
			}
			set
			{
				currSection = value;
			}
		}

		/// <summary>
		/// Sets up the configuration node strings.
		/// </summary>
		protected void SetupXmlNodeStrings( )
		{
			// All four names share one prefix taken from the element that opened the section. For
			// example, configurationName "Flowsheet" gives "FlowsheetConfiguration",
			// "FlowsheetConfigurationBody", "FlowsheetConfigurationProperties" and
			// "FlowsheetConfigurationDetails".
			configuration = configurationName + "Configuration";
			configurationBody = configurationName + "ConfigurationBody";
			configurationProperties = configurationName + "ConfigurationProperties";
			configurationDetails = configurationName + "ConfigurationDetails";
			// Clearing definitionName means the first definition element in a new section never
			// matches the current one, so LoadConfigurationDetails always sets up fresh definition
			// strings and a new builder for it.
			definitionName = "";
		}

		/// <summary>
		/// Sets up elements defining a configuration's body.
		/// </summary>
		protected virtual void SetupXmlNodeDefinitionStrings( )
		{
			// For definitionName "Sheet" this gives "SheetDefinition" and
			// "SheetDefinitionHistorizedInstance". LoadConfigurationDetails compares element names
			// against definition, and LoadDefinition compares them against
			// definitionHistorizedInstance.
			definition = definitionName + "Definition";
			definitionHistorizedInstance = definitionName + "DefinitionHistorizedInstance";
		}

		/// <summary>
		/// Returns true if element denotes a definition.
		/// </summary>
		/// <param name="elementName">First word of element name.</param>
		protected virtual bool IsDefinitionElement(string elementName)
		{
			// The test is case-sensitive. Any element whose local name ends in "Definition"
			// counts, whether or not its prefix is later accepted by ValidateConfigurationName.
			return elementName.EndsWith("Definition");
		}
		
		/// <summary>
		/// Compares to see if the definition element is the same
		/// as the current definition being loaded. This is helpful
		/// when a definition can include multiple item types, i.e.
		/// flowsheet definition including sheet definitions, reactor
		/// definitions, etc.
		/// </summary>
		/// <param name="elementName">First word of element name.</param>
		/// <param name="definitionName">Current definition being loaded.</param>
		/// <returns>boolean value</returns>
		protected virtual bool IsSameDefinition(string elementName, string definitionName)
		{
			// Plain ordinal string equality. It is used both to decide whether a new builder is
			// needed and to decide whether the current element is the definition to be built.
			return elementName == definitionName;

		}
		/// <summary>
		/// Returns name of the definition portion of the given element name.
		/// </summary>
		/// <param name="elementName">First word of element name.</param>
		protected virtual string GetDefinitionName(string elementName)
		{
			// Removes the 10-character "Definition" suffix, so "SheetDefinition" becomes "Sheet".
			// The caller must have checked IsDefinitionElement first, because a name shorter than
			// 10 characters makes Substring throw.
			return elementName.Substring(0, elementName.Length-10);
		}

		/// <summary>
		/// Returns true if the adapter has a configuration node for the configurationName.
		/// </summary>
		/// <param name="configurationName"></param>
		/// <returns></returns>
		protected virtual bool ValidateConfigurationName(string configurationName)
		{
			// Returning false by default means the base class loads no standard configuration
			// sections or definitions. A derived adapter must accept its names here before
			// anything is built.
			return false;
		}

		/// <summary>
		/// Returns the type of the specified definition.
		/// </summary>
		/// <param name="definitionName">Name of definition.</param>
		protected virtual Type ItemType(string definitionName)
		{
			// The value is passed straight to repositoryTarget.CreateBuilder when a new definition
			// starts, so derived adapters return the item type that belongs to each accepted
			// definition name.
			return null;
		}

		/// <summary>
		/// Converts a 32-character HexString into a GUID
		/// </summary>
		/// <param name="guidHex">GUID in a 32-character HexString</param>
		/// <returns>GUID</returns>
		protected Guid UnpackGuid(string guidHex)
		{
			// Standard Guid parsing is tried first. The manual path below runs only when that
			// parse throws FormatException.
			try 
			{
				return new Guid(guidHex);
			}
			catch (FormatException fe)
			{
				Byte[] bytes = new Byte[16];
				// If byte[] is 16 bytes, try to parse anyway...
				// (SQL Server imports are frequently incomplete...)
				if (guidHex.Length == 32) 
				{
					// Each output byte is built from two consecutive characters, high part first.
					// For example, the pair "12" gives hi 1 and lo 2, so the byte is (1 << 4) + 2
					// = 18.
					for (int guidByte = 0; guidByte < 16; guidByte++)
					{
						Byte hi = Byte.Parse(guidHex.Substring((guidByte * 2), 1));
						Byte lo = Byte.Parse(guidHex.Substring((guidByte * 2) + 1, 1));
						bytes[guidByte] = (byte)((hi << 4) + lo);
					}
					// The Guid(byte[]) constructor takes the 16 bytes in its own field layout, so
					// this result is built from the bytes in the order they were read.
					return new Guid(bytes);
				}
				else
					throw fe;
			}
		}

		/// <summary>
		/// Fills the supplied target repository (which must be "read/write") with data from the 
		/// source repository.  The querys will be passed to the source repository, with repositorySource
		/// only the "src" contents will be used.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="queryArray">ICriteria[] .</param>
		/// <param name="repositorySource"></param>
		/// <param name="repositoryTarget"></param>
		private void Fill(XmlReader reader, IQuery[] queryArray, IRepository repositorySource, IRepository repositoryTarget )
		{
			// This walks the whole remaining document. Only Element nodes are acted on; text,
			// comments and end tags pass through the switch untouched.
			ILog diag = DiagnosticLog;
			try 
			{
				// Cycle through each of the records in the XML file, storing the 
				// data into the appropriate repository collection.
				while (reader.Read()) 
				{
					switch (reader.NodeType) 
					{
						case XmlNodeType.Element: // < ... >
							// reader.LocalName is the localized tag value, i.e. southeast:sheetingOrganization ==> sheetingOrganization
							string element = reader.LocalName;
							if (diag.IsDebugEnabled) 
							{
								diag.Debug("Fill: " + element);
							}
							// The suffix checks are tested in this order. "…ConfigurationBody" and
							// "…ConfigurationDetails" do not end with "Configuration", so each
							// element falls into at most one branch.
							if (element.EndsWith("Configuration"))
							{
							  // "Configuration" is 13 characters long, so "FlowsheetConfiguration"
							  // yields the prefix "Flowsheet". The stored prefix is then used to
							  // rebuild every section name.
							  configurationName = element.Substring(0, element.Length-13);
								if (ValidateConfigurationName(configurationName))
								{
									SetupXmlNodeStrings();
									if (reader.LocalName == configuration)
									{
										LoadConfiguration(reader, queryArray, repositorySource, repositoryTarget); 
									}
								}
							}
							else if (element.EndsWith("ConfigurationBody"))
							{
								// "ConfigurationBody" is 17 characters long. The body is loaded
								// directly here when it appears without an enclosing Configuration
								// element.
								configurationName = element.Substring(0, element.Length-17);
								if (ValidateConfigurationName(configurationName))
								{
									SetupXmlNodeStrings();
									if (reader.LocalName == configurationBody)
									{
										LoadConfigurationBody(reader, queryArray, repositorySource, repositoryTarget); 	
									}
								}
							}
							else if (element.EndsWith("ConfigurationDetails"))
							{
								// "ConfigurationDetails" is 20 characters long. A details section
								// found at the top level is loaded without passing through the
								// body loader.
								configurationName = element.Substring(0, element.Length-20);
								if (ValidateConfigurationName(configurationName))
								{
									SetupXmlNodeStrings();
									if (reader.LocalName == configurationDetails)
									{
										LoadConfigurationDetails(reader, queryArray, repositorySource, repositoryTarget); 
									}
								}
							}

							// Check if this XML datasource is something that should be custom loaded
							else
							{
								// Every other element, including ones that belong to no standard
								// section, is offered to the overridable custom loader. That
								// loader does nothing in this class.
								LoadCustomXmlFormat(reader, queryArray, repositorySource, repositoryTarget);
							}
							break;
					}
				}
			}
			finally
			{
				// The reader is closed even when a loader throws. Because of this, an adapter
				// built around a supplied reader can fill from it only once; later calls see it
				// Closed and open a fresh source.
				if (reader != null)
					reader.Close();
			}
		}

		/// <remarks>
		///<inheritdoc/>
		///</remarks>
		protected virtual string GetFilePath()
		{
			// The file path depends on component services to find the current version directory,
			// so this check stops the call before any path is built.
			if (componentSvcs == null) 
			{
				throw LogHelper.Throwing(diagLog, log4net.Core.Level.Info, null, "GetFilePath",
					new InvalidOperationException("Component services is not initialized for this adapter instance. (Unexpectedly returned null.)"));
			}

			String path = componentSvcs.GetCurrentVersionDir(componentSpec.FullConfigurationPath);
			// Combining the paths resolves a relative ConfigurationSource against that directory,
			// and GetFullPath normalises the result. If ConfigurationSource is already absolute,
			// Path.Combine returns it as it is.
			return Path.GetFullPath(Path.Combine(path, componentSpec.ConfigurationSource));
		}

		/// <remarks>
		///<inheritdoc/>
		///</remarks>
		protected virtual XmlReader CreateXmlReader()
		{
			XmlTextReader textReader = new XmlTextReader(GetFilePath());
			// With no resolver, the text reader does not fetch external DTDs or entities that the
			// file refers to.
			textReader.XmlResolver = null;
			return textReader;
		}

		/// <remarks>
		///<inheritdoc/>
		///</remarks>
		public override void Fill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// Short-circuit on deleted item queries
			if (query is IDeletedItemQuery || query is IDeletedItemsQuery)
			{
				// Deleted-item queries are answered without reading any XML, and the target
				// repository is left unchanged.
				return;
			}
			// Fill the repository
			XmlReader reader = xmlReader;
			// The reader from the constructor is reused only while it is still open. Otherwise a
			// new reader is built from the component's ConfigurationSourceType; any other source
			// type leaves reader unchanged.
			if (reader == null || reader.ReadState == ReadState.Closed)
			{
				if (componentSpec.ConfigurationSourceType == ConfigurationSourceTypeEnum.Local)
				{
					reader = this.CreateXmlReader();
				}
				else if (componentSpec.ConfigurationSourceType == ConfigurationSourceTypeEnum.Web)
				{
					BPCS95WebServices.BPCS95WebService service = GetWebServiceConnection(componentSpec.ConfigurationSource);
					if (service != null)
					{
						// Connections are cached and shared across adapters through a static
						// table, so the lock keeps one call at a time on a given service object
						// while its session is in use.
						lock (service)
						{
							string queryData = null;
							if (query != null)
							{
								// The query travels to the service as SOAP-serialized text that
								// has been decoded as UTF-8. A null query is sent as null.
								SoapFormatter soapFormatter = new SoapFormatter();
								MemoryStream objectState = new MemoryStream();
              						  soapFormatter.Serialize(objectState, query);
								UTF8Encoding utf8 = new UTF8Encoding();
							    queryData = utf8.GetString(objectState.ToArray());
							}
							// Default DataFormat is Xml
							DataFormatEnum dataFormat = DataFormatEnum.Xml;

							// ConfigurationAttributes stores info about which distribution data will be returned in
							string attributes = componentSpec.ConfigurationAttributes;
							// ConfigurationAttributes is optional XML. When it contains a
							// WebServiceDataFormat element, that element's text selects the format
							// by case-insensitive enum name, for example "soap" or "Xml".
							if (attributes != null && attributes.Length > 0)
							{
								XmlDocument doc = new XmlDocument();
								doc.LoadXml(attributes);

								// Update the data format
								XmlNode root = doc.SelectSingleNode("//WebServiceDataFormat");
								if (root != null)
								{
									try
									{
										// An unrecognised format name is ignored and Xml stays in
										// effect. Malformed ConfigurationAttributes XML, however,
										// is not caught and makes LoadXml throw.
										dataFormat = (DataFormatEnum) Enum.Parse(typeof(DataFormatEnum), root.InnerText, true);
									}
									catch{}
								}
							}

							string webComponentData = null;
							if (dataFormat == DataFormatEnum.Xml)
							{
								webComponentData = service.GetComponentDataAsXml(componentSpec.ID,queryData);
							}
							else
							{
								webComponentData = service.GetComponentDataAsSoap(componentSpec.ID,queryData);
							}

							if (webComponentData != null && webComponentData.Length > 0)
							{
								if (dataFormat == DataFormatEnum.Xml)
								{
										// In Xml format the returned string is parsed exactly like
										// a local file and goes through the same streaming loaders
										// below.
										XmlTextReader textReader = new XmlTextReader(new StringReader(webComponentData));
										textReader.XmlResolver = null;
										reader = textReader;
								}
								else
								{
									// Directly convert the SOAP data to the target collections
									IRepository repository = null;
									SoapFormatter SoapFormatter = 
										new SoapFormatter();
									if (webComponentData != null && webComponentData.Length > 0) 
									{ 
										byte[] encodedStringAsBytes =  System.Text.Encoding.UTF8.GetBytes(webComponentData); 
										MemoryStream ms = 
											new MemoryStream(encodedStringAsBytes); 
										// In the other format the string is a SOAP-serialized
										// repository. Its items are copied into the target here,
										// bypassing the XML loaders entirely.
										repository = (IRepository)SoapFormatter.Deserialize(ms);
										ms.Close(); 
									}  

									// Fixed target collections are filled with their predefined
									// items first, because the copy loop below skips fixed
									// collections.
									foreach (IRepositoryItemCollection coll in repositoryTarget.Collections)
									{
										if (coll.IsFixed && coll is AbstractRepositoryItemCollection)
										{
											((AbstractRepositoryItemCollection)coll).LoadPredefinedItems();
										}
									}

									foreach (IRepositoryItemCollection collection in repository.Collections)
									{
										if (!collection.IsFixed)
										{
											foreach (IGenericRepositoryItemCollection targetCollection in repositoryTarget.Collections)
											{
												// Items go to the first target collection whose
												// ItemType matches exactly. Each item is copied
												// through that collection's CloneItem, so the
												// deserialized instances are not added themselves.
												if (collection.ItemType == ((IRepositoryItemCollection)targetCollection).ItemType)
												{
													foreach(IRepositoryItem item in collection)
													{
														targetCollection.Add(((RepositoryItemCollectionBase)targetCollection).CloneItem(item));
													}
													break;
												}
											}
										}
									}
								}
							}
							else
							{
								// A null or empty reply is treated as a failure rather than an
								// empty repository. The exception is logged through LogHelper
								// before it is thrown.
								throw LogHelper.Throwing(diagLog, log4net.Core.Level.Info, null, "Fill", new ApplicationException("Web service returned empty XML data when using the following URI: \"" + componentSpec.ConfigurationSource + "\" when attempting to fill from the \"" + componentSpec.Name + "\" adapter."));
							}
						}
					}
					else
					{
						throw LogHelper.Throwing(diagLog, log4net.Core.Level.Info, null, "Fill", new ApplicationException("Failed to get a web service connection using the following URI: \"" + componentSpec.ConfigurationSource + "\" when attempting to fill from the \"" + componentSpec.Name + "\" adapter."));
					}
				}
			}
			if (reader != null) 
			{
				// The streaming loaders take an array of queries, so the single query is wrapped
				// in a one-element array.
				IQuery[] queryArray = new IQuery[] {query};
				this.Fill( reader, queryArray, repositorySource, repositoryTarget );
				// PostFill runs after the streaming pass has finished and the reader has been
				// closed by the private Fill.
				PostFill( query, repositorySource, repositoryTarget );
				reader.Close();
			}
		}
	
		/// <summary>
		/// Processes Configuration elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="queryArray">ICriteria[] .</param>
		/// <param name="repositorySource"></param>
		/// <param name="repositoryTarget"></param>
		protected void LoadConfiguration(XmlReader reader, IQuery[] queryArray, IRepository repositorySource, IRepository repositoryTarget)
		{
			// This is entered with the reader on the Configuration start tag. Only the body
			// element is acted on; other children are read past and ignored.
			ILog diag = DiagnosticLog;
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadConfiguration: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("LoadConfiguration: " + reader.LocalName);
					}
					if (reader.LocalName == configurationBody)
					{
						LoadConfigurationBody(reader, queryArray, repositorySource, repositoryTarget); 
					}
				}
				// The end-tag test sits outside the Element branch so it sees every node. A nested
				// loader returns on its own end tag, which has a different name, so this loop
				// keeps going until its own closing tag.
				if (reader.LocalName == configuration && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Processes ConfigurationBody elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="queryArray">ICriteria[] .</param>
		/// <param name="repositorySource"></param>
		/// <param name="repositoryTarget"></param>
		protected void LoadConfigurationBody(XmlReader reader, IQuery[] queryArray, IRepository repositorySource, IRepository repositoryTarget)
		{
			// A body may hold a properties section, a details section, both or neither. Each is
			// handled as it is met, so their order in the document does not matter.
			ILog diag = DiagnosticLog;
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadConfigurationBody: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug(" LoadConfigurationBody: " + reader.LocalName);
					}
					if (reader.LocalName == configurationProperties)
					{
						LoadConfigurationProperties(reader, queryArray, repositorySource, repositoryTarget); 	
					}
					if (reader.LocalName == configurationDetails)
					{
						LoadConfigurationDetails(reader, queryArray, repositorySource, repositoryTarget); 
					}
				}
				if (reader.LocalName == configurationBody && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Processes ConfigurationProperties elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="queryArray">ICriteria[] .</param>
		/// <param name="repositorySource"></param>
		/// <param name="repositoryTarget"></param>
		protected void LoadConfigurationProperties(XmlReader reader,IQuery[] queryArray, IRepository repositorySource, IRepository repositoryTarget)
		{
			ILog diag = DiagnosticLog;
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadConfigurationProperties: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("  LoadConfigurationProperties: " + reader.LocalName);
					}
					// Only version information is recognised here. Any other property element and
					// its children are read past without effect.
					switch (reader.LocalName) 
					{
						// <Version Information>
						case "BELRELIOVersionInformation":
							LoadVersionInformation(reader,queryArray,repositorySource,repositoryTarget); 
							break;
							// </Version Information>
					}
				}
				if (reader.LocalName == configurationProperties && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Processes BELRELIOVersionInformation elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="queryArray">ICriteria[] .</param>
		/// <param name="repositorySource"></param>
		/// <param name="repositoryTarget"></param>
		protected void LoadVersionInformation(XmlReader reader, IQuery[] queryArray, IRepository repositorySource, IRepository repositoryTarget)
		{
			string nameSpace;
			string validation;
			DateTime datePublished;
			int userID;
			int major;
			int minor;
			ILog diag = DiagnosticLog;
			// Each value is parsed as its element is met. A non-numeric PublishedBy, Major or
			// Minor, or a malformed PublishedDateTime, makes XmlConvert throw FormatException and
			// stops the whole fill.
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadBELRELIOVersionInformation: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("   LoadBELRELIOVersionInformation: " + reader.LocalName);
					}
					switch (reader.LocalName)
					{
						case "BELRELIONamespace":
							nameSpace = reader.ReadString();
							break;
						case "Validation":
							validation = reader.ReadString();
							break;
						case "PublishedDateTime":
							datePublished = XmlConvert.ToDateTime (reader.ReadString(), XmlDateTimeSerializationMode.Utc);		
							break;
						case "PublishedBy":
							userID = XmlConvert.ToInt32(reader.ReadString());
							break;
						case "Major":
							major = XmlConvert.ToInt32 (reader.ReadString());
							break;
						case "Minor":
							minor = XmlConvert.ToInt32 (reader.ReadString());
							break;
					}
				}
				if (reader.LocalName == "BELRELIOVersionInformation" && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Processes ConfigurationDetails elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="queryArray">ICriteria[] .</param>
		/// <param name="repositorySource"></param>
		/// <param name="repositoryTarget"></param>
		protected void LoadConfigurationDetails(XmlReader reader, IQuery[] queryArray, IRepository repositorySource, IRepository repositoryTarget)
		{
			// The builder is kept across loop iterations, so consecutive definitions of the same
			// kind reuse one builder and clear it before each item.
			IRepositoryItemBuilder builder = null;
			string definitionInPlay;
			ILog diag = DiagnosticLog;
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					// currSection describes the most recent data item processed in case of
					// a break here.
					currSection = "LoadConfigurationDetails: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("  LoadConfigurationDetails: " + reader.LocalName);
					}
					// When a definition element with a new, accepted name appears, the definition
					// strings are rebuilt and a builder is created for ItemType of that name. A
					// repeat of the same name keeps the current builder.
					if (IsDefinitionElement(reader.LocalName))
					{
						definitionInPlay = GetDefinitionName(reader.LocalName);
						if (!this.IsSameDefinition(definitionName, definitionInPlay) && ValidateConfigurationName(definitionInPlay))
						{
							definitionName = definitionInPlay;
							this.SetupXmlNodeDefinitionStrings();
							builder = repositoryTarget.CreateBuilder( ItemType(definitionName) ); 
						}
					}
					else
					{
						// Non-definition elements inside the details section go to the overridable
						// hook. In this class they are ignored and their children are read through
						// by the loop.
						LoadOtherElements(reader, repositoryTarget);
					}
					// The full element name is compared with the derived definition string; for
					// definitionName "Sheet" only "SheetDefinition" matches. Each match yields
					// exactly one built item.
					if (IsSameDefinition(reader.LocalName, definition))
					{
						// Clearing first stops fields from the previous item leaking into this one
						// when the builder is reused.
						builder.Clear();
						LoadDefinition(reader, builder);
						IIdentity item = builder.Create();
						((IRepositoryLoad)repositoryTarget).Load((IRepositoryItem)item);
						// Resetting the identity field marks that no item is in progress until the
						// next BELRELIOKey is read.
						currentID = 0;
					}
				}
				if (reader.LocalName == configurationDetails && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Processes Definition elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected void LoadDefinition(XmlReader reader, IRepositoryItemBuilder builder)
		{
			ILog diag = DiagnosticLog;
			// Audit fields are set only when the builder supports them. For other builders,
			// CreatedBy and CreationDateTime are read past and dropped.
			IIdentityAuditableBuilder builderIA = null;
			if (builder is IIdentityAuditableBuilder)
			{
				builderIA = (IIdentityAuditableBuilder)builder;
			}
			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadDefinition: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("   LoadDefinition: " + reader.LocalName);
					}
					// <HistoricalProperties>
					if (reader.LocalName == definitionHistorizedInstance)
					{
						LoadHistorizedInstanceData(reader, builder); 
					}
						// <Repository Info>
					else if (reader.LocalName == "BELRELIOKey")
					{
						// The identity is applied as soon as the key subtree has been read. The ID
						// is also kept in currentID until the item is loaded.
						Identity item = LoadItemIdentity(reader);
						builder.SetIdentity(item.ID,item.Guid,item.Name);
						currentID = item.ID;
					}		

					else if (reader.LocalName == "CreatedBy")
					{
						if (builderIA != null) 
						{
							builderIA.UserIDCreated = XmlConvert.ToInt32(reader.ReadString());									   
						}
					}
					else if (reader.LocalName == "CreationDateTime")
					{
						if (builderIA != null) 
						{
							string s = reader.ReadString();
							// A missing or empty value, or one beginning with "9999" such as
							// "9999-12-31T23:59:59", is stored as DateTime.MaxValue instead of
							// being parsed. Any other text is parsed as UTC and throws if
							// malformed.
							if (s == null || s == string.Empty || s.Trim().StartsWith("9999"))
							{
								builderIA.TimeCreated = DateTime.MaxValue; 
							}
							else
							{
								builderIA.TimeCreated = XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.Utc);
							}
						}
					}
					else
					{
						// Every element not handled above is passed to the hook, including child
						// elements of subtrees that the hook chooses not to consume.
						LoadOtherFields(reader, builder);
					}
				}
				if (reader.LocalName == definition && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Processes HistoricalProperties elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected void LoadHistorizedInstanceData(XmlReader reader, IRepositoryItemBuilder builder)
		{
			ILog diag = DiagnosticLog;
			while (reader.Read()) 
			{
				// Empty elements are skipped because they have no end tag. A nested loader waiting
				// for that end tag would otherwise read on past the rest of the instance.
				if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					currSection = "LoadHistorizedInstanceData: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("    LoadHistorizedInstanceData: " + reader.LocalName);
					}
					if (reader.LocalName == "BELRELIOHistoricalProperties")
					{
						LoadBELRELIOHistoricalProperties(reader,builder);
					}
					else if (reader.LocalName == "PhysicalProperties")
					{
						LoadPhysicalProperties(reader, builder);
					}
					else if (reader.LocalName == "Attributes")
					{
						LoadAttributes(reader, builder);
					}
					else if (reader.LocalName == "ClassAttributes")
					{
						LoadClassValues(reader, builder, reader.LocalName);
					}
						// following OBSOLETE in 1.2 Specification
					else if (reader.LocalName == "ClassValues")
					{
						LoadClassValues(reader, builder, reader.LocalName);
					}
					else if (reader.LocalName == "DisplayNames")
					{
						LoadDisplayNames(reader, builder);
					}
					else
					{
						LoadOtherHistorizedFields(reader, builder);
					}
				}
				// The closing tag is the derived "…DefinitionHistorizedInstance" name, so
				// SetupXmlNodeDefinitionStrings must have run for this definition before this
				// method is called.
				if (reader.LocalName == definitionHistorizedInstance && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}

			// This runs after the whole historized block has been read, so the time span it
			// records uses the begin and end times set by LoadBELRELIOHistoricalProperties.
			if (builder is TimespanElementBuilder)
			{
				((TimespanElementBuilder)builder).AddTimespan();
			}
		}

		/// <summary>
		/// Processes ItemIdentity elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		protected Identity LoadItemIdentity(XmlReader reader)
		{
			// Missing child elements leave these defaults, so a key with no GUID produces
			// Guid.Empty and a key with no name produces an empty string.
			int id = 0; 
			Guid guid = Guid.Empty;
			string name = "";
			ILog diag = DiagnosticLog;
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadItemIdentity: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("    LoadItemIdentity: " + reader.LocalName);
					}
					if (reader.LocalName == "ID")
					{
						id = XmlConvert.ToInt32(reader.ReadString());
					}

					if (reader.LocalName == "Name")
					{
						name = reader.ReadString();
					}
					if (reader.LocalName == "GUID")
					{
						// The GUID text is unpacked through UnpackGuid, which also accepts the
						// 32-character fallback form.
						guid = UnpackGuid(reader.ReadString());
					}
				}

				if (reader.LocalName == "BELRELIOKey" && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
			return new Identity(id,guid,name);
		}

		/// <summary>
		/// Override this method to handle custom XML data sources
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="queryArray"></param>
		/// <param name="repositorySource"></param>
		/// <param name="repositoryTarget"></param>
		protected virtual void LoadCustomXmlFormat(XmlReader reader, IQuery[] queryArray, IRepository repositorySource, IRepository repositoryTarget)
		{
		
		}

		/// <summary>
		/// Used to load non-standard repository item fields. This method is to be overridden by custom adapters.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected virtual void LoadOtherFields(XmlReader reader, IRepositoryItemBuilder builder)
		{

		}
		
		/// <summary>
		/// Used to load non-standard repository element elements. This method is to be overridden by custom adapters.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="repository">Repository.</param>
		protected virtual void LoadOtherElements(XmlReader reader, IRepository repository)
		{

		}
		
		/// <summary>
		/// Processes BELRELIOHistoricalProperties elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected void LoadBELRELIOHistoricalProperties(XmlReader reader, IRepositoryItemBuilder builder)
		{
			// These defaults describe an open-ended span that begins at DateTime.MinValue and
			// never ends. They are applied when the matching elements are absent.
			DateTime startTime = DateTime.MinValue;
			DateTime endTime = DateTime.MaxValue;
			int userID = 0;
			DateTime lastChanged = DateTime.MinValue;
			string description = null;
			ILog diag = DiagnosticLog;
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadBELRELIOHistoricalProperties: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("    LoadBELRELIOHistoricalProperties: " + reader.LocalName);
					}
					switch (reader.LocalName)
					{
						case "StartDateTime":
							startTime = XmlConvert.ToDateTime(reader.ReadString(), XmlDateTimeSerializationMode.Utc);		
							break;
						case "EndDateTime":
							string endString = reader.ReadString();
							// As with CreationDateTime, an empty value or one beginning with
							// "9999" means no end and is stored as DateTime.MaxValue.
							if (endString == null || endString == string.Empty || endString.Trim().StartsWith("9999"))
							{
								endTime = DateTime.MaxValue; 
							}
							else
							{
								endTime = XmlConvert.ToDateTime(endString, XmlDateTimeSerializationMode.Utc);		
							}
							break;
						case "LastModifiedBy":
							userID = XmlConvert.ToInt32(reader.ReadString());
							break;
						case "LastModifiedDateTime":
							lastChanged = XmlConvert.ToDateTime(reader.ReadString(), XmlDateTimeSerializationMode.Utc);		
							break;
						case "Description":
							// TrimEnd with null removes trailing white-space characters from the
							// description.
							description = reader.ReadString().TrimEnd(null);
							break;
					}
				}
				if (reader.LocalName == "BELRELIOHistoricalProperties" && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
			// Each group of values is applied only to builders implementing the matching type. A
			// builder that implements several receives all of the groups.
			if (builder is ITimespanElementBuilder)
			{
				ITimespanElementBuilder itb = (ITimespanElementBuilder)builder;
				itb.TimeBegin = startTime;
				itb.TimeEnd = endTime;
			}

			if (builder is AuditedTimespanElementBuilder)
			{
				AuditedTimespanElementBuilder aitb = (AuditedTimespanElementBuilder)builder;
				aitb.UserIDLastChanged = userID;
				aitb.TimeLastChanged = lastChanged;
			}
			
			if (builder is IDescribedItemBuilder)
			{
				((IDescribedItemBuilder)builder).Description = description;
			}
		}

		/// <summary>
		/// Processes PhysicalProperties elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected void LoadPhysicalProperties(XmlReader reader, IRepositoryItemBuilder builder)
		{
			ILog diag = DiagnosticLog;
			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadPhysicalProperties: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("    LoadPhysicalProperties: " + reader.LocalName);
					}
					// Each property instance is handed to LoadPhysicalProperty, which consumes it
					// up to its end tag. Other children are read past.
					if (reader.LocalName == "PhysicalPropertyInstance")
					{
						LoadPhysicalProperty(reader, builder); 
					}
				}
				if (reader.LocalName == "PhysicalProperties" && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Processes Attributes elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected void LoadAttributes(XmlReader reader, IRepositoryItemBuilder builder)
		{
			ILog diag = DiagnosticLog;
			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadAttributes: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("    LoadAttributes: " + reader.LocalName);
					}
					// Each attribute instance becomes one AddAttributeValue call once its subtree
					// has been fully read.
					if (reader.LocalName == "AttributeInstance")
					{
						LoadAttribute(reader, builder); 
					}
				}
				if (reader.LocalName == "Attributes" && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Processes ClassValues elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		/// <param name="section">Section name to use for debugging purpose.</param>
		protected void LoadClassValues(XmlReader reader, IRepositoryItemBuilder builder, string section)
		{
			ILog diag = DiagnosticLog;
			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadClassValues: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("    LoadClassValues: " + reader.LocalName);
					}
					// Support both classValues or classAttributes
					if (reader.LocalName == "ClassAttributeInstance")
					{
						LoadClassValue(reader, builder, reader.LocalName); 
					}
					else if (reader.LocalName == "ClassValueData")
					{
						LoadClassValue(reader, builder, reader.LocalName); 
					}
				}
				// The closing tag to wait for is passed in, so the same loop serves both
				// ClassAttributes and ClassValues sections.
				if (reader.LocalName == section && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Processes DisplayNames elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected void LoadDisplayNames(XmlReader reader, IRepositoryItemBuilder builder)
		{
			ILog diag = DiagnosticLog;
			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadDisplayNames: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("    LoadDisplayNames: " + reader.LocalName);
					}
					if (reader.LocalName == "DisplayInformation")
					{
						// Each DisplayInformation subtree is consumed by the overridable
						// LoadDisplayInformation. In this class that method stores nothing.
						LoadDisplayInformation(reader, builder); 
					}
				}
				if (reader.LocalName == "DisplayNames" && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Used to load non-standard repository item HistorizedInstanceData. This method is to be overridden by custom adapters.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected virtual void LoadOtherHistorizedFields(XmlReader reader, IRepositoryItemBuilder builder)
		{

		}
		
		/// <summary>
		/// Processes PhysicalPropertyInstance elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected void LoadPhysicalProperty(XmlReader reader, IRepositoryItemBuilder builder)
		{
			int id = 0;
			int physicalPropertyID = 0;
			BELRELIOQuantity quantity = null;
			ILog diag = DiagnosticLog;
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadPhysicalProperty: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("     LoadPhysicalProperty: " + reader.LocalName);
					}
					switch (reader.LocalName)
					{
						case "ID":
							id = XmlConvert.ToInt32(reader.ReadString());
							break;
						case "PropertyID":
							physicalPropertyID = XmlConvert.ToInt32(reader.ReadString());
							break;
						case "BELRELIOQuantity":
							// A fresh quantity is created for each BELRELIOQuantity child, so a
							// later child replaces an earlier one within the same instance.
							quantity = new BELRELIOQuantity();
							ReadBelrelioQuantity(reader,quantity);
							break;
					}
				}
				
				if (reader.LocalName == "PhysicalPropertyInstance" && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
			
			// The value, minimum, maximum and unit come from the quantity parsed by
			// ReadBelrelioQuantity and are passed to the derived adapter's AddPropertyValue.
			AddPropertyValue(builder, physicalPropertyID, quantity.Value, quantity.MinValue, quantity.MaxValue, quantity.UOMID);
			quantity = null;
		}

		/// <summary>
		/// Reads the BELRELIOQuantity class from an XML document.
		/// </summary>
		/// <param name="reader">Xml Reader.</param>
		/// <param name="quantity">BELRELIOQuantity class.</param>
		protected void ReadBelrelioQuantity(XmlReader reader, BELRELIOQuantity quantity)
		{
			ILog diag = DiagnosticLog;
			// Read BELRELIOQuantity record
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "ReadBelrelioQuantity: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("      ReadBelrelioQuantity: " + reader.LocalName);
					}
					switch (reader.LocalName)
					{
						// Only raw strings are stored while reading. The child elements can
						// therefore appear in any order, because nothing is interpreted until
						// ParseValue runs.
						case "ValueString":
							quantity.ValueString = reader.ReadString();
							break;
						case "DataType":
							quantity.DataType = reader.ReadString();
							break;
						case "UnitOfMeasure":
							quantity.UOM = reader.ReadString();
							break;
						case "MinimumValue":
							quantity.MinimumQuantity = reader.ReadString();
							break;
						case "MaximumValue":
							quantity.MaximumQuantity = reader.ReadString();
							break;
					}
				}

				if (reader.LocalName == "BELRELIOQuantity" && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			} 

			// Parsing runs once after the end tag, when all the pieces that were present have been
			// collected.
			quantity.ParseValue();
		}

		/// <summary>
		/// Processes AttributeInstance elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected void LoadAttribute(XmlReader reader, IRepositoryItemBuilder builder)
		{
			int id = 0;
			int attributeID = 0;
			// The quantity is created up front, so an instance with no BELRELIOQuantity child
			// still passes that object's default Value and UOMID to AddAttributeValue.
			BELRELIOQuantity quantity = new BELRELIOQuantity();
			ILog diag = DiagnosticLog;
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadAttribute: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("     LoadAttribute: " + reader.LocalName);
					}
					switch (reader.LocalName)
					{
						case "ID":
							id = XmlConvert.ToInt32(reader.ReadString());
							break;
						case "AttributeID":
							attributeID = XmlConvert.ToInt32(reader.ReadString());
							break;
						case "BELRELIOQuantity":
							ReadBelrelioQuantity(reader,quantity);
							break;
					}
				}
				if (reader.LocalName == "AttributeInstance" && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}

			AddAttributeValue(builder, attributeID, quantity.Value, quantity.UOMID);
		}

		/// <summary>
		/// Processes ClassAttributeInstance/SpecificationPropertyInstance elements in the XML document or
		/// ClassValueData/SpecificationVariableData elements in the XML document.
		/// Only overridden classes to load exactly what they want to with this.  This way all tokens will
		/// be processed and read from the XML document...
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		/// <param name="section">Section node name.</param>
		protected virtual void LoadClassValue(XmlReader reader, IRepositoryItemBuilder builder, string section)
		{
			ILog diag = DiagnosticLog;
			// The base version reads the whole subtree up to the section's end tag and stores
			// nothing. This keeps the reader aligned for the caller, and derived adapters override
			// it to extract the values they need.
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadClassValue: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("    LoadClassValue: " + reader.LocalName);
					}
				}
				if (reader.LocalName == section && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}
		
		/// <summary>
		/// Processes DisplayInformation elements in the XML document.
		/// </summary>
		/// <param name="reader">Xml reader.</param>
		/// <param name="builder">Builder.</param>
		protected virtual void LoadDisplayInformation(XmlReader reader, IRepositoryItemBuilder builder)
		{
			ILog diag = DiagnosticLog;
			// Like LoadClassValue, this only consumes the subtree up to its end tag so that
			// LoadDisplayNames can continue.
			while (reader.Read()) 
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadDisplayInformation: " + reader.LocalName;
					if (diag.IsDebugEnabled) 
					{
						diag.Debug("    LoadDisplayInformation: " + reader.LocalName);
					}
				}
				if (reader.LocalName == "DisplayInformation" && reader.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		/// <remarks>
		///<inheritdoc/>
		///</remarks>
		public override bool Update(IRepository[] repository)
		{
			// Every call throws. The exception is logged at Info level before being raised.
			throw LogHelper.Throwing(diagLog, log4net.Core.Level.Info, null, "Update",
				new InvalidOperationException("Update not supported for XML repositories"));
		}

		/// <summary>
		/// Gets the web interface for the repository implementation.
		/// </summary>
		public static BPCS95WebServices.BPCS95WebService  GetWebServiceConnection(string uri)
		{
			BPCS95WebServices.BPCS95WebService con = null;
			if (uri != null)
			{
				if (uri.Length > 0)
				{
					// The cache key is the lower-cased URI, so URIs that differ only in letter
					// case share one connection and one session.
					con = (BPCS95WebServices.BPCS95WebService)webServiceConnections[uri.ToLower()];
					if (con == null)
					{
						con = new BPCS95WebServices.BPCS95WebService();
						//Update Url if needed
						if (uri.StartsWith("http://") || uri.StartsWith("https://"))
						{
							con.Url = uri;
						}
						else
						{
							// A value that is not a full http or https URL is treated as a host
							// name. For example, "server1" replaces "localhost" in the proxy's
							// default Url.
							con.Url = con.Url.Replace("localhost", uri);
						}
						// The connection uses the process's default credentials. It also gets its
						// own cookie container so the session opened by InitializeSession persists
						// across calls.
						con.Credentials = CredentialCache.DefaultCredentials;
						con.CookieContainer = new CookieContainer();
						con.InitializeSession();
                        // The connection is added to the cache only after its session has been
                        // initialised, so a failure during setup leaves no cached entry.
                        webServiceConnections.Add(uri.ToLower(), con);
                    }
                }
                else
                {
					throw LogHelper.Throwing(diagLog, log4net.Core.Level.Info, null, "GetWebServiceConnection", 
						new ArgumentOutOfRangeException("uri", "URI cannot be empty string."));
                }
            }
            else
            {
				throw LogHelper.Throwing(diagLog, log4net.Core.Level.Info, null, "GetWebServiceConnection", 
					new ArgumentNullException("uri"));
            }
            return con;
        }

		/// <remarks>
		///<inheritdoc/>
		///</remarks>
		public override IUniqueIDGenerator GetUniqueIDGenerator(Type type)
		{
			IUniqueIDGenerator uniqueIDGenerator = null;
			// Generators are cached by the type's full name, so every request for the same type
			// returns the same wrapper.
			string	typeName = type.FullName;

			//	CHECK CACHE FOR ID GENERATOR
			uniqueIDGenerator = (IUniqueIDGenerator)uniqueIdGenerators[typeName];

			if (uniqueIDGenerator == null)
			{
				IUniqueIdentityGeneration uidService = null;
				
				//	FIND THE SERVICE
				uidService = (IUniqueIdentityGeneration) SimulatedComponentServices.Instance.GetService(typeof(UniqueIdentityGeneration));
				
				if (uidService != null)
				{
					//	USE THE SERVICE TO GET A NEW ID GENERATOR
					IUniqueIdentityGenerator uniqueIDGeneratorTemp;

					// A new generator is registered with the service under the type name and
					// dbConnectionString, then wrapped and cached before being returned.
					uniqueIDGeneratorTemp = uidService.RegisterIdentityGenerator(dbConnectionString, typeName);

					//	CREATE OUR CACHABLE ID GENERATOR WITH THE INTERNAL ONE
					uniqueIDGenerator = new UniqueIDGenerator(uniqueIDGeneratorTemp);

					//	CACHE IT!
					uniqueIdGenerators.Add(typeName, uniqueIDGenerator);
				}
				else
				{
					throw LogHelper.Throwing(diagLog, log4net.Core.Level.Info, null, "GetUniqueIDGenerator", 
						new InvalidOperationException("No UniqueIdentityGeneration service available"));
				}
			}

			return uniqueIDGenerator;
		}

		/// <summary>
		/// The Xml reader.
		/// </summary>
		private readonly XmlReader xmlReader;
		/// <summary>
		/// The diagnostic log.
		/// </summary>
		protected static readonly ILog diagLog = LogManager.GetLogger(typeof(RepositoryAdapterXMLFile));
		/// <summary>
		/// Hashtable of WebService connections.
		/// </summary>
		protected static Hashtable webServiceConnections = new Hashtable();
		/// <summary>
		/// Configuration name.
		/// </summary>
		private string configuration;
		/// <summary>
		/// The prefix taken from the current configuration element. All the section names are
		/// derived from it by SetupXmlNodeStrings.
		/// </summary>
		private string configurationName;
		private string configurationBody;
		private string configurationProperties;
		private string configurationDetails;
		/// <summary>
		/// The prefix of the definition currently being built, taken from GetDefinitionName. It is
		/// reset to empty at the start of each section.
		/// </summary>
		protected string definitionName;
		protected string definition;
		/// <summary>
		/// Current section name.
		/// </summary>
		protected string currSection = "Initial";
		/// <summary>
		/// Closing tag for the historized block of the current definition, derived by
		/// SetupXmlNodeDefinitionStrings.
		/// </summary>
		protected string definitionHistorizedInstance;
		/// <summary>
		/// ID of the item being built, set from its BELRELIOKey and reset to 0 after the item is
		/// loaded.
		/// </summary>
		private int currentID;
	}
}
