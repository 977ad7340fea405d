/*
 * Models log appender services as configuration objects. An AppenderService holds a type string, a
 * parameter collection and an optional layout. It can be built from its own XML, from an
 * AppenderServiceTemplate, by copying another service, or from a log4net appender element.
 * AppenderServiceCollection owns the services together with a nested
 * AppenderServiceTemplateCollection, reads and writes both under one AppenderServices element, and
 * creates new services either through a template's service class or with the default constructors.
 * AppenderServiceTemplate holds the values a new service copies, two static factories build
 * RollingFileAppender and EventAppender templates in code, and services can also write themselves
 * back out as log4net appender elements.
 */
using System;
using System.Collections;
using System.Xml;
using System.ServiceProcess;
using System.IO;

using AtAIntf = Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Summary description for AppenderService.
	/// </summary>
	public class AppenderService:ServiceBase
	{
		#region Declarations
		/// <summary>
		/// Appender type name, written as the type attribute of the log4net appender element; every
		/// build path replaces it with its own StringProperty.
		/// </summary>
		protected StringProperty mType;

		/// <summary>
		/// Parameters of the appender. The first two constructors create it empty; the template,
		/// copy and overwrite paths replace it with a clone of the source's collection, or with
		/// null when the source has none.
		/// </summary>
		protected ParameterCollection mParams;

		/// <summary>
		/// Optional layout. It stays null unless a Layout element, a log4net layout element or a
		/// source layout supplies one, so export and validation test it for null first.
		/// </summary>
		protected Layout mLayout;

		/// <summary>
		/// Owning service passed in by the creator. It takes precedence over the base Parent and is
		/// asked first when edits are checked; it may be null.
		/// </summary>
		protected ServiceBase mParent;
		#endregion

		#region Constructors/Initializers
		/// <summary>
		/// Builds an empty appender with a blank Type and an empty parameter list; name,
		/// description and layout stay unset until a later import assigns them.
		/// </summary>
		internal AppenderService(Adapter Adapter, ServiceBase Parent):base(Adapter)
		{
			this.mSvcType = AtAIntf.ServiceType.AppenderService;
			mType = new StringProperty (this, "Type");
			mParams = new ParameterCollection(mAdapter, this);
			mParent = Parent;
		}

		/// <summary>
		/// Builds an appender from an AppenderService XML element. Type and parameters are created
		/// before parsing because ProcessConfiguration imports into the existing mParams.
		/// </summary>
		internal AppenderService(XmlReader reader, Adapter Adapter, ServiceBase Parent):base(reader, Adapter)
		{
			this.mSvcType = AtAIntf.ServiceType.AppenderService;			
			mType = new StringProperty (this, "Type");
			mParams = new ParameterCollection(mAdapter, this);
			mParent = Parent;

			if (mLog.IsDebugEnabled)
				mLog.Debug(FormatMessage("creating instance."));

			// Parse failures are logged and swallowed, so the caller can receive a partly
			// populated service.
			try
			{
				//Parse configuration
				this.ProcessConfiguration(reader);


				//log
				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch (Exception ex)
			{
				//log
				if (mLog.IsErrorEnabled)
					mLog.Error("Service created with errors.",  ex);
			}
		}

		/// <summary>
		/// Builds a new service from a template. mParams is not created here because
		/// ProcessTemplate assigns it, then OnInitializeService runs; any exception is logged
		/// rather than rethrown.
		/// </summary>
		internal AppenderService(AppenderServiceTemplate Template, string Name, Adapter Adapter, ServiceBase Parent):base(Template, Adapter)
		{
			this.mSvcType = AtAIntf.ServiceType.AppenderService;
			mType = new StringProperty (this, "Type");
			mParent = Parent;

			if (mLog.IsDebugEnabled)
				mLog.Debug(FormatMessage("creating instance."));

			try
			{
				//Parse configuration
				this.ProcessTemplate(Template, Name, Parent);

				//execute service
				this.OnInitializeService();

				//log
				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Instance Created ");
				
			}
			catch (Exception ex)
			{		
				//log
				if (mLog.IsErrorEnabled)
					mLog.Error(GetLogKey() + "Service created with errors.", ex);
			}
			

			//log
			if (mLog.IsInfoEnabled)
				mLog.Info(GetLogKey() + "Service Instance Created ");


		}

		/// <summary>
		/// Copy constructor: the base starts from the source's template, then ProcessCopy overlays
		/// the source's own values before initialization. mType is not created here because
		/// ProcessCopy assigns it.
		/// </summary>
		protected internal AppenderService(AppenderService Service, string Name, Adapter Adapter, ServiceBase Parent):base(Service.Template, Adapter)
		{
			this.mSvcType = AtAIntf.ServiceType.AppenderService;
			mParent = Parent;

			if (mLog.IsDebugEnabled)
				mLog.Debug(FormatMessage("creating instance."));

			try
			{
				//Copy service
				this.ProcessCopy(Service, Name, Parent);

				//execute service
				this.OnInitializeService();

				//log
				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Instance Created ");
				
			}
			catch (Exception ex)
			{	
				//log
				if (mLog.IsErrorEnabled)
					mLog.Error(FormatMessage("Service created with errors."), ex);
			}
						
		}

		/// <summary>
		/// An edit is allowed only if the parent, when set, allows it and the base check passes. A
		/// parent refusal returns false without consulting the base check.
		/// </summary>
		internal override bool CheckEditConfiguration(bool ThrowException)
		{
			if (this.mParent != null)
				if(!this.mParent.CheckEditConfiguration(ThrowException))
					return false;
			
			return base.CheckEditConfiguration (ThrowException);
		}

		#endregion

		#region Properties
		/// <summary> Appender's "data" type </summary>
		public StringProperty Type
		{
			get
			{
				return (StringProperty)this.mType;
			}
		}

		/// <summary> Appender's Layout</summary>
		public Layout Layout
		{
			get
			{
				return (Layout)this.mLayout;
			}
		}

		/// <summary> appender's parameter collection </summary>
		public ParameterCollection Parameters
		{
			get
			{
				return this.mParams;
			}
		}
		
		/// <summary>
		/// Falls back to the inherited Parent when no owning service was passed to the constructor.
		/// </summary>
		public IServiceBase Parent
		{
			get
			{
				if (mParent == null)
					return base.Parent;
				else return (IServiceBase)this.mParent;
			}
		}
		
		#endregion

		#region Public Methods
		/// <summary>
		/// Reads child elements until the closing AppenderService tag. Unknown elements are
		/// ignored, and a repeated element replaces the earlier value. Defaults and the property
		/// list are filled after the loop, so a missing Description becomes "AppenderService".
		/// </summary>
		internal void ProcessConfiguration(XmlReader reader)
		{	
			//Read whole config fragment 
			while (reader.Read())
			{
				//Proceess element node
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "ServiceName":
							mName = new NameProperty (this, "ServiceName", reader);
							
							//log              
							if(mLog.IsDebugEnabled)					
								mLog.Debug(FormatMessage("service name is: " + this.mName.ValueString));
							break;
						case "Description":
							this.mDesc = new StringProperty (this, "Description", reader);
							break;
						
						case "Type":
							this.mType = new StringProperty(this, "Type", reader);
							break;
						
						case "Parameters":
							// Merges into the mParams created by the constructor; this parser is
							// only called from the XML constructor.
							this.mParams.ImportXml(reader);
							break;
						case "Layout":
							this.mLayout = new Layout(mAdapter, this);
							this.mLayout.ImportXml(reader);
							break;
						
					}
					
				}
				else if (reader.NodeType == XmlNodeType.EndElement)
					if (reader.Name == "AppenderService")
						break;
			}

			//Populate defaults
			this.PopulateDefaults();
			
			//Populate properties collection
			this.PopulatePropertiesCollection();

		}

		/// <summary>
		/// Copies from a template. The name property takes its property name from the template's
		/// ServiceName property and its value from Name. Layout and parameters are cloned against
		/// Parent so the new service owns separate instances, and a null template layout or
		/// parameter collection leaves the field null. Each custom section is copied with this
		/// service as its owner.
		/// </summary>
		protected void ProcessTemplate(AppenderServiceTemplate Template, string Name, ServiceBase Parent)
		{
			this.mName = new NameProperty (this, Template.ServiceName.Name, Name);
            this.mDesc = new StringProperty (this, Template.Description);
			this.PopulateFlags(Template, Template);
			this.mLayout = Template.Layout != null ? (Layout)Template.Layout.Clone(Parent) : null;
			this.mParams = Template.Parameters != null ? (ParameterCollection)Template.Parameters.Clone(Parent): null;
			this.mType = new StringProperty(this, Template.Type);
							
		
			foreach(CustomSection cust in Template.CustomConfiguration.AllValues)
				this.mCusts.Add(new CustomSection(cust, this.mAdapter, this));
						
			this.PopulatePropertiesCollection();

		}

		/// <summary>
		/// Works like ProcessTemplate but reads from an existing service, with the name property
		/// fixed to "ServiceName". The source's OnSaveService runs just before its custom sections
		/// are read.
		/// </summary>
		protected void ProcessCopy(AppenderService Service, string Name, IServiceBase Parent)
		{
			this.mName = new NameProperty (this, "ServiceName", Name);
            this.mDesc = new StringProperty (this, Service.Description);
			this.PopulateFlags(Service, Service.Template);
			this.mLayout = Service.Layout != null ? (Layout)Service.Layout.Clone(Parent) : null;
			this.mParams = Service.Parameters != null ? (ParameterCollection)Service.Parameters.Clone(Parent): null;
			this.mType = new StringProperty(this, Service.Type);
			
			
			Service.OnSaveService();

			foreach(CustomSection cust in Service.CustomConfiguration.AllValues)
				this.mCusts.Add(new CustomSection(cust, this.mAdapter, this));
						
			this.PopulatePropertiesCollection();

		}

		/// <summary>
		/// Appends name, description and type to mProps without clearing the list first, so
		/// Overwrite clears mProps before it rebuilds.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			this.mProps.Add(this.mName);
			this.mProps.Add(this.mDesc);			
			this.mProps.Add(this.mType);


		}

		/// <summary>
		/// Only the description gets a default; name and type keep whatever the import produced.
		/// </summary>
		private void PopulateDefaults()
		{
			if(this.mDesc == null)
				this.mDesc = new StringProperty (this, "Description", "AppenderService");
		}
		
		#endregion

		#region Overriden Methods
		/// <summary>
		/// Replaces this service's content with another's but keeps its current name. mProps and
		/// mCusts are cleared, the other values are copied or cloned as in ProcessCopy, and
		/// OnInitializeService runs last. An argument that is not an AppenderService makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public override void Overwrite(IServiceBase IService)
		{
			AppenderService Service = (AppenderService)IService;

			this.mProps.Clear();

			// Rebuilt from this.Name so that the name survives the overwrite.
			this.mName = new NameProperty (this, "ServiceName", this.Name);
			this.mDesc = new StringProperty (this, Service.Description);
			this.PopulateFlags(Service, Service.Template);
			this.mLayout = Service.Layout != null ? (Layout)Service.Layout.Clone(Parent) : null;
			this.mParams = Service.Parameters != null ? (ParameterCollection)Service.Parameters.Clone(Parent): null;
			this.mType = new StringProperty(this, Service.Type);
						
			Service.OnSaveService();
			
			this.mCusts.Clear();
			foreach(CustomSection cust in Service.CustomConfiguration.AllValues)
				this.mCusts.Add(new CustomSection(cust, this.mAdapter, this));
						
			this.PopulatePropertiesCollection();

			this.OnInitializeService();

		}

		/// <summary>
		/// Writes an AppenderService element only when the save flag is set (ExportAll true) or the
		/// export flag is set (ExportAll false); otherwise nothing is written. Name, description
		/// and type are always written, parameters and layout only when present. Any exception is
		/// wrapped in a SystemException naming the service.
		/// </summary>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				//check properties
				if ( (ExportAll && mSave==true) || (!ExportAll && mExport==true) )
				{
					writer.WriteStartElement("AppenderService");		

					//write Common attributes	
					base.WriteAttributes(writer);
					
					//write Child properties 			
					this.mName.WriteElement(writer);
					this.mDesc.WriteElement(writer);					
					this.mType.WriteElement(writer);

					//write parameters
					if(this.mParams != null)
						this.mParams.ExportXml(writer, ExportAll);

					//write layout
					if(this.mLayout != null)
						this.mLayout.ExportXml(writer, ExportAll);

					// The service's OnSaveService runs before its custom sections are written.
					OnSaveService();
								
					//write customs
					this.mCusts.ExportXml(writer, ExportAll);
					
					writer.WriteEndElement();
				}
			}
			catch (Exception ex)
			{
				throw new SystemException("Failed to export configuration for " + this. mName.ValueString, ex);
			}
		}

		/// <summary>
		/// Fills this service from a log4net appender element. Name and type come from its
		/// attributes, and each is added to mProps as soon as it is read. Then param and layout
		/// children are read until the closing appender tag, and defaults and the property list are
		/// filled afterwards.
		/// </summary>
		internal void ImportLog4NetConfigXml(XmlTextReader reader)
		{
			Hashtable AttrColl = XMLServices.GetAttributes(reader);
			if(AttrColl.ContainsKey("name"))
			{
				this.mName = new NameProperty (this, "ServiceName", (string)AttrColl["name"]);
				this.mProps.Add(this.mName);
			}
			if(AttrColl.ContainsKey("type"))
			{
				this.mType = new StringProperty (this, "Type", (string)AttrColl["type"], false);
				this.mProps.Add(this.mType);
			}

			
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case "param":
							this.ImportParameter(reader);
							break;	
						case "layout":
							this.ImportLayout(reader);
							break;
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement)
				{
					if(reader.Name == "appender")
						break;
				}

			}
			this.PopulateDefaults();
			
			//Populate properties collection
			this.PopulatePropertiesCollection();
			
			//enforce permissions
			this.mCopy = true;
			this.mEdit = true;
			this.mDel = true;
			this.mSave = true;
			this.mVisible = true;
			this.mEnabled = true;

		}

		/// <summary>
		/// Each param element becomes a Parameter that parses its own log4net markup, and the
		/// result is appended to mParams, which must already exist.
		/// </summary>
		protected void ImportParameter(XmlTextReader reader)
		{
			//Create Parameter
			Parameter Param = new Parameter(mAdapter, this, null, null);
			
			//Import param from log4x configuration file
			Param.ImportLog4NetConfigXml(reader);
			
			//Add Parameter to list
			this.mParams.Add(Param);

			//log
			if(mLog.IsDebugEnabled)
			{
				mLog.Debug(this.FormatMessage("parameter [" + Param.Name + " = " + Param.RawValue + "] is imported from log4net configuration block"));
			}

		}

		/// <summary>
		/// A layout element replaces any earlier layout, so only the last one read is kept.
		/// </summary>
		protected void ImportLayout(XmlTextReader reader)
		{
			//Create Layout
			this.mLayout = new Layout(mAdapter, this);
			
			//Import layout from log4x configuration file
			this.mLayout.ImprotLog4XConfiguration(reader);
			
			//log
			if(mLog.IsDebugEnabled)
			{
				mLog.Debug(this.FormatMessage("layout [type=" + mLayout.Type.Value + "] is imported from log4net configuration block"));

				foreach(Parameter param in this.mLayout.Parameters.AllValues)
				{
					mLog.Debug(this.FormatMessage("parameter [" + param.Name + " = " + param.RawValue + "] is imported from log4net configuration block"));				
				}
			}
		}

		

		/// <summary>
		/// Writes the log4net form: an appender element with name and type attributes, then the
		/// parameters, then the layout when present. mParams must be non-null here. Failures are
		/// wrapped in a SystemException naming the service.
		/// </summary>
		internal void ExportLog4XConfiguration(XmlTextWriter writer)
		{
			try
			{
				//write appender start element
				writer.WriteStartElement("appender");
				writer.WriteAttributeString("name", this.mName.ValueString);
				writer.WriteAttributeString("type", this.mType.ValueString);

				//write parameters
				this.mParams.ExportLog4XConfiguration(writer);

				//write layout
				if(this.mLayout != null)
					this.mLayout.ExportLog4XConfiguration(writer);

				//write appender close element
				writer.WriteEndElement();
			}
			catch (Exception ex)
			{
				throw new SystemException("Failed to export log4net configuration for " + this.Name, ex);
			}

		}

		/// <summary>
		/// Runs the base checks, which fill mErr, then appends the layout's findings; the returned
		/// collection is the same mErr instance.
		/// </summary>
		public override ValidationItemCollection Validate()
		{
			//validate base
			base.Validate ();
			
			//validate layout
			if(this.mLayout != null)
				this.mErr.AddRange(this.mLayout.Validate());

			return this.mErr;
		}
		#endregion
	}

	/// <summary>
	/// Summary description for AppenderServiceCollection.
	/// </summary>
	public class AppenderServiceCollection: ServiceBaseCollection
	{
		/// <summary>
		/// Owner passed to each service that this collection constructs.
		/// </summary>
		protected ServiceBase mParent;

		/// <summary>
		/// Creates the nested template collection and adds it to mColls, then registers this
		/// collection in the adapter's AllCollections.
		/// </summary>
		public AppenderServiceCollection(Adapter Adapter, ServiceBase Parent) : base (Adapter)
		{
			this.mTmpls = new AppenderServiceTemplateCollection(this.mAdapter);
			this.mColls.Add(this.mTmpls);
			this.mParent = Parent;
			this.mName = "AppenderServices";
			this.mDesc = "Appender Services Collection";
			mAdapter.AllCollections.Add(this);
		}

		public AppenderService this[int index]
		{
			get
			{
				return (AppenderService)this.BaseGet(index);	
			}
		}

		public AppenderService this[string key]
		{
			get
			{
				return (AppenderService)this.BaseGet(key);				
			}
		}

		public override AtAIntf.ServiceType ServiceType
		{
			get
			{
				return AtAIntf.ServiceType.AppenderService;
			}
		}

		/// <summary> Collection of templates </summary>
		public AppenderServiceTemplateCollection Templates
		{
			get
			{
				return (AppenderServiceTemplateCollection)this.mTmpls;
			}
		}

		/// <summary>
		/// Creates a copy under NewName after checking copy permission with ThrowException set to
		/// true. When the source has a template, its service class may supply the instance; a null
		/// result, or no template, falls back to the copy constructor. The new service is then
		/// added, which throws on a duplicate name, and flagged as added on the adapter.
		/// </summary>
		public virtual AppenderService Copy(AppenderService CopyThis, string NewName)
		{
			//Check if we can copy
			CopyThis.CheckCopyConfiguration(true);


			AppenderService NewService;

			//check if template exists
			AppenderServiceTemplate Template = (AppenderServiceTemplate)CopyThis.Template;
			if (Template != null)
			{
				//get new service via custom class
				NewService = (AppenderService)Template.ServiceClass.GetService(CopyThis, NewName, mAdapter); 
				
				if (NewService == null)
				{
					NewService = new AppenderService(CopyThis, NewName, this.mAdapter, this.mParent);
				}
			}
			else
			{
				//create using default class								
				NewService = new AppenderService(CopyThis, NewName, this.mAdapter, this.mParent);
			}

					
			//Add
			this.Add (NewService);
			
			//Set Flag
			mAdapter.SetServiceAdded(NewService, this);

			return NewService;
		}

		/// <summary>
		/// Names are unique keys: adding a service whose name already exists throws
		/// SystemException.
		/// </summary>
		internal void Add(AppenderService value)
		{
			if (this.Contains(value.Name) == true)
				throw new SystemException("Entry already exists in Collection.");

			this.BaseAdd(value.Name, value);
		}

		/// <summary>
		/// Creates a service from a template after global variables in Name are expanded. When the
		/// template's service class returns an instance, it is returned as is and is neither added
		/// nor flagged here. Only a default-constructed service is added and flagged.
		/// </summary>
		public AppenderService Add (AppenderServiceTemplate value, string Name)
		{
			string NewName = mAdapter.GlobalVariables.ReplaceVariables(Name);

			//Get service
			AppenderService tmpDS = (AppenderService)value.ServiceClass.GetService(value, NewName, mAdapter);

			//Add if it isn't already created by a plugin
			if (tmpDS == null)
			{
				tmpDS = new AppenderService(value, NewName, this.mAdapter, this.mParent);
				this.Add(tmpDS);

				//Set Added flag, post add event
				mAdapter.SetServiceAdded(tmpDS, this);
			}
			
			return tmpDS;
		}

		/// <summary>
		/// Clears the templates as well as the services.
		/// </summary>
		internal void Clear()
		{
			this.Templates.Clear();
			this.BaseClear();
		}

		/// <summary>
		/// Reads children until the closing AppenderServices tag. Empty elements are skipped, so a
		/// self-closing AppenderService or AppenderServiceTemplates element adds nothing.
		/// </summary>
		internal void ImportXml (XmlReader reader)
		{
			AppenderService tmpService = null;
			
			while (reader.Read())
			{
				
                if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
                {
                    switch (reader.Name)
                    {
						case "AppenderServiceTemplates":
                            this.Templates.ImportXml(reader);
                            break;
						case "AppenderService":
                            tmpService = new AppenderService(reader, this.mAdapter, this.mParent);
							
							//Check if can do import or not
							tmpService = (AppenderService)ImportCheck(tmpService);
							if(tmpService == null)
								break;

							this.Add (tmpService);

                            break;
                            
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    if (reader.Name == "AppenderServices")
                        break;
                }
				
			}
		}

		/// <summary>
		/// Writes nothing when there are no services and no templates. Templates are written before
		/// services.
		/// </summary>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			if(this.Count > 0 || this.Templates.Count > 0)
			{
				//Write Collection root element
				writer.WriteStartElement("AppenderServices");
				
				//Write child collection - templates
				this.Templates.ExportXml(writer, ExportAll);

				//Write child elements
				foreach (Object o in this.AllValues)
					((AppenderService)o).ExportXml(writer, ExportAll);

				//Close collection root
				writer.WriteEndElement();
			}
		}

		internal void ExportLog4XConfiguration(XmlTextWriter writer)
		{
			foreach(Object o in this.AllValues)
				((AppenderService)o).ExportLog4XConfiguration(writer);
		}

		/// <summary>
		/// This collection cannot be started or stopped; both calls throw NotSupportedException.
		/// </summary>
		protected internal override void Start ()
		{
			throw new NotSupportedException();
		}

        protected internal override void Stop ()
		{
			throw new NotSupportedException();
		}
			
	}

	/// <summary>
	/// Summary description for AppenderServiceTemplate.
	/// </summary>
	public class AppenderServiceTemplate:ServiceBase
	{
		#region Declarations
		/// <summary>Non-unique Identifier of appender service to instantiate</summary>
		protected StringProperty mSvcName;

        /// <summary>
        /// Service class that the collection asks for a plugin-supplied instance. When
        /// configuration omits it, PopulateDefaults builds one with no arguments.
        /// </summary>
        protected ServiceClassProperty mSvcCls;
		
		/// <summary>Property designating the appender type</summary>
		protected StringProperty mType;

		/// <summary>Appender Service Parameters</summary>
		protected ParameterCollection mParams;

		/// <summary>Appender Layout</summary>
		protected Layout mLayout;

		#endregion

		#region Constructors/Initializers
		/// <summary>
		/// Parses a template element. Unlike the service constructor, it rethrows a failure as a
		/// MelneLioServiceException that carries the template name when one was read.
		/// </summary>
		public AppenderServiceTemplate(XmlReader reader, Adapter Adapter):base (reader, Adapter)
		{
			this.mSvcType = AtAIntf.ServiceType.AppenderServiceTemplate;
			this.mParams = new ParameterCollection(mAdapter, this);


			try
			{
				//Parse configuration
				this.ProcessConfiguration(reader);

				//log
				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Template Instance Created ");
			}
			catch(Exception ex)
			{
				throw AtAIntf.MelneLioServiceException.PopulateServiceException((this.mName == null ? null : this.mName.Value), AtAIntf.ServiceType.Undefined, "", "Failed to process configuration." ,ex);
			}

		}

		/// <summary>
		/// Builds a template in code. Each property is created and added to mProps directly, in the
		/// order name, description, service name, service class, type, and the six flags are copied
		/// from the arguments.
		/// </summary>
		internal AppenderServiceTemplate(Adapter Adapter, string TemplateName, string Description, string ServiceName, string Type,
			bool AllowCopy, bool AllowEdit, bool AllowDelete, bool AllowSave, bool Visible, bool Enabled):base(Adapter)
		{
			this.mSvcType = AtAIntf.ServiceType.AppenderServiceTemplate;

			this.mType = new StringProperty (this, "Type", Type, false); 
			this.mParams = new ParameterCollection(mAdapter, this);
			this.mName = new NameProperty (this, "TemplateName", TemplateName);
			this.mProps.Add(this.mName);
			this.mDesc = new StringProperty (this, "Description", Description);
			this.mProps.Add(this.mDesc);
			this.mSvcName = new StringProperty (this, "ServiceName", ServiceName);
			this.mProps.Add(this.mSvcName);
            this.mSvcCls = new ServiceClassProperty(this);
            this.mProps.Add(this.mSvcCls);
			this.mProps.Add(this.mType);
			this.mCopy = AllowCopy;
			this.mEdit = AllowEdit;
			this.mDel = AllowDelete;
			this.mSave = AllowSave;
			this.mVisible = Visible;
			this.mEnabled = Enabled;

		}

		/// <summary>
		/// Builds the built-in rolling file template: size-based rolling with up to 10 backups of
		/// 10MB each, appending to one static file name, and a PatternLayout that writes header and
		/// footer lines. Validate fills the template's own error list before it is returned.
		/// </summary>
		internal static AppenderServiceTemplate CreateRollingFileAppenderTemplate(Adapter Adapter)
		{
			AppenderServiceTemplate tmpSvcTmpl = new AppenderServiceTemplate(Adapter,
				                                                             "RollingFileAppender", //template name
																			 "RollingFileAppender Template", //template description
																			 "RollingFileAppender_", //new service name
                                                                             "log4net.Appender.RollingFileAppender", //type
                                                                             true, //allow copy
																			 true, //allow edit
																			 true, //allow delete
																			 true, //allow save
																			 true, //visible
																			 true);//enabled

			//add params
			tmpSvcTmpl.Parameters.Add("File", "../../../../RunTimeConfig/Logs/%%AdapterInstance%%.txt");
			tmpSvcTmpl.Parameters.Add("AppendToFile", "true");
			tmpSvcTmpl.Parameters.Add("MaxSizeRollBackups", "10");
			tmpSvcTmpl.Parameters.Add("MaximumFileSize", "10MB");
			tmpSvcTmpl.Parameters.Add("RollingStyle", "Size");
			tmpSvcTmpl.Parameters.Add("StaticLogFileName", "true");

            //add layout
			tmpSvcTmpl.mLayout = new Layout(Adapter, tmpSvcTmpl);
			tmpSvcTmpl.Layout.SetType("log4net.Layout.PatternLayout");            
			tmpSvcTmpl.Layout.Parameters.Add("Header", "[Header]\r\n");
			tmpSvcTmpl.Layout.Parameters.Add("Footer", "[Footer]\r\n");
			tmpSvcTmpl.Layout.Parameters.Add("ConversionPattern", "%d %-5p - %m - %c%n");

            //validate
			tmpSvcTmpl.Validate();

			return tmpSvcTmpl;

		}

		/// <summary>
		/// Builds the event appender template; its type and its single Key parameter both hold the
		/// EventAppender class name.
		/// </summary>
		internal static AppenderServiceTemplate CreateEventAppenderTemplate(Adapter Adapter)
		{
			string type = "Belnelia.EnterpriseConnect.MelneLio.EventAppender";
			
            AppenderServiceTemplate tmpSvcTmpl = new AppenderServiceTemplate(Adapter,
				                                                                "EventAppender", //template name
																				"EventAppender Template", //template description
																				"EventAppender_", //ServiceName
                                                                                type, //Type
                                                                                true, true, true, true, true, true);
            
            //add params
            tmpSvcTmpl.Parameters.Add("Key", "Belnelia.EnterpriseConnect.MelneLio.EventAppender");

            //validate
			tmpSvcTmpl.Validate();

			return tmpSvcTmpl;

		}

		#endregion

		#region Templated Methods
		/// <summary>
		/// Works like the service parser but also reads TemplateName and ServiceClass, and stops at
		/// the closing AppenderServiceTemplate tag. TemplateName is added to mProps as soon as it
		/// is read; the other properties are added after defaults are filled.
		/// </summary>
		protected void ProcessConfiguration(XmlReader reader)
		{
			//Read whole config fragment 
			while (reader.Read())
			{
				//Proceess element node
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "TemplateName":
							this.mName = new NameProperty (this, "TemplateName", reader);
							this.mProps.Add(this.mName);
							
							if(mLog.IsDebugEnabled)		
								mLog.Debug(this.GetLogKey() + "template name is: " + this.mName.Value);
							break;
						case "ServiceName":
							this.mSvcName = new StringProperty(this, "ServiceName", reader);
							if(mLog.IsDebugEnabled)		
								mLog.Debug(this.GetLogKey() + "service name is: " + this.mSvcName.Value);
							break;
						case "Description":
							this.mDesc = new StringProperty(this, "Description", reader);
							break;
						
						case "ServiceClass":
                            this.mSvcCls = new ServiceClassProperty (this, reader);
							if(mLog.IsDebugEnabled)		
								mLog.Debug(this.GetLogKey() + "service name is: " + this.mSvcCls.ValueString);
							break;
						
						case "Type":
							this.mType = new StringProperty(this, "Type", reader);
							break;
						
						case "Parameters":
							this.mParams.ImportXml(reader);
							break;
						case "Layout":
							this.mLayout = new Layout(mAdapter, this);
							this.mLayout.ImportXml(reader);
							break;
						
					}
					
				}
				else if (reader.NodeType == XmlNodeType.EndElement)
					if (reader.Name == "AppenderServiceTemplate")
						break;
			}

			//Populate defaults
			this.PopulateDefaults();
			
			//Populate properties collection
			this.PopulatePropertiesCollection();

		}

		/// <summary>
		/// Service name and type are added as read, and are null when their elements were absent,
		/// because PopulateDefaults fills only the description and the service class.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			this.mProps.Add(this.mSvcName);
			this.mProps.Add(this.mDesc);
			this.mProps.Add(this.mSvcCls);			
			this.mProps.Add(this.mType);
		}

		private void PopulateDefaults()
		{
			if(this.mDesc == null)
				this.mDesc = new StringProperty (this, "Description", "AppenderServiceTemplate");

			if(this.mSvcCls == null)
				this.mSvcCls = new ServiceClassProperty (this);
			

		}

		#endregion

		#region Overriden Methods
		/// <summary>
		/// Takes the description, service class, flags and custom sections from another template
		/// but keeps this template's name, and sets the service name to that name as well. The new
		/// service class is built from the source's library and class strings. Layout, parameters
		/// and type are left unchanged.
		/// </summary>
		public override void Overwrite(IServiceBase Service)
		{
			AppenderServiceTemplate Template = (AppenderServiceTemplate)Service;
			
			this.mName = new NameProperty (this, "TemplateName", this.Name);
			this.mDesc = new StringProperty (this, Template.Description);
            this.mProps.Clear();
           
            this.mSvcCls = new ServiceClassProperty (this, Template.ServiceClass.Library.ValueString, Template.ServiceClass.Class.ValueString);           
			this.mSvcName = new StringProperty (this, "ServiceName", this.Name);
			

			this.PopulateFlags(Template, Template);

			this.mCusts.Clear();
			foreach(CustomSection cust in Template.CustomConfiguration.AllValues)
				this.mCusts.Add(new CustomSection(cust, this.mAdapter, this));

		   
			this.PopulatePropertiesCollection();

			//OnLoad
			this.OnInitializeService();

		}
		#endregion

		#region Properties
		/// <summary> Ref to service class property</summary>
		public ServiceClassProperty ServiceClass
		{
			get {return this.mSvcCls;}
		}

        /// <summary> Name of Service to instantiate on config load. Can use globals</summary>
        public StringProperty ServiceName
		{
			get {return this.mSvcName;}
		}

		/// <summary>appender's "data" type</summary>
		public StringProperty Type
		{
			get {return this.mType;}
		}

		/// <summary> appender's parameter collection </summary>
		public ParameterCollection Parameters
		{
			get
			{
				return this.mParams;
			}
		}

		internal Layout Layout
		{
			get
			{
				return this.mLayout;
			}
		}
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Writes an AppenderServiceTemplate element under the same save/export rule as services.
		/// mParams must be non-null here, and failures become a MelneLioServiceException.
		/// </summary>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				//check properties
				if ( (ExportAll && mSave==true) || (!ExportAll && mExport==true) )
				{
					writer.WriteStartElement("AppenderServiceTemplate");		

					//write Common attributes	
					base.WriteAttributes(writer);
					
					//write Child properties 			
					this.mName.WriteElement(writer);
					this.mDesc.WriteElement(writer);					
					this.mSvcCls.ExportXml(writer);
					this.mSvcName.WriteElement(writer);
					this.mType.WriteElement(writer);
					
					this.mParams.ExportXml(writer, ExportAll);

					if(this.mLayout != null)
						this.mLayout.ExportXml(writer, ExportAll);
								
					//write customs
					this.mCusts.ExportXml(writer, ExportAll);
					
					writer.WriteEndElement();
				}
			}
			catch (Exception ex)
			{
				throw AtAIntf.MelneLioServiceException.PopulateServiceException(this.mName.Value, this.ServiceType, "", "Failed to export template configuration for " + this. mName.ValueString, ex);
			}
		}
		
		public override ValidationItemCollection Validate()
		{
			base.Validate();
			
			if(this.mLayout != null)
				this.mErr.AddRange(this.mLayout.Validate());

			return this.mErr;
		}
		#endregion
	}

	/// <summary>
	/// Summary description for AppenderServiceTemplateCollection.
	/// </summary>
	public class AppenderServiceTemplateCollection : ServiceBaseCollection
	{
		/// <summary>
		/// Registers itself in the adapter's AllCollections on creation.
		/// </summary>
		internal AppenderServiceTemplateCollection(Adapter Adapter): base (Adapter)
		{
			this.mName = "AppenderServiceTempates";
			this.mDesc = "Appender Service Templates Collection";
			mAdapter.AllCollections.Add(this);
		}

		/// <summary> Indexed item access</summary>
		public AppenderServiceTemplate this[int index]
		{
			get
			{
				return (AppenderServiceTemplate)this.BaseGet(index);	
			}
		}

		/// <summary> Keyed item access</summary>
		public AppenderServiceTemplate this[string key]
		{
			get
			{
				return (AppenderServiceTemplate)this.BaseGet(key);				
			}
		}

		/// <summary> The Adapter Interfaces Service Type of this service (ex: Provider Service or Data Source)</summary>
		public override AtAIntf.ServiceType ServiceType
		{
			get
			{
				return AtAIntf.ServiceType.AppenderServiceTemplate;
			}
		}

		/// <summary>
		/// Adds the template keyed by its name, with no duplicate check of its own.
		/// </summary>
		internal void Add(AppenderServiceTemplate value)
		{
			this.BaseAdd(value.Name, value);
		}

		internal void Clear()
		{
			this.BaseClear();
		}

		/// <summary>
		/// Each element start inside the block is handed to the template constructor, which reads
		/// through its closing tag; ImportCheck can reject a template, and a rejected template is
		/// skipped.
		/// </summary>
		internal void ImportXml (XmlReader reader)
		{
			AppenderServiceTemplate Template = null;
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
                    Template = new AppenderServiceTemplate(reader, this.mAdapter);
					
					//Check if can do import or not
					Template = (AppenderServiceTemplate)ImportCheck(Template);
					if(Template == null)
						continue;
					
					this.BaseAdd(Template.Name, Template);
				}
				else if(reader.NodeType == XmlNodeType.EndElement)
				{
					if(reader.Name == "AppenderServiceTemplates")
						break;
				}
			}
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			if(this.Count > 0)
			{
				//Write Collection root element
				writer.WriteStartElement("AppenderServiceTemplates");

				//Write child elements
				foreach (Object o in this.AllValues)
					((AppenderServiceTemplate)o).ExportXml(writer, ExportAll);

				//Close collection root
				writer.WriteEndElement();
			}
		}
	}
}
