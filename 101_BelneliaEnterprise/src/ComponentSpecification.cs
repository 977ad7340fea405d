/*
 * Describes one component of a workspace and builds it: assembly and class names, name, ID and
 * GUID, a configuration path and source, and an XML string of configuration attributes.
 * DeserializeComponentSpecification fills the fields from a workspaceComponent element, merges in
 * the workspace defaults, and then loads the assembly and instantiates the class through
 * CreateComponentInternal. Serialize writes the element back, leaving out attribute values that
 * equal the workspace defaults. Every assignment of ConfigurationSource or DefaultSource
 * reclassifies the source type and the adapter type from the source string. The component field
 * stays null until deserialization or the copy constructor creates it, and CreateComponent then
 * runs the component's Setup once.
 */
using System;
using System.Reflection;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.IO;
using System.ComponentModel.Design.Serialization;
using System.Text;

// BelneLia.AOF (no part holds it) is not used here: using BelneLia.AOF.Belnelia_Common_CS;
// using BelneLia.AOF;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Represents a serializable object that defines a component
	/// in a workspace.
	/// </summary>
	public class ComponentSpecification : IComponentSpecification
	{
        #region Data Members

        /// <summary>
        /// Set to true by CreateComponentInternal when the created component implements
        /// IXmlPublishable; the Publishable property can also set it directly.
        /// </summary>
        protected bool publishableFlag;
        /// <summary>
        /// Instance built by CreateComponentInternal. Only the copy constructor and a completed
        /// deserialization assign it, so it is null after the other constructors.
        /// </summary>
        protected IComponent component;
        /// <summary>
        /// Lets CreateComponent call Setup on the instance only once; the copy constructor resets
        /// it so that a copy gets its own Setup call.
        /// </summary>
        protected bool componentInitialized;
        /// <summary>
        /// Attribute definitions keyed by their Name, read from the component class.
        /// GetConfigurationAttributeValue uses them to decide whether a name is known and what type
        /// its value converts to.
        /// </summary>
        protected Hashtable configurationAttributeDefs;
        /// <summary>
        /// Name/value pairs exposed through ConfigurationParameters. The constructors always create
        /// this table, so the setter can clear it without a null test.
        /// </summary>
        protected Hashtable configurationParams;

        /// <summary>
        /// String fields start as empty strings rather than null, so the Length tests in Serialize
        /// and CreateComponentInternal need no null check unless a property setter later stores
        /// null.
        /// </summary>
        protected string strAssemblyName = "";
        protected string strClassTypeName = "";
        /// <summary>
        /// Default path and source are inherited from the workspace during deserialization. The
        /// ConfigurationPath and ConfigurationSource getters fall back to them when no explicit
        /// value was read.
        /// </summary>
        protected string strDefaultPath = "";
        protected string strDefaultSource = "";
        protected string strConfigurationPath = "";
        protected string strConfigurationSource = "";
        /// <summary>
        /// Holds either an empty string or a whole
        /// "&lt;configurationAttributes&gt;...&lt;/configurationAttributes&gt;" fragment, as built
        /// by BuildConfigAttributesString or read whole on an override="replace".
        /// </summary>
        protected string strConfigurationAttributes = "";
        protected string strName = "";
        /// <summary>
        /// -1 marks an ID that has not been set; CreateComponentInternal then replaces it with the
        /// component's DefaultID.
        /// </summary>
        protected int intId = -1;
        protected string strDescription = "";
        /// <summary>
        /// Guid.Empty marks an unset GUID in the same way and is replaced by the component's
        /// DefaultGuid.
        /// </summary>
        protected Guid sysGuid = Guid.Empty;
        protected string publishFileNameStr = "";
        protected string strNamespaceURI = "";
        protected string strNameTag = "";
        /// <summary>
        /// Name exactly as read from the XML. strName may later be filled from the component's
        /// DefaultName, but Serialize writes only this value, so a default name is never persisted.
        /// </summary>
        protected string configuredName = "";
        /// <summary>
        /// ID as read from the XML, kept apart from intId for the same reason; Serialize omits it
        /// while it is negative.
        /// </summary>
        protected int configuredID = -1;
        /// <summary>
        /// Workspace configuration path captured during deserialization and used by
        /// FullConfigurationPath as the base for relative paths.
        /// </summary>
        protected string wsPath = "";
        /// <summary>
        /// Derived values recomputed by DetermineConfigurationSourceType whenever a source is
        /// assigned; they stay Undefined until then.
        /// </summary>
        protected ConfigurationSourceTypeEnum configSourceType = ConfigurationSourceTypeEnum.Undefined;
        protected AdapterBaseTypeEnum adapterBaseTyp = AdapterBaseTypeEnum.Undefined;

        #endregion

        #region Constructors

		/// <summary>
		/// Creates a new instance of a component specification
		/// with default values.
		/// </summary>
		public ComponentSpecification() 
		{
            // Both tables are created here so that the copy constructor, the
            // ConfigurationParameters setter and the lookups can assume they are non-null.
            configurationAttributeDefs = new Hashtable();
            configurationParams = new Hashtable();
		}

		/// <summary>
		/// Creates a copy of a component specification.
		/// </summary>
		public ComponentSpecification( ComponentSpecification source ) 
		{
            // copy all properties
            strAssemblyName = source.strAssemblyName;
            strClassTypeName = source.strClassTypeName;
            strDefaultPath = source.strDefaultPath;
            strDefaultSource = source.strDefaultSource;
            strConfigurationPath = source.strConfigurationPath;
            strConfigurationSource = source.strConfigurationSource;
            strConfigurationAttributes = source.strConfigurationAttributes;
            strName = source.strName;
            intId = source.intId;
            strDescription = source.strDescription;
            sysGuid = source.sysGuid;
            publishableFlag = source.publishableFlag;
            publishFileNameStr = source.publishFileNameStr;
            strNamespaceURI = source.strNamespaceURI;
            strNameTag = source.strNameTag;
            configuredName = source.configuredName;
            configuredID = source.configuredID;
            wsPath = source.wsPath;
            configSourceType = source.configSourceType;
            adapterBaseTyp = source.adapterBaseTyp;

            // clone hash tables
            this.configurationAttributeDefs = new Hashtable(source.configurationAttributeDefs);
            // new Hashtable(IDictionary) copies the entries, so adding or removing keys in the
            // copy leaves the source's tables untouched, while the value objects themselves are
            // shared.
            this.configurationParams = new Hashtable(source.configurationParams);

            // create new instances
            this.component = CreateComponentInternal();
            this.componentInitialized = false;
		}

        public ComponentSpecification ( string configSource )
            : this()
        {
            // Goes through the property setter so that the source type and the adapter type are
            // classified at once.
            ConfigurationSource = configSource;
        }

        /// <summary>
        /// The source is assigned first by the chained constructor, so classification happens
        /// before the path is stored; the path does not affect classification.
        /// </summary>
        public ComponentSpecification(string configPath, string configSource) 
            : this (configSource)
        {
            this.strConfigurationPath = configPath;
        }

        /// <summary>
        /// Sets identity only. No component is created here, so CreateComponent returns null for
        /// such an instance.
        /// </summary>
        public ComponentSpecification ( int componentID, Guid componentGuid, string componentName )
            : this ()
        {
            this.intId = componentID;
            this.sysGuid = componentGuid;
            this.strName = componentName;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Collects ConfigurationAttributeDefinitionAttribute entries from the component class. The
        /// inherit flag also includes those declared on base classes.
        /// </summary>
        private void LoadConfigurationAttributeDefinitions( Type type )
        {
            object [] xmlAttribs = type.GetCustomAttributes(typeof(ConfigurationAttributeDefinitionAttribute), true);
            if ( xmlAttribs != null && xmlAttribs.Length > 0 ) 
            {
                // The table is replaced only when at least one definition exists; otherwise the
                // previous table, possibly copied from another specification, is kept.
                configurationAttributeDefs = new Hashtable();

                foreach ( ConfigurationAttributeDefinitionAttribute d in xmlAttribs )
                {
                    // Hashtable.Add throws ArgumentException if two definitions share the same
                    // Name.
                    configurationAttributeDefs.Add(d.Name, d);
                }
            }
        }
        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Expects the reader to be positioned inside a workspaceComponent element, on its first
        /// child or later. If the reader sits on the workspaceComponent start tag itself, that tag
        /// is treated like an unknown element and its whole content is skipped. The method returns
        /// with the reader on the closing tag or the empty element.
        /// </summary>
        public void DeserializeComponentSpecification(XmlReader reader, Belnelia.Enterprise.Workspace.IWorkspaceSpecification wsSpec) 
        {
            // Starts from the workspace's attribute defaults, so a component without its own
            // configurationAttributes element inherits all of them.
            strConfigurationAttributes = ComponentSpecification.BuildConfigAttributesString(wsSpec.ConfigurationAttributes);
            wsPath = wsSpec.ConfigurationPath;
            // The loop ends only through the return below or an exception. Each pass either
            // handles the current node or advances the reader by one node.
            while (true) 
            {
                // process each element that we encounter
                if ( reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) 
                {
                    bool readAheadComplete = false;
                    switch ( reader.LocalName) 
                    {
                        case "assemblyName":
                            // ReadString leaves the reader on the element's end tag. The flag then
                            // prevents the skip loop below, and the else branch at the bottom
                            // steps past that end tag.
                            strAssemblyName = reader.ReadString().Trim();
                            readAheadComplete = true;
                            break;
                        case "classTypeName":
                            strClassTypeName = reader.ReadString().Trim();
                            readAheadComplete = true;
                            break;
                        // DeserializeConfiguration returns with the reader on </configuration>,
                        // which the bottom of this loop then reads past.
                        case "configuration":
                            // note: when calling Deserialize, the reader must be
                            // positioned on the configuration element
                            DeserializeConfiguration ( reader, wsSpec );
                            readAheadComplete = true;
                            break;
                        case "configurationPath":
                            this.ConfigurationPath = reader.ReadString().Trim();
                            readAheadComplete = true;
                            break;
                        case "configurationSource":
                            // read in parent
                            this.ConfigurationSource = reader.ReadInnerXml().Trim();
                            readAheadComplete = true;
                            break;
                        case "configurationAttributes":
                            // Called with loadDefaults false: persisted values replace workspace
                            // defaults key by key, and the workspace dictionary itself is not
                            // modified.
                            this.ConfigurationAttributes = DeserializeConfigurationAttributes(false, wsSpec.ConfigurationAttributes, reader);
                            readAheadComplete = true;
                            break;
                        case "name":
                            strName = reader.ReadString().Trim();
                            // The name as read is kept separately so that Serialize writes it back
                            // even if strName is changed later.
                            configuredName = strName;
                            readAheadComplete = true;
                            break;
                        case "ID":
                            // XmlConvert.ToInt32 throws FormatException or OverflowException for
                            // text that is not a whole 32-bit number.
                            intId = XmlConvert.ToInt32(reader.ReadString().Trim());
                            configuredID = intId;
                            readAheadComplete = true;
                            break;
                        case "description":
                            strDescription = reader.ReadString().Trim();
                            readAheadComplete = true;
                            break;
                    }
                    // make sure that no further processing is done
                    // if the Read() has already been done in the above
                    // case statments
                    if ( !reader.IsEmptyElement && !readAheadComplete) 
                    {
                        // Skips an unknown element with all its content. Comparing the depth as
                        // well as the name keeps a nested element with the same name from ending
                        // the skip early.
                        int start = reader.Depth;
                        string name = reader.LocalName;
                        while ( !(reader.NodeType == XmlNodeType.EndElement &&
                            reader.LocalName == name && reader.Depth == start) ) 
                            reader.Read();
                        // reader will now be at the end element
                        // and the next read will step over the end
                        // element and move onto the next element
                    }
                }

                // On the non-empty start tag the reader just moves into the children. On the end
                // tag or an empty element the collected values are validated and the component is
                // built.
                if ( reader.LocalName == "workspaceComponent") 
                {
                    if ( reader.NodeType == XmlNodeType.EndElement || 
                        reader.IsEmptyElement ) 
                    {
                        // The assembly name is checked before the class name, so an element
                        // missing both reports the assembly.
                        if ( strAssemblyName.Length > 0 ) 
                        {
                            if (strClassTypeName.Length > 0) 
                            {
                                // The default path falls back to the workspace configuration path.
                                // For example, a workspace with an empty DefaultPath and
                                // ConfigurationPath "conf" gives a DefaultPath of "conf".
                                this.strDefaultPath = wsSpec.DefaultPath;
                                if ( string.IsNullOrEmpty(this.strDefaultPath ))
                                    this.strDefaultPath = wsSpec.ConfigurationPath;

                                // The DefaultSource setter reclassifies the source. Because
                                // ConfigurationSource prefers an explicit value, a source read
                                // above still decides the type.
                                if (!string.IsNullOrEmpty(wsSpec.DefaultSource))
                                    this.DefaultSource = wsSpec.DefaultSource;
                                else
                                    this.DefaultSource = wsSpec.ConfigurationSource;

                                // The component is created last, after names and defaults are
                                // known. Its DefaultName, DefaultID and DefaultGuid fill only the
                                // values still unset.
                                component = CreateComponentInternal();
                                return;
                            }
                            else
                                throw new ApplicationException("Blank class type encountered.");
                        }
                        else
                            throw new ApplicationException("Blank assembly name encountered.");
                    }
                    // move past end element
                    reader.Read(); 
                }
                else
                {
                    // setup for next loop by moving to next element
                    if ( reader.NodeType == XmlNodeType.Element ) 
                    {
                        // An empty element is stepped over here. A non-empty element is left in
                        // place because a read-ahead such as ReadInnerXml already moved the reader
                        // onto it, and the next pass handles it.
                        if ( reader.IsEmptyElement )
                            reader.Read();
                    }
                    else
                        reader.Read();
                }
            }
        }

        /// <summary>
        /// Reads the children of a configuration element. It is called with the reader on the
        /// &lt;configuration&gt; start tag and returns on its end tag, which the caller then steps
        /// over.
        /// </summary>
        private void DeserializeConfiguration( System.Xml.XmlReader reader, Belnelia.Enterprise.Workspace.IWorkspaceSpecification wsSpec ) 
        {
            while (true ) 
            {
                // Handles the same children as the component-level loop, so configurationPath,
                // configurationSource and configurationAttributes are accepted either directly
                // under workspaceComponent or inside configuration.
                if ( reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) 
                {
                    bool readAheadComplete = false;
                    switch ( reader.LocalName) 
                    {
                        case "configurationPath":
                            this.ConfigurationPath = reader.ReadString().Trim();
                            readAheadComplete = true;
                            break;
                        case "configurationSource":
                            this.ConfigurationSource = reader.ReadInnerXml().Trim();
                            readAheadComplete = true;
                            break;
                        case "configurationAttributes":
                            this.ConfigurationAttributes = DeserializeConfigurationAttributes(false, wsSpec.ConfigurationAttributes, reader);
                            readAheadComplete = true;
                            break;
                        case "configuration":
                            // the start element itself; its children are read on later passes
                            readAheadComplete = true;
                            break;
                    }
                    // make sure that no further processing is done
                    // if the Read() has already been done in the above
                    // case statments
                    if ( !reader.IsEmptyElement && !readAheadComplete) 
                    {
                        int start = reader.Depth;
                        string name = reader.LocalName;
                        while ( !(reader.NodeType == XmlNodeType.EndElement &&
                            reader.LocalName == name && reader.Depth == start) ) 
                            reader.Read();
                        // reader will now be at the end element
                        // and the next read will step over the end
                        // element and move onto the next element
                    }
                }

                // On the start tag the reader moves into the children; on the end tag the loop
                // stops.
                if ( reader.LocalName == "configuration") 
                {
                    if ( reader.NodeType == XmlNodeType.EndElement || 
                        reader.IsEmptyElement ) 
                    {
                        // Breaks with the reader still on </configuration>, so the caller's loop
                        // sees a non-element node and advances past it.
                        break;
                    }
                    else
                        reader.Read(); // move past end element
                }
                else
                {
                    // setup for next loop by moving to next element
                    if ( reader.NodeType == XmlNodeType.Element ) 
                    {
                        if ( reader.IsEmptyElement )
                            reader.Read();
                    }
                    else
                        reader.Read();
                }
            }
        }

        /// <summary>
        /// Writes configuredName and configuredID rather than Name and ID, so values taken from
        /// component defaults are not persisted.
        /// </summary>
        public void Serialize(XmlWriter writer, Belnelia.Enterprise.Workspace.IWorkspaceSpecification wsSpec)
        {
            writer.WriteStartElement("workspaceComponent");
            if ( strAssemblyName.Length > 0 ) 
            {
                writer.WriteElementString("assemblyName", strAssemblyName);
            }
            if ( strClassTypeName.Length > 0) 
            {
                writer.WriteElementString("classTypeName", strClassTypeName );
            }
            if ( strDescription.Length > 0) 
            {
                writer.WriteElementString("description", strDescription );
            }
            if ( configuredName.Length > 0)
            {
                writer.WriteElementString("name", configuredName );
            }
            // A negative configuredID means no ID was read, so the element is omitted.
            if ( configuredID >= 0)
            {
                writer.WriteElementString("ID", XmlConvert.ToString(configuredID) );
            }
            // Attributes are rendered into a separate buffer first, so the configuration element
            // is written only when at least one part of it has content.
            System.IO.StringWriter attribSw = new System.IO.StringWriter();
            XmlTextWriter attribWriter = new XmlTextWriter(attribSw);
            this.SerializeAttributes(attribWriter, this.ConfigurationAttributes, wsSpec);
            attribWriter.Flush();
            attribSw.Flush();
            // The buffer stays empty when there are no attributes or every value equals its
            // workspace default.
            string sourceAttribs = attribSw.ToString();
            // Tests the raw fields rather than the properties, so a path or source inherited from
            // the workspace defaults is not written back.
            if ( strConfigurationSource.Length > 0 ||
                strConfigurationPath.Length > 0 ||
                (sourceAttribs != null && sourceAttribs.Length > 0) ) 
            {
                writer.WriteStartElement("configuration");
                if ( strConfigurationPath.Length > 0 ) {
                    writer.WriteElementString("configurationPath", strConfigurationPath);
                }
                if ( strConfigurationSource.Length > 0 ) 
                {
                    writer.WriteStartElement("configurationSource");
                    // Written raw, because the source may hold markup read with ReadInnerXml.
                    // Escaping it would change what a later read returns.
                    writer.WriteRaw(strConfigurationSource);
                    writer.WriteEndElement();
                }
                if ( sourceAttribs != null && sourceAttribs.Length > 0) 
                {
                    System.IO.StringReader sr = new System.IO.StringReader(sourceAttribs);
                    XmlTextReader reader = new XmlTextReader(sr);
                    // Whitespace nodes are dropped while the buffered fragment is copied into the
                    // main writer.
                    reader.WhitespaceHandling = WhitespaceHandling.None;
                    // A reader still in its initial state makes WriteNode copy the whole fragment,
                    // here the single configurationAttributes element.
                    writer.WriteNode(reader, false);
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Parses the attribute string into a name-to-markup table and writes only the entries
        /// whose markup differs from the workspace default for the same name. It writes nothing if
        /// all entries match.
        /// </summary>
        private void SerializeAttributes(XmlWriter writer, string attribs, Belnelia.Enterprise.Workspace.IWorkspaceSpecification wsSpec) 
        {
            if ( attribs != null && attribs.Length > 0 ) 
            {
                System.IO.StringReader sr = new System.IO.StringReader(attribs);
                XmlTextReader reader = new XmlTextReader(sr);
                // Positions the reader on the root element so that
                // DeserializeConfigurationAttributes starts at configurationAttributes.
                reader.Read();
                Hashtable h = new Hashtable();
                // With loadDefaults true the entries go straight into h. The returned string is
                // not needed here.
                ComponentSpecification.DeserializeConfigurationAttributes(true, h, reader);
                bool writeStart = false;
                foreach ( DictionaryEntry item in h ) 
                {
                    bool writeValue = true;
                    // Comparison ignores carriage returns, line feeds and tabs but not spaces. For
                    // example, "<a>\r\n\t5</a>" equals a default of "<a>5</a>" and is skipped,
                    // while "<a> 5</a>" is written.
                    if ( wsSpec.ConfigurationAttributes.Contains(item.Key) )
                    {
                        string s = (string) wsSpec.ConfigurationAttributes[item.Key];
                        // remove any carriage returns or line feeds from comparison
                        s = s.Replace("\r", "");
                        s = s.Replace("\n", "");
                        s = s.Replace("\t", "");

                        string it = (string) item.Value;
                        // remove any carriage returns or line feeds from comparison
                        it = it.Replace("\r", "");
                        it = it.Replace("\n", "");
                        it = it.Replace("\t", "");

                        if ( s == it )
                            writeValue = false;
                    }
                    if ( writeValue ) 
                    {
                        // write start of configurationAttributes element since we have
                        // no idea if there are any
                        if ( !writeStart ) 
                        {
                            // The wrapper is opened lazily at the first value that differs.
                            // Entries follow Hashtable order, which is not the order in the
                            // source.
                            writer.WriteStartElement("configurationAttributes");
                        }
                        // Each value is already a complete element such as
                        // "<timeout>30</timeout>", so it is written raw.
                        writer.WriteRaw((string)item.Value);
                        writeStart = true;
                    }
                }
                if ( writeStart ) 
                {
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Loads the named assembly, instantiates the named class and copies default identity and
        /// publishing details from the instance. Empty names throw before the try block, so those
        /// two exceptions are not wrapped.
        /// </summary>
        private IComponent CreateComponentInternal() 
        {
            IComponent c = null;

            if ( strAssemblyName.Length > 0 ) {
                if ( strClassTypeName.Length > 0 ) 
                {
                    try 
                    {
                        // load the assembly and get the component class
                        
                        string  fullName;
                        Assembly asm = null;
                        Version strongVersion = null;
                        // IndexOf returns 0 only when the name starts with "Version=", and -1 when
                        // the text is absent. A positive index means the name already carries a
                        // version, and strongVersion is left null.
                        if ( strAssemblyName.IndexOf("Version=") > 0)
                        {
                            fullName = strAssemblyName;
                        }
                        else
                        {
                            // GetType reports the runtime type, so for a derived specification
                            // this is the version of the derived class's assembly.
                            Assembly frmWrkAsm = this.GetType().Assembly;
                            AssemblyName frmWrkName = frmWrkAsm.GetName();
                            strongVersion = frmWrkName.Version;

                            fullName = strAssemblyName;
                        }

                        // Both the name and the optional version are passed to
                        // AssemblyLoader.Load; a null result raises the exception further down.
                        asm = AssemblyLoader.Load(fullName, strongVersion);
                        if ( asm != null ) 
                        {
                            // The one-argument Assembly.GetType returns null rather than throwing
                            // when the type name is not found.
                            Type t = asm.GetType(strClassTypeName);
                            if ( t != null ) 
                            {
                                // Definitions are loaded before instantiation, so they are present
                                // even if the cast or the component defaults fail afterwards.
                                this.LoadConfigurationAttributeDefinitions(t);

                                // create an instance of it and setup the instance if
                                // the component supports IComponent.
                                c = (IComponent) Activator.CreateInstance(t);
                                if ( c != null ) 
                                {
                                    // initialize the component from the attributes
                                    if ( strName.Length == 0 ) 
                                        strName = ((IComponentInitialize) c).DefaultName;
                                    if ( intId == -1 ) 
                                        intId = ((IComponentInitialize) c).DefaultID;
                                    if ( sysGuid == Guid.Empty ) 
                                        sysGuid = ((IComponentInitialize) c).DefaultGuid;
                                    // Publishing details come from the component itself when it
                                    // implements IXmlPublishable.
                                    if ( c is IXmlPublishable ) 
                                    {
                                        // Publish
                                        IXmlPublishable config = (IXmlPublishable) c;
                                        publishableFlag = true;
                                        publishFileNameStr = config.PublishFileName;
                                        strNamespaceURI = config.NamespaceURI;
                                        strNameTag = config.NameTag;
                                    } 
                                    // the version component is set up manually
                                    else if (strName == "Version")
                                    {
                                        // Reached only for a component that is not IXmlPublishable
                                        // and whose name, configured or default, is "Version".
                                        // publishableFlag is left unchanged in this branch.
                                        publishFileNameStr = "Version\\BELRELIOVersion.xml";
                                        strNamespaceURI = "http://namespaces.example/namespace/belrelio/version";
                                        strNameTag = "Version";
                                    }
                                }
                                else 
                                {
                                    throw new ApplicationException("Failed to create component instance. The method Activator.CreateInstance(type) returned null.");
                                }
                            }
                            else 
                            {
                                throw new ApplicationException("Failed to get the specified type from the assembly.");
                            }
                        }
                        else 
                        {
                            throw new ApplicationException ("Failed to load the assembly. The method Assembly.LoadWithPartialName(assemblyName) returned null.");
                        }
                    }
                    catch ( Exception ex)
                    {
                        // Catches every exception, including the ApplicationExceptions thrown
                        // inside the try, and wraps it in one that names the class and assembly;
                        // the original stays as the inner exception.
                        throw new ApplicationException ("Error loading class \"" + strClassTypeName + "\" from assembly \"" + strAssemblyName + "\".", ex);
                    }
                }
                else 
                {
                    throw new ApplicationException ("Class type name is not defined for the specification.");
                }
            }
            else 
            {
                throw new ApplicationException("Assembly name is not defined for the specification.");
            }

            // Reached only with a non-null instance; every failure path above throws.
            return c;
        }

        /// <summary>
        /// Has two modes. With loadDefaults true, each child element of configurationAttributes is
        /// written into the given dictionary, which is modified. With false, the children are
        /// merged into a copy of the dictionary, which is left unchanged. Either way the result is
        /// returned as a string. For example, defaults {a:"&lt;a&gt;1&lt;/a&gt;",
        /// b:"&lt;b&gt;2&lt;/b&gt;"} merged with
        /// &lt;configurationAttributes&gt;&lt;b&gt;3&lt;/b&gt;&lt;/configurationAttributes&gt;
        /// yield a string containing &lt;a&gt;1&lt;/a&gt; and &lt;b&gt;3&lt;/b&gt;.
        /// </summary>
        public static string DeserializeConfigurationAttributes( bool loadDefaults, IDictionary attributes, XmlReader reader )
        {
            Hashtable itemsToProcess = null;
            string configOverride = null;
            if ( !loadDefaults) 
            {
                // The copy is what later receives the persisted values, so the workspace defaults
                // survive for other components.
                itemsToProcess = new Hashtable(attributes);
            }


            // For an empty <configurationAttributes/> nothing is read, and the result is just the
            // dictionary's current entries.
            if ( !reader.IsEmptyElement) 
            {
                // Lets the method accept a fresh reader over a string as well as one already
                // positioned on the element.
                if (reader.ReadState == ReadState.Initial)
                {
                    reader.Read();
                }

                if ( reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement && reader.LocalName == "configurationAttributes") 
                {
                    if ( !loadDefaults ) 
                    {
                        configOverride = reader.GetAttribute( "override");
                        if ( configOverride != null && configOverride == "replace" ) 
                        {
                            // An override="replace" attribute returns the persisted element
                            // verbatim, so workspace defaults are dropped entirely rather than
                            // merged.
                            return reader.ReadOuterXml().Trim();
                        }
                    }

                    // move past root element
                    reader.Read();
                }

                
                // loop through each attribute
                do 
                {
                    // ReadOuterXml consumes the whole child element and moves the reader to the
                    // next node, so this branch needs no explicit Read.
                    if ( reader.NodeType == XmlNodeType.Element && 
                        (!reader.IsEmptyElement || reader.LocalName != "configurationAttributes")) 
                    {
                        // The element's local name is the key, so when two children share a name
                        // the later one wins through the Remove and Add below.
                        string key = reader.LocalName;
                        // replace the existing attribute value with
                        // with the new one
                        string val = reader.ReadOuterXml().Trim();
                        // Empty results after trimming are ignored, keeping any default for that
                        // key.
                        if ( val.Length > 0 ) 
                        {
                            if ( loadDefaults ) 
                            {
                                // we are loading the default values so always
                                // overwrite what is in the attributes hashtable
                                attributes.Remove(key);
                                attributes.Add(key, val);
                            }
                            else 
                            {
                                // we are loading the persisted values so remove any
                                // existing defaults and put in the persisted value
                                itemsToProcess.Remove(key);
                                itemsToProcess.Add(key, val);
                            }
                        }
                    }
                    else if ( reader.NodeType != XmlNodeType.Element && 
                        reader.NodeType != XmlNodeType.EndElement )  // if we don't advance reader, the loop won't exit
                    {
                        // Text, whitespace and comments are stepped over. An end tag is not, so
                        // the loop condition can see </configurationAttributes>.
                        reader.Read();
                    }
                } 
                // && binds tighter than ||, so the loop runs until the reader sits on an element
                // named configurationAttributes that is an end tag or an empty element. The reader
                // is left there for the caller.
                while (reader.LocalName != "configurationAttributes" || 
                    reader.NodeType != XmlNodeType.EndElement && !reader.IsEmptyElement);
            }
            if ( loadDefaults ) 
            {
                // The default table itself has been updated in place, so it is rebuilt from its
                // full contents.
                return BuildConfigAttributesString(attributes);
            }
            else 
            {
                return BuildConfigAttributesString(itemsToProcess);
            }
        }

        /// <summary>
        /// Concatenates the dictionary values inside one configurationAttributes element and
        /// ignores the keys, because each value already contains its own element name. An empty
        /// dictionary yields "".
        /// </summary>
        public static string BuildConfigAttributesString(IDictionary attributes)
        {
            if ( attributes.Count > 0) 
            {
                // reconstruct the xml string
                StringBuilder sb = new StringBuilder();
                sb.Append("<configurationAttributes>");
                // The foreach casts each value to string and throws InvalidCastException for any
                // other type.
                foreach ( string val in attributes.Values ) 
                {
                    sb.AppendFormat("{0}", val);
                }
                sb.Append("</configurationAttributes>");
                return sb.ToString();
            }

            return "";
        }

        private void DetermineConfigurationSourceType( ) 
        {
            string lowerCaseSource = this.ConfigurationSource.ToLower();
            // Comparison uses the lower-cased copy, so "Db.ADOCONFIG" is also recognized.
            if ( lowerCaseSource.EndsWith("adoconfig") ) 
            {
                configSourceType = ConfigurationSourceTypeEnum.RdbmsViaAdoConfigFile;
            }
            else if ( lowerCaseSource.EndsWith("udl") ) 
            {
                configSourceType = ConfigurationSourceTypeEnum.RdbmsViaUdlConfigFile;
            }
            else if ( lowerCaseSource.IndexOf("</db_type>") > 0 ) 
            {
                // Matches an inline XML source read with ReadInnerXml. IndexOf must be above 0, so
                // the closing tag cannot be the very first characters.
                configSourceType = ConfigurationSourceTypeEnum.RdbmsViaXmlString;
            }
            else if ( this.ConfigurationSource.EndsWith("xml") ) 
            {
                configSourceType = ConfigurationSourceTypeEnum.XmlViaCacheFile;
            }
            else if ( lowerCaseSource.StartsWith("http://") || lowerCaseSource.StartsWith("https://") ) 
            {
                configSourceType = ConfigurationSourceTypeEnum.XmlViaWebService;
            }
            else if ( lowerCaseSource.EndsWith("tibcoconfig")) 
            {
                configSourceType = ConfigurationSourceTypeEnum.TibcoViaConfigFile;
            }
            else  
            {
                // Any source matching none of the rules, including an empty one, is classed as
                // Mixed.
                configSourceType = ConfigurationSourceTypeEnum.Mixed;
            }
            // The adapter type is recomputed after every classification, so the two values stay
            // consistent.
            this.DetermineAdapterType();
        }

        /// <summary>
        /// Maps each group of source types onto one adapter family; every source type not named
        /// here maps to Mixed.
        /// </summary>
        private void DetermineAdapterType() 
        {
            if (this.configSourceType == ConfigurationSourceTypeEnum.RdbmsViaAdoConfigFile ||
                this.configSourceType == ConfigurationSourceTypeEnum.RdbmsViaUdlConfigFile ||
                this.configSourceType == ConfigurationSourceTypeEnum.RdbmsViaXmlString)
            {
                this.adapterBaseTyp = AdapterBaseTypeEnum.AdapterRdbms;
            }
            else if (this.configSourceType == ConfigurationSourceTypeEnum.XmlViaCacheFile ||
                this.configSourceType == ConfigurationSourceTypeEnum.XmlViaWebService ||
                this.configSourceType == ConfigurationSourceTypeEnum.XmlViaInfobus )
            {
                this.adapterBaseTyp = AdapterBaseTypeEnum.AdapterXml;
            }
            else if ( this.configSourceType == ConfigurationSourceTypeEnum.TibcoViaConfigFile)
            {
                this.adapterBaseTyp = AdapterBaseTypeEnum.AdapterTibco;
            }
            else
            {
                this.adapterBaseTyp = AdapterBaseTypeEnum.Mixed;
            }
        }

        /// <summary>
        /// Converts attribute text to the requested type. It returns null for null text or for a
        /// type not listed, and lets format errors from the conversions propagate.
        /// </summary>
        private object ConvertXmlToValue(string itemValue, Type type) 
        {
            object retVal = null;
            if ( itemValue != null ) 
            {
                // XmlText is treated like string, so the text is returned unchanged.
                if ( type == typeof(string) || type == typeof(XmlText) ) 
                {
                    retVal = itemValue;
                }
                else if (type == typeof(bool)) 
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" after trimming
                    // whitespace, and throws FormatException for anything else.
                    retVal = XmlConvert.ToBoolean(itemValue);
                }
                else if ( type == typeof(string) ) 
                {
                    retVal = itemValue.ToString();
                }
                else if (type == typeof(byte)) 
                {
                    retVal = Convert.ToByte(itemValue);
                }
                else if (type == typeof(short)) 
                {
                    retVal = Convert.ToInt16(itemValue);
                }
                else if (type == typeof(int)) 
                {
                    // The Convert methods parse with the current culture, so decimal separators
                    // and date formats depend on the machine's settings.
                    retVal = Convert.ToInt32(itemValue);
                }
                else if (type == typeof(long)) 
                {
                    retVal = Convert.ToInt64(itemValue);
                }
                else if ( type == typeof(double))  
                {
                    retVal = Convert.ToDouble(itemValue);
                }
                else if ( type == typeof(DateTime))  
                {
                    retVal = Convert.ToDateTime(itemValue);
                }
            }
            return retVal;
        }




        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets an XML string containing component-specific attributes and values.
        /// </summary>
        public string ConfigurationAttributes 
        {
            get 
            {
                return strConfigurationAttributes; 
            }
            set 
            {
                strConfigurationAttributes = value; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the component should be
        /// saved in the current culture. This property is ignored if the component
        /// specification represents a component that implements IXmlPublishable.
        /// </summary>
        public bool Publishable 
        {
            get 
            {
                return publishableFlag;
            }
            set 
            {
                publishableFlag = value;
            }
        }

        /// <summary>
        /// Gets or sets the namespace URI of the component in the XML
        /// document. This property is ignored if Publishable is set to false.
        /// </summary>
        public string NamespaceURI
        {
            get 
            {
                return strNamespaceURI;
            }
            set 
            {
                strNamespaceURI = value;
            }
        }

        /// <summary>
        /// Gets or sets the path or container of the database 
        /// configuration or component configuration XML data.
        /// </summary>
        public string ConfigurationSource
        {
            get 
            {
                // Falls back to the default source when no explicit one was set. Assigning ""
                // therefore brings the default back into use.
                if ( strConfigurationSource == null || strConfigurationSource.Length == 0 ) 
                {
                    return this.strDefaultSource;
                }
                else 
                {
                    return strConfigurationSource;
                }
            }
            set 
            {
                strConfigurationSource = value;
                // Reclassifies from the effective source, so assigning "" classifies by the
                // default source instead.
                this.DetermineConfigurationSourceType();
            }
        }

        /// <summary>
        /// Gets or sets the relative path from the workspace configuration 
        /// source to the configuration file or the URL of the directory 
        /// containing the Web service. This property is useful when the
        /// component uses an XmlDataAdapter object to load configurations.
        /// </summary>
        public string ConfigurationPath
        {
            get 
            {
                // Same fallback as ConfigurationSource: an empty explicit path yields the default
                // path.
                if ( strConfigurationPath == null || strConfigurationPath.Length == 0 ) 
                {
                    return this.strDefaultPath;
                }
                else 
                {
                    return strConfigurationPath;
                }
            }
            set 
            {
                strConfigurationPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the relative path from the workspace configuration 
        /// source to the configuration file or the URL of the directory 
        /// containing the Web service. This property is useful when the
        /// component uses an XmlDataAdapter object to load configurations.
        /// </summary>
        public string DefaultPath
        {
            get 
            {
                return this.strDefaultPath;
            }
            set 
            {
                this.strDefaultPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the path or container of the database 
        /// configuration or component configuration XML data.
        /// </summary>
        public string DefaultSource
        {
            get 
            {
                return this.strDefaultSource;
            }
            set 
            {
                this.strDefaultSource = value;
                DetermineConfigurationSourceType();
            }
        }


        /// <summary>
        /// Gets the configuration path resolved against the
        /// workspace configuration path.
        /// </summary>
        public string FullConfigurationPath   
        {
            get 
            {
                // Without a workspace path the configuration path is returned unresolved.
                if ( wsPath.Length > 0) 
                {
                    // For example, wsPath "C:\ws" and ConfigurationPath "cfg\a.xml" give
                    // "C:\ws\cfg\a.xml". Path.Combine keeps a rooted second path as it is, and
                    // GetFullPath resolves ".." segments and relative bases against the current
                    // directory.
                    return Path.GetFullPath(
                        Path.Combine(wsPath, ConfigurationPath));

                }
                else 
                    return ConfigurationPath;
            }

        }

        /// <summary>
        /// Gets or sets the ID of the component represented by the component specification.
        /// </summary>
        public int ID		
        {
            get 
            {
                return intId;
            }
            set 
            {
                // Changes intId only; Serialize writes configuredID, so a value set here is not
                // saved.
                intId = value;
            }
        }

        /// <summary>
        /// Gets or sets the GUID of the component represented by the component specification.
        /// </summary>
        public Guid Guid		
        {
            get 
            {
                return sysGuid;
            }
            set 
            {
                sysGuid = value;
            }
        }

        /// <summary>
        /// Gets or sets the class name of the component represented by the
        /// component specification. 
        /// </summary>
        public string ClassTypeName	
        {
            get 
            {
                return strClassTypeName;
            }
            set {
                strClassTypeName = value;
            }
        }

        /// <summary>
        /// Gets or sets the key name of the component in the workspace.
        /// </summary>
        public string PublishFileName	
        {
            get 
            {
                return publishFileNameStr;
            }
            set 
            {
                publishFileNameStr = value;
            }
        }

        /// <summary>
        /// Gets or sets a description of the component represented by the
        /// component specification.
        /// </summary>
        public string Description		
        {
            get 
            {
                return strDescription;
            }
            set 
            {
                strDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the component represented by the 
        /// component specification.
        /// </summary>
        public string Name		
        {
            get 
            {
                return strName;
            }
            set 
            {
                // Changes strName only; Serialize writes configuredName, so a name set here is not
                // saved.
                strName = value;
            }
        }

        /// <summary>
        /// Gets or sets the full assembly name of the component.
        /// </summary>
        public string AssemblyName	
        {
            get 
            {
                return strAssemblyName;
            }
            set 
            {
                // Changing the name after the component exists does not rebuild it; only
                // deserialization or copying calls CreateComponentInternal.
                strAssemblyName = value;
            }
        }

        /// <summary>
        /// Gets or sets the namespace qualified element name of the component in 
        /// the XML workspace. This property is ignored if Publishable is set to false.
        /// </summary>
        public string NameTag
        {
            get 
            {
                return strNameTag;
            }
            set 
            {
                strNameTag = value;
            }
        }

        public ConfigurationSourceTypeEnum ConfigurationSourceType
        {
            get 
            {
                return configSourceType;
            }
        }

        public AdapterBaseTypeEnum AdapterBaseType
        {
            get 
            {
                return adapterBaseTyp;
            }
        }


        #endregion

        #region IComponentSpecification Members

        /// <summary>
        /// Returns the component created earlier and calls its Setup once, on first use, with these
        /// services and this specification. It returns null when no component was created.
        /// </summary>
        public IComponent CreateComponent(IComponentServices workspace)
        {
            // The cast to IComponentInitialize throws InvalidCastException if the component does
            // not implement it, and componentInitialized then stays false.
            if ( this.component != null && !this.componentInitialized ) 
            {
                ((IComponentInitialize) this.component).Setup( workspace, this);
                this.componentInitialized = true;
            }
            return this.component;
        }

        /// <summary>
        /// Gets an IDictionary containing the name and value
        /// of the configuration parameters for the component.
        /// </summary>
        public IDictionary ConfigurationParameters
        {
            get 
            {
                return configurationParams;
            }
            set 
            {
                // null empties the existing table in place, so callers holding a reference to it
                // see it emptied.
                if ( value == null ) 
                {
                    configurationParams.Clear();
                }
                else 
                {
                    // Stores a copy, so later changes to the caller's dictionary are not seen
                    // here.
                    configurationParams = new Hashtable(value);
                }
            }
        }

        /// <summary>
        /// Gets the value of the component configuration
        /// parameter.
        /// </summary>
        /// <param name="name">The name of the property to retrieve.</param>
        /// <returns></returns>
        public object GetConfigurationParameterValue(string name) 
        {
            // Hashtable returns null for a missing key, so an unknown name yields null rather than
            // an exception.
            return configurationParams[name];
        }

        /// <summary>
        /// Gets the configuration attribute definitions of the component, keyed by name.
        /// </summary>
        public IDictionary ConfigurationAttributeDefinitions
        {
            get 
            {
                return configurationAttributeDefs;
            }
        }

        /// <summary>
        /// Gets the value of the component configuration
        /// attribute.
        /// </summary>
        /// <param name="name">The name of the configuration attribute to retrieve.</param>
        /// <returns></returns>
        public object GetConfigurationAttributeValue(string name) {
            // Returns a typed value only for names that have a definition. A dotted name becomes
            // an XPath: "db.timeout" becomes "//db/timeout", which matches the first timeout child
            // of any db element.
            object retVal = null;
            if (this.ConfigurationAttributes != null ) 
            {
                if ( this.ConfigurationAttributes.Length > 0) 
                {
                    ConfigurationAttributeDefinitionAttribute def = null;
                    if (this.configurationAttributeDefs != null) 
                    {
                        // Hashtable's indexer returns null for an unknown name, and null makes the
                        // method return null.
                        def = (ConfigurationAttributeDefinitionAttribute) this.configurationAttributeDefs[name];
                    }

                    if ( def != null ) 
                    {
                        try 
                        {
                            XmlDocument d = new XmlDocument();
                            d.LoadXml(this.ConfigurationAttributes);

                            string query = "//" + name.Replace(".", "/");
                            XmlNode node = d.SelectSingleNode(query);

                            // A missing node leaves the result null.
                            if (node != null ) 
                            {
                                // Text as the first child is converted to the definition's type.
                                // An empty element, or one whose first child is another element,
                                // yields true instead.
                                if ( node.FirstChild != null && node.FirstChild.NodeType == XmlNodeType.Text ) 
                                {
                                    retVal = this.ConvertXmlToValue(node.InnerText, def.DataType);
                                }
                                else 
                                { // this is assumed
                                    // in empty xml elements like <dbFileCopy/>
                                    // there is no value in the XmlText but we
                                    // still want to return true (since the constructor
                                    // load the defaults and we want to overwrite with 
                                    // empty tag.
                                    retVal = true;
                                }
                            }
                        } 
                        catch  
                        {
                            // Malformed attribute XML, an invalid XPath built from the name and
                            // failed conversions all end here and yield null.
                            retVal = null;
                        }
                    }
                }
            }
            return retVal;
        }

        #endregion
    }
}
