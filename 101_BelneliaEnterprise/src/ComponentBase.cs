using System;
using System.Xml;
using System.IO;
using System.Collections;

using log4net;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// BelrelioComponent reference
	/// </summary>
	public abstract class ComponentBase : EnterpriseObjectBase, IComponent, IComponentInitialize, IAccessControl, IIdentity
	{
		/// <summary>
		/// This default applies only until Setup copies the strategy from the component services.
		/// </summary>
		protected VersionStrategyEnum versionStrategyTyp = (VersionStrategyEnum)3;
		// File Name of the schema file, taken from the "schema" element of the configuration attributes.
		private string schemaFile;

		protected IComponentServices componentSvcs;
		protected IComponentSpecification componentSpec;

		/// <summary>
		/// Diagnostic Log
		/// </summary>
		protected abstract ILog DiagnosticLog {get;}

		/// <summary>
		/// Constructor for a Component.
		/// </summary>
		public ComponentBase(int componentID, Guid componentGuid, string componentName)
		{
			// The spec exists from construction on, so the property accessors work even before
			// Setup runs.
			this.componentSpec=new ComponentSpecification(componentID, componentGuid, componentName);
			this.schemaFile="";
			this.componentSvcs=null;
		}

		/// <summary>
		/// -1, Guid.Empty and "" are the values Setup treats as unset, so this component takes its
		/// ID, Guid and Name from the spec passed to Setup.
		/// </summary>
		public ComponentBase()
			:this(-1, Guid.Empty, "")
		{
		}

		/// <summary>
		/// Copy Constructor for Component.
		/// </summary>
		/// <param name="source"></param>
		/// <remarks>This constructor copies the COM Proxy from the source to this.</remarks>
		protected ComponentBase(ComponentBase source)
		{
			// Services and spec are shared by reference with the source, so a change made to the
			// spec through either component is seen by both.
			this.schemaFile=source.schemaFile;
			this.componentSvcs=source.componentSvcs;
			this.componentSpec=source.componentSpec;
			this.versionStrategyTyp=source.versionStrategyTyp;
		}

		/// <summary>
		/// Factory method used to create a disconnected <code>IComponent</code>
		/// instance.  A disconnected <code>IComponent</code> ready for use
		/// for some purposes (like OnlineConfig), but it has sufficient supporting
		/// services for transactional data operations.
		/// </summary>
		/// <param name="ComponentServices"></param>
		/// <returns>Disconnected <code>IComponent</code> instance</returns>
		public abstract ComponentBase CreateDisconnected(IComponentServices ComponentServices);

		/// <summary>
		/// Setup that is called after all setup has been performed.
		/// </summary>
		public virtual void ComponentSetup()
		{
		}

		/// <summary>
		/// Implementation to retrieve the <c>ComponentSpecification</c> for this Component.
		/// </summary>
		public virtual IComponentSpecification ComponentSpecification
		{
			get
			{
				return this.componentSpec;
			}
		}

		/// <summary>
		/// Enum property to define what Type of Version Strategy to implement.
		/// </summary>
		/// <returns>A VersionStrategyEnum</returns>
		public virtual VersionStrategyEnum VersionStrategyType
		{
			get
			{
				return versionStrategyTyp;
			}
		}

		/// <summary>
		/// Identifies the ID for this component used when instantiated by default.
		/// </summary>
		/// <remarks>
		/// Will use a hash value of the DefaultName when not overridden.
		/// </remarks>
		public virtual int DefaultComponentID
		{
			get
			{
				// String.GetHashCode is not guaranteed to be the same across .NET versions or 32-
				// and 64-bit processes, so this default ID can differ between them.
				return DefaultComponentName.GetHashCode();
			}
		}

		/// <summary>
		/// Identifies the DefaultName for this component used when instantiated by default.
		/// </summary>
		public abstract string DefaultComponentName
		{
			get;
		}

		/// <summary>
		/// Searches for objects matching the criteria defined by <c>IQuery</c>.
		/// </summary>
		/// <param name="query">IQuery reference.</param>
		/// <exception cref="QueryEvaluationException">Always raised by the base implementation.</exception>
		public virtual object Find(IQuery query)
		{
			// The base class never evaluates queries; only subclasses that override Find can.
			throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Info, null, "Find", new QueryEvaluationException(query));
		}

		/// <summary>
		/// Splits the identifier value into separate pieces.
		/// </summary>
		/// <param name="joinedRepos">Temporary cache of repositories.</param>
		/// <param name="identifier">Identifier as defined by the uri before splitting.</param>
		/// <param name="identifiers">Collection of identifiers just after the name is moved past.</param>
		/// <param name="subIdentifier">Next sub identifier.</param>
		/// <param name="propertyString">Property String to be parsed.</param>
		/// <param name="repository">Repository reference.</param>
		/// <param name="collection">Collection reference.</param>
		/// <param name="repositoryItem">Instance reference.</param>
		/// <param name="at">Time at which to look up the identifier.</param>
		/// <returns>EJB Identifier specific to this component.</returns>
		public virtual object ParseIdentifier(Hashtable joinedRepos, string identifier, object[] identifiers, string subIdentifier, string propertyString, DateTime at, ref object repository, ref object collection, ref object repositoryItem)
		{
			throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Info, null, "ParseIdentifier", new NotImplementedException("ParseIdentifier is not implemented in the base class"));
		}

		public IComponentServices ComponentServices
		{
			get
			{
				return componentSvcs;
			}
			set
			{
				componentSvcs = value;
			}
		}

		public int DefaultID
		{
			get
			{
				return DefaultComponentID;
			}
		}

		public string DefaultName
		{
			get
			{
				return DefaultComponentName;
			}
		}

		public Guid DefaultGuid
		{
			get
			{
				return DefaultComponentGuid;
			}
		}

		public void Setup(IComponentServices componentSvcs, IComponentSpecification componentSpec)
		{
			// The services argument is checked first, so when both arguments are null the
			// exception names componentSvcs.
			if(componentSvcs != null)
			{
				if(componentSpec != null)
				{
					this.componentSvcs = componentSvcs;
					// Set the 'versionStrategyTyp'.
					this.versionStrategyTyp=componentSvcs.VersionStrategyType;

					if(this.componentSpec!=null)
					{
						// If necessary update the component spec with any default values found on this component (override any passed in values).
						if(componentSpec.ID==-1)
						{
							// The passed spec is changed in place. Only fields still at their
							// unset values take this component's defaults, and componentSpec.Name
							// must not be null.
							componentSpec.ID=this.componentSpec.ID;
						}
						if(componentSpec.Guid==Guid.Empty)
						{
							componentSpec.Guid=this.componentSpec.Guid;
						}
						if(componentSpec.Name.Length==0)
						{
							componentSpec.Name=this.componentSpec.Name;
						}
					}

					// This must follow the default filling above, which reads the old spec, and
					// precede the parsing below, which reads ConfigurationAttributes from the new
					// spec.
					this.componentSpec=componentSpec;

					// Parse the configuration attributes for the 'schema' file name.
					if(this.ConfigurationAttributes.Length>0)
					{
						// If configurationAttributes element is not the first element in the document, we won't find the schema's metadata.
						// Since we want to break out of the loop we need to count this element.
						int f=0;
						// ConfigurationAttributes must be non-null here, because its Length was
						// already read.
						StringReader sr = new StringReader(this.ConfigurationAttributes);
						XmlTextReader tr=new XmlTextReader(sr);
						// Input containing a DOCTYPE raises XmlException, and no external resource
						// is resolved.
						tr.DtdProcessing=DtdProcessing.Prohibit;
						tr.XmlResolver=null;
						while(tr.Read())
						{
							if(tr.NodeType==XmlNodeType.Element)
							{
								switch(tr.LocalName)
								{
									case "configurationAttributes":
										++f;
										break;
									case "schema":
										// A "schema" element counts only after exactly one
										// "configurationAttributes" element has been seen. Schemas
										// found before it, or after a second one, are ignored.
										// When several qualify, the last one wins. When none
										// qualifies, the earlier value stays.
										if(f==1)
										{
											this.schemaFile=tr.ReadString();
										}
										break;
									default: break;
								}
							}
						}
					}

					// Setup the base component attributes.
					ComponentSetup();
				}
				else
					throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Info, null, "Setup", new ArgumentNullException("componentSpec"));
			}
			else
				throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Info, null, "Setup", new ArgumentNullException("componentSvcs"));
		}

		public bool Initialize()
		{
			return InitializeComponent();
		}

		public abstract bool InitializeComponent();

		/// <summary>
		/// Initial schema version for this component.
		/// </summary>
		public virtual string InitialSchemaVersion
		{
			get
			{
				return DbSchemaVersion.BaseSchemaVersion;
			}
		}

		/// <summary>
		/// Identifies the Guid for this component used when instantiated by default.
		/// </summary>
		public abstract Guid DefaultComponentGuid
		{
			get;
		}

		/// <summary>
		/// ConfigurationPath
		/// </summary>
		public string ConfigurationPath
		{
			get
			{
				this.CheckComponentSpecification("ConfigurationPath");
				return componentSpec.ConfigurationPath;
			}
		}

		/// <summary>
		/// ConfigurationSource
		/// </summary>
		public string ConfigurationSource
		{
			get
			{
				this.CheckComponentSpecification("ConfigurationSource");
				return componentSpec.ConfigurationSource;
			}
		}
		/// <summary>
		/// ConfigurationAttributes
		/// </summary>
		public string ConfigurationAttributes
		{
			get
			{
				this.CheckComponentSpecification("ConfigurationAttributes");
				return componentSpec.ConfigurationAttributes;
			}
		}
		/// <summary>
		/// ConfigurationSourceType
		/// </summary>
		public ConfigurationSourceTypeEnum ConfigurationSourceType
		{
			get
			{
				this.CheckComponentSpecification("ConfigurationSourceType");
				return this.componentSpec.ConfigurationSourceType;
			}
		}

		/// <summary>
		/// Adapter Base Type
		/// </summary>
		public AdapterBaseTypeEnum AdapterBaseType
		{
			get
			{
				this.CheckComponentSpecification("AdapterBaseType");
				return this.componentSpec.AdapterBaseType;
			}
		}

		/// <summary>
		/// ID of this Component.
		/// </summary>
		public int ID
		{
			get
			{
				this.CheckComponentSpecification("ID");
				return componentSpec.ID;
			}
		}
		/// <summary>
		/// Guid of this Component.
		/// </summary>
		public Guid Guid
		{
			get
			{
				this.CheckComponentSpecification("Guid");
				return componentSpec.Guid;
			}
		}
		/// <summary>
		/// Name of this Component.
		/// </summary>
		public string Name
		{
			get
			{
				this.CheckComponentSpecification("Name");
				return componentSpec.Name;
			}
		}
		/// <summary>
		/// Description of the Component
		/// </summary>
		public string Description
		{
			get
			{
				this.CheckComponentSpecification("Description");
				return componentSpec.Description;
			}
		}

		/// <summary>
		/// Retrieves the fully qualified path of the object in the repository.
		/// </summary>
		public string FullPath
		{
			get
			{
				this.CheckComponentSpecification("FullPath");
				return componentSpec.FullConfigurationPath;
			}
		}

		private void CheckComponentSpecification(string originatingMethodName)
		{
			// Constructors and Setup never leave componentSpec null; it becomes null only if a
			// subclass assigns null to the protected field.
			if(this.componentSpec==null)
				throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Error, null, "originatingMethodName", new InvalidOperationException("The internal variable 'componentSpec' was unexpectedly null."));
		}

		public bool AccessControlEnabled
		{
			get
			{
				bool retval=false;
				if(this.ComponentServices!=null)
				{
					// Services that do not implement IAccessControl report access control as
					// disabled.
					if(this.ComponentServices is IAccessControl)
					{
						retval=((IAccessControl)this.ComponentServices).AccessControlEnabled;
					}
				}
				else
				{
					throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Info, null, "AccessControlEnabled", new InvalidOperationException("ComponentServices must be set before calling AccessControlEnabled"));
				}
				return retval;
			}
		}

		public bool AccessCheck(object securableObject, StandardPermissionEnum permission, bool auditFlag)
		{
			// Starts as true, so access is granted when the services do not implement
			// IAccessControl.
			bool retval=true;
			if(this.ComponentServices!=null)
			{
				if(this.ComponentServices is IAccessControl)
				{
					IAccessControl ac=(IAccessControl)this.ComponentServices;
					// The services object is checked first, and securableObject only if that check
					// passes. The same permission and audit flag are used for both, so an audit
					// can be recorded once or twice.
					retval=ac.AccessCheck(this.ComponentServices, permission, auditFlag);
					if(retval == true)
					{
						retval=ac.AccessCheck(securableObject, permission, auditFlag);
					}
				}
			}
			else
			{
				throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Info, null, "AccessCheck", new InvalidOperationException("ComponentServices must be set before calling AccessCheck"));
			}
			return retval;
		}
	}
}
