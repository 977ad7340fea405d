/*
 * Builds a publish service template's settings in one of three ways: by reading its XML element,
 * by copying another template, or by copying a live publish service. Each path fills the same
 * private fields and then registers them in the inherited property list. The XML path first fills
 * some unset fields with defaults, while the copy paths take their values from the source.
 * Overwrite replaces every field from another template in place. ExportXml writes the fields back
 * out in a fixed element order, and CheckServiceDependencies reports the alias and transport
 * services the template relies on.
 */
using System;
using System.Windows.Forms;
using log4net;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class PublishServiceTemplate : MelneLio.AliasingBase
	{
		/// <summary>
		/// Service name kept with the template; both copy paths and Overwrite set it to the
		/// template's own name, not to the source's service name.
		/// </summary>
		private StringProperty mSvcName;
		private SubjectProperty mSubj;
		private TransformProperty mXform;
		private SchemaProperty mSchema;
		/// <summary>
		/// Transport name, which is handed to the binding property when that is read from XML, so a
		/// TransportBinding element that comes before TransportName is built while this field is
		/// still null.
		/// </summary>
		private TransportProperty mTransName;
		private TransportBindingProperty mTransBind;
		private ServiceClassProperty mSvcCls;

		#region Constructers
		/// <summary>
		/// Reading constructor used by the collection importer; the reader must sit on or inside
		/// this template's element.
		/// </summary>
		internal PublishServiceTemplate(System.Xml.XmlReader reader, Adapter Adapter) : base(reader, Adapter)
		{
			//Initialize the defaults for this service.
			mSvcType = ServiceType.PublishServiceTemplate;

			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "creating instance.");

			try
			{
				// Consumes the reader up to this template's closing element, so the importer's
				// loop resumes just after it.
				ProcessConfiguration(reader);

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Template Instance Created ");
			}
			catch (System.Exception exc)
			{
				// If the failure happens before TemplateName or Subject was read, mName or mSubj
				// is still null here, so null is passed in its place.
				throw MelneLioServiceException.PopulateServiceException((mName != null) ? mName.Value : null, ServiceType.PublishServiceTemplate, (mSubj != null) ? mSubj.Value : null, "Failed to process configuration.", exc);
			}
		}

		/// <summary>
		/// Copies another template under a new name; errors are logged and rethrown.
		/// </summary>
		protected internal PublishServiceTemplate(PublishServiceTemplate Template, string Name, Adapter Adapter) : base( Adapter)
		{
			//Initialize the defaults for this service.
			mSvcType = ServiceType.PublishServiceTemplate;

			if (mLog.IsDebugEnabled)
				mLog.Debug(FormatMessage("creating instance."));

			try
			{
				// Every field is filled from the source before OnInitializeService runs on the
				// finished template.
				ProcessCopyFromTemplate(Template, Name);
				OnInitializeService();

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch(System.Exception exc)
			{
				if (mLog.IsErrorEnabled) mLog.Error(FormatMessage("Service created with errors."), exc) ;
				throw;
			}
		}

		/// <summary>
		/// Creates a template from an existing publish service; as with the template copy, errors
		/// are logged and rethrown.
		/// </summary>
		protected internal PublishServiceTemplate(PublishService Service, string Name, Adapter Adapter) : base( Adapter)
		{			
			//Initialize the defaults for this service.
			mSvcType = ServiceType.PublishServiceTemplate;

			if (mLog.IsDebugEnabled)
				mLog.Debug(FormatMessage("creating instance."));

			try
			{
				// Same order as the template copy: fields are filled first, then the service is
				// initialized.
				ProcessCopyFromService(Service, Name);
				OnInitializeService();

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch(System.Exception exc)
			{
				if (mLog.IsErrorEnabled) mLog.Error(FormatMessage("Service created with errors."), exc) ;
				throw;
			}
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Reads child elements one by one and builds one property per known element name, then
		/// fills defaults and the property list. If an element appears twice, the later one
		/// replaces the field.
		/// </summary>
		internal void ProcessConfiguration(System.Xml.XmlReader reader)
		{
			//Get the global variables collection
			GlobalVariableCollection gvs = mAdapter.GlobalVariables;
			
			//Get the element and all attributes.
			while (reader.Read())
			{
				// Only start elements are dispatched; text, whitespace and end elements of nested
				// children are skipped by the loop.
				if (reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case "TemplateName" :
							mName = new NameProperty(this, "TemplateName", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "template name is: " + mName.Value);
							break;
						case "ServiceName" :
							mSvcName = new StringProperty(this, "ServiceName", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "service name is: " + mSvcName.Value);
							break;
						case "Description":
							mDesc = new StringProperty(this, "Description", reader);
							break;
						case "ServiceClass":
							mSvcCls = new ServiceClassProperty(this, reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "service name is: " + mSvcCls.ValueString);
							break;
						case "Subject" :
							mSubj = new SubjectProperty(this, "Subject", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "subject is: " + mSubj.Value);
							break;						
						case "PubTransform" :
							mXform = new TransformProperty(this, "PubTransform", reader);
							mAdapter.Log.Debug(this.ServiceType.ToString() + ":Xslt Transform is: " + mXform.Value);
							break;						
						case "PubSchema" :
							mSchema = new SchemaProperty(this, "PubSchema", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "schema is: " + mSchema.Value);
							break;
						case "TransportName" :
							mTransName= new TransportProperty(this, "TransportName", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "transport name is: " + mTransName.Value);
							break;
						case "TransportBinding":
							// Passes the current transport name, so this depends on TransportName
							// having been read earlier in the element.
							mTransBind = new TransportBindingProperty(this, "TransportBinding", mTransName, reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(FormatMessage("transport binding is: " + mTransBind.ValueString));
							break;
						case "CustomConfiguration":
							// Custom sections are merged into the existing collection instead of
							// replacing a field.
							mCusts.ImportXml(reader);
							break;
						case "Aliasing":
							mAliasing = new Aliasing(mAdapter, reader, this);
							break;
						// Unknown element names are ignored, so extra elements do not stop the
						// load.
						default:
							break;
					}//end case
				}
				else if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.Name == "PublishServiceTemplate")
					break;		//quit when we get to the end of this element.
			}//loop

			//Add the defaults if a property was not set.
			PopulateDefaults() ;

			//Populate the properties collection
			PopulatePropertiesCollection() ;
		}
		/// <summary>
		/// Copy's the supplied template.
		/// </summary>
		/// <param name="Template"></param>
		/// <param name="Name"></param>
		protected internal void ProcessCopyFromTemplate(PublishServiceTemplate Template, string Name)
		{
			// The new name is used both as the template name and as the service name.
			mName = new NameProperty(this, "TemplateName", Name);
			mDesc = new StringProperty(this, Template.Description);
			mSvcCls = new ServiceClassProperty(this, Template.ServiceClass.Library.ToString(), Template.ServiceClass.Class.ToString());
			mSvcName = new StringProperty(this, "ServiceName", Name);
			// The template is passed as both arguments, since it is its own source and its own
			// template.
			PopulateFlags(Template, Template);
			mSubj = new SubjectProperty(this, Template.Subject);
			mSchema = new SchemaProperty(this, Template.PublishSchema);
			mXform = new TransformProperty(this, Template.PublishTransform);
			mTransName= new TransportProperty(this, Template.TransportName);
			mTransBind = new TransportBindingProperty(this, Template.TransportBinding);
			mAliasing = new Aliasing(Template.Aliasing, mAdapter, this);
			
			//Copy all of the custom sections, could be a 1:1 port since these are not service specific.
			foreach (CustomSection csec in Template.CustomConfiguration.AllValues)
			{
				// Each section is rebuilt with this adapter and this template as owner, rather
				// than shared with the source.
				this.mCusts.Add(new CustomSection(csec, this.mAdapter, this));
			}

			//Populate the properties collection
			PopulatePropertiesCollection() ;
		}

		/// <summary>
		/// Copy's the supplied service.
		/// </summary>
		/// <param name="Service"></param>
		/// <param name="Name"></param>
		protected internal void ProcessCopyFromService(PublishService Service, string Name)
		{
			mName = new NameProperty(this, "TemplateName", Name);
			mDesc = new StringProperty(this, Service.Description);
			// A service with no template gets a default service class; otherwise the class is
			// taken from the service's template, cast to a publish template.
			if (Service.Template == null)
			{
				mSvcCls = new ServiceClassProperty(this);
			}
			else
			{
				PublishServiceTemplate templ = (PublishServiceTemplate)Service.Template;
				mSvcCls = new ServiceClassProperty(this, templ.ServiceClass.Library.ToString(), templ.ServiceClass.Class.ToString());
			}
			mSvcName = new StringProperty(this, "ServiceName", Name);
			// The service's template may be null here, as in the branch above.
			PopulateFlags(Service, Service.Template);
			mSubj = new SubjectProperty(this, Service.Subject);
			mSchema = new SchemaProperty(this, Service.PublishSchema);
			mXform = new TransformProperty(this, Service.PublishTransform);
			mTransName= new TransportProperty(this, Service.TransportName);
			mTransBind = new TransportBindingProperty(this, Service.TransportBinding);
			mAliasing = new Aliasing(Service.Aliasing, mAdapter, this);

			//incase the service has a single custom section
			Service.OnSaveService();

			//Copy all of the custom sections, could be a 1:1 port since these are not service specific.
			foreach (CustomSection csec in Service.CustomConfiguration.AllValues)
			{
				this.mCusts.Add(new CustomSection(csec, this.mAdapter, this));
			}

			//Populate the properties collection
			PopulatePropertiesCollection() ;
		}
				
		/// <summary>
		/// Registers seven properties; service class, service name and aliasing are not in the
		/// list. The list is not cleared here, and Overwrite clears it before calling.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			mProps.Add(mName);
			mProps.Add(mDesc);
			mProps.Add(mSubj);
			mProps.Add(mSchema);
			mProps.Add(mXform);
			mProps.Add(mTransBind);
			mProps.Add(mTransName);
		}
		/// <summary>
		/// Defaults exist only for description, binding, service class, transform, schema and
		/// aliasing; TemplateName, ServiceName, Subject and TransportName stay null when their
		/// elements are absent.
		/// </summary>
		private void PopulateDefaults()
		{
			if (mDesc == null) mDesc = new StringProperty(this, "Description", "PublishServiceTemplate");
			// The default binding is tied to the transport name as read, which may itself be null.
			if (mTransBind == null) mTransBind = new TransportBindingProperty(this, "TransportBinding", this.mTransName, "PublishService");
			if (mSvcCls == null) mSvcCls = new ServiceClassProperty(this);
			if (mXform == null) mXform = new TransformProperty(this, "PubTransform");
			if (mSchema == null) mSchema = new SchemaProperty(this, "PubSchema");
			if (mAliasing == null) mAliasing = new Aliasing(mAdapter, this);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Replaces every setting with those of another publish template while keeping this
		/// template's name. The cast throws InvalidCastException for any other service type.
		/// </summary>
		public override void Overwrite(IServiceBase Service)
		{						
			PublishServiceTemplate Ps = (PublishServiceTemplate)Service;

			mName = new NameProperty(this, "TemplateName",  this.Name);
			mDesc = new StringProperty(this, Ps.Description);
			mProps.Clear();
			mSvcCls = new ServiceClassProperty(this, Ps.ServiceClass.Library.ValueString, Ps.ServiceClass.Class.ValueString);
			mSvcName = new StringProperty(this, "ServiceName",  Name);
			PopulateFlags(Ps, Ps);
			mSubj = new SubjectProperty(this, Ps.Subject);
			mSchema = new SchemaProperty(this, Ps.PublishSchema);
			mXform = new TransformProperty(this, Ps.PublishTransform);
			mTransName= new TransportProperty(this, Ps.TransportName);
			mTransBind = new TransportBindingProperty(this, Ps.TransportBinding);
			mAliasing = new Aliasing(Ps.Aliasing, mAdapter, this);
			// Cleared first so that the source's sections replace the current ones instead of
			// being added to them.
			mCusts.Clear();
			foreach (CustomSection csec in Ps.CustomConfiguration.AllValues)
			{
				this.mCusts.Add(new CustomSection(csec, this.mAdapter, this));
			}
			
			PopulatePropertiesCollection();
			// Initialization runs again because every property object has been replaced.
			OnInitializeService();			
		}		
		#endregion

		#region Public Properties
		public ServiceClassProperty ServiceClass
		{
			get { return mSvcCls; }
		}
		public StringProperty ServiceName
		{
			get {return mSvcName;}
		}
		public SubjectProperty Subject
		{
			get { return mSubj; }
		}
		public SchemaProperty PublishSchema
		{
			get {return mSchema;}
		}
		public TransformProperty PublishTransform
		{
			get {return mXform;}
		}
		public TransportProperty TransportName
		{
			get {return mTransName;}
		}
		public TransportBindingProperty TransportBinding
		{
			get {return mTransBind;}
		}		
		#endregion

		#region Methods Inherited from IServiceBase
		/// <summary>
		/// Writes nothing unless ExportAll is set or this template is marked for export. Child
		/// elements are written in a fixed order: name, description, service class, service name,
		/// subject, transport, binding, schema, transform, aliasing, custom sections.
		/// </summary>
		internal void ExportXml(System.Xml.XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				if (ExportAll || mExport )
				{
					writer.WriteStartElement("PublishServiceTemplate");	//IServiceBase element
					WriteAttributes(writer);			//IServiceBase attributes
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					mSvcCls.ExportXml(writer);
					mSvcName.WriteElement(writer);
					mSubj.WriteElement(writer);
					mTransName.WriteElement(writer);
					mTransBind.WriteElement(writer);
					mSchema.WriteElement(writer);
					mXform.WriteElement(writer);					
					mAliasing.ExportXml(writer, ExportAll);
					mCusts.ExportXml(writer, ExportAll);
					writer.WriteEndElement();							//IServiceBase close element
				}
			}
			catch (System.Exception exc)
			{
				throw MelneLioServiceException.PopulateServiceException(mName.Value, ServiceType.None, mSubj.Value, "Failed to export template configuration for " + mName.ValueString, exc);
			}
		}
		/// <summary>
		/// Returns zero, one or two services, with the alias service first. For example, an alias
		/// service with no transport service gives a one-element array holding the alias service.
		/// </summary>
		public override IServiceBase[] CheckServiceDependencies()
		{
			if(this.mAliasing.AliasService == null)
			{
				if (this.mTransName.TransportService== null)
				{
					return new IServiceBase[0];
				}
				else
				{
					IServiceBase[] deps = new IServiceBase[1];
					deps[0] = (IServiceBase)this.mTransName.TransportService;
					return deps;
				}
			}
			else
			{
				if (this.mTransName.TransportService== null)
				{
					IServiceBase[] deps = new IServiceBase[1];
					deps[0] = (IServiceBase)this.mAliasing.AliasService;
					return deps;
				}
				else
				{
					IServiceBase[] deps = new IServiceBase[2];
					deps[0] = (IServiceBase)this.mAliasing.AliasService;
					deps[1] = (IServiceBase)this.mTransName.TransportService;
					return deps;
				}
			}
		}
		#endregion

	}
}
