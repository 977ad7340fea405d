using System;
using System.Xml;
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Template providing the configuration for custom services in MelneLio.
	/// </summary>
	/// <seealso cref="Belnelia.EnterpriseConnect.MelneLio.ServiceBase">
	/// MelneLio_NET.Interfaces.ServiceBase</seealso>
	public class CustomServiceTemplate: ServiceBase
	{
		private StringProperty mSvcName;
		private ServiceClassProperty mSvcCls;
		private string mType = "";
		private string mGrpName = "";
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reader">XML Source</param>
		/// <param name="Adapter">The Adapter</param>
		public CustomServiceTemplate(XmlReader reader, Adapter Adapter):base(reader, Adapter)
		{
			this.mSvcType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.CustomTemplate;
			if (this.mLog.IsDebugEnabled) this.mLog.Debug(GetLogKey() + "creating instance.");
			try
			{
				this.ProcessConfiguration(reader);
				if(this.mLog.IsInfoEnabled) this.mLog.Info(GetLogKey() + "Service Template Instance Created ");
			}
			catch(Exception ex)
			{
				// A failure while reading is thrown again, wrapped with the template name; mName
				// is still null if the failure happened before "TemplateName" was read, so null is passed.
				throw MelneLioServiceException.PopulateServiceException((mName != null) ? mName.Value : null, Interfaces.ServiceType.CustomTemplate, "", "Failed to process configuration.", ex );
			}
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="Template">Template to copy from</param>
		/// <param name="Name">Name of the new template</param>
		/// <param name="Adapter">The Adapter</param>
		protected internal CustomServiceTemplate(CustomServiceTemplate Template, string Name, Adapter Adapter):base((IServiceBase)Template, Adapter)
		{
			this.mSvcType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.CustomTemplate;
			if (this.mLog.IsDebugEnabled) this.mLog.Debug(GetLogKey() + "creating instance.");
			try
			{
				ProcessCopyFromTemplate( Template, Name );
				OnInitializeService();
				if(this.mLog.IsInfoEnabled) this.mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch(Exception ex)
			{
				// Unlike the XML constructor, the copy constructors log errors and carry on, so a
				// partly built template can still be added.
				if(this.mLog.IsErrorEnabled) this.mLog.Error(GetLogKey() + "Service created with errors.", ex);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Service">Custom Service to create the template from</param>
		/// <param name="Name">Name of the new template</param>
		/// <param name="Adapter">The Adapter</param>
		protected internal CustomServiceTemplate(CustomService Service, string Name, Adapter Adapter):base(Service.Template, Adapter)
		{
			this.mSvcType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.CustomTemplate;
			if (this.mLog.IsDebugEnabled) this.mLog.Debug(GetLogKey() + "creating instance.");
			try
			{
				ProcessCopyFromService( Service, Name );
				OnInitializeService();
				if(this.mLog.IsInfoEnabled) this.mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch(Exception ex)
			{
				if(this.mLog.IsErrorEnabled) this.mLog.Error(GetLogKey() + "Service created with errors.", ex);
			}
		}


		#region Import / Export XML Services

		/// <summary>
		/// Reads until the closing "CustomServiceTemplate" element. "TemplateName" is required,
		/// since nothing gives mName a default; PopulateDefaults fills in only the description and
		/// the service class.
		/// </summary>
		internal void ProcessConfiguration( XmlReader reader )
		{
			GlobalVariableCollection vvv = mAdapter.GlobalVariables;
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case "TemplateName":
							mName = new NameProperty(this, "TemplateName", reader);
							if (this.mLog.IsDebugEnabled) this.mLog.Debug(GetLogKey() + "service name is: " + mName.Value);
							break;
						case "ServiceName":
							mSvcName = new StringProperty(this, "ServiceName", reader);
							if (this.mLog.IsDebugEnabled) this.mLog.Debug(GetLogKey() + "service name is: " + mSvcName.Value);
							break;
						case "Description":
							mDesc = new StringProperty(this, "Description", reader);
							break;
						case "ServiceClass":
							mSvcCls = new ServiceClassProperty(this, reader);
							if (this.mLog.IsDebugEnabled) this.mLog.Debug(GetLogKey() + "service name is: " + mSvcCls.ValueString);
							break;
						case "CustomServiceType":
							mType = reader.ReadString();
							break;
						case "CustomConfiguration":
							mCusts.ImportXml( reader );
							break;
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomServiceTemplate")
				{
					break;
				}
			}
			PopulateDefaults();
			PopulatePropertiesCollection();
		}

		protected internal void ProcessCopyFromTemplate( CustomServiceTemplate Template, string Name )
		{
			// The name property is written under "TemplateName", while the value is the new name.
			mName = new NameProperty(this, "TemplateName", Name);
			mDesc = new StringProperty(this, Template.Description);
			PopulateFlags(Template, Template);
			mSvcCls = new ServiceClassProperty(this, Template.ServiceClass.Library.ToString(), Template.ServiceClass.Class.ToString());
			mSvcName = new StringProperty(this, "ServiceName", Name);
			foreach(CustomSection cust in Template.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(cust, mAdapter, this));
			}
			PopulatePropertiesCollection();   
		}

		protected internal void ProcessCopyFromService( CustomService Service, string Name )
		{
			mName = new NameProperty(this, "TemplateName", Name);
			mDesc = new StringProperty(this, Service.Description);
			PopulateFlags(Service, Service.Template);
			
			if(Service.Template == null)
			{
				mSvcCls = new ServiceClassProperty(this);
			}
			else
			{
				CustomServiceTemplate temp = (CustomServiceTemplate)Service.Template;
				mSvcCls = new ServiceClassProperty(this, temp.ServiceClass.Library.ToString(), temp.ServiceClass.Class.ToString());
			}

			mSvcName = new StringProperty(this, "ServiceName", Name);
			// The service is saved first so that its current settings reach its custom sections
			// before they are copied.
			Service.OnSaveService();
			
			foreach(CustomSection cust in Service.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(cust, mAdapter, this));
			}
			PopulatePropertiesCollection();  
		}

		/// <summary>
		/// Adds to mProps without clearing it first; callers that rebuild the properties, such as
		/// Overwrite, clear it beforehand.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			mProps.Add(mName);
			mProps.Add(mDesc);
			mProps.Add(mSvcCls);
			mProps.Add(mSvcName);
		}

		private void PopulateDefaults()
		{
			if(mDesc == null)
			{
				mDesc = new StringProperty(this, "Description", "CustomService");
			}
			if(mSvcCls == null)
			{
				mSvcCls = new ServiceClassProperty(this);
			}
		}
		#endregion Import / Export XML Services

		#region IPersistXml Members

		/// <summary>
		/// Overwrite the configuration of this service with that of of a new service
		/// </summary>
		/// <param name="Service">Service to overwrite from</param>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_NET.Interfaces.MelneLioServiceExceptions</exception>
		public override void Overwrite(IServiceBase Service)
		{
			CustomServiceTemplate svc = (CustomServiceTemplate)Service;
			//clean out the old property collection
			mProps.Clear();
			//make new properties;
			mName = new NameProperty(this, "TemplateName", Name);
			mDesc = new StringProperty(this, svc.Description);
			mSvcCls = new ServiceClassProperty(this, svc.ServiceClass.Library.ValueString, svc.ServiceClass.Class.ValueString);
			mSvcName = new StringProperty(this, "ServiceName", Name);
			PopulateFlags(svc, svc);
			
			mCusts.Clear();
			foreach(CustomSection cust in svc.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(cust, mAdapter, this));
			}

			PopulatePropertiesCollection();  
			OnInitializeService();
		}

		/// <summary>
		/// Service Class/Copy Class
		/// </summary>
		public ServiceClassProperty ServiceClass
		{
			get
			{
				return mSvcCls;
			}
		}

		/// <summary>
		/// Name of the underlying service.
		/// </summary>
		/// <remarks>Default ServiceName for normal Custom Services.  For
		/// class definted service this is set based on the class</remarks>
		public StringProperty ServiceName
		{
			get
			{
				return mSvcName;
			}
		}

		/// <summary>
		/// Group Name of the Custom Service Template
		/// </summary>
		public string GroupName
		{
			get
			{
				return mGrpName;
			}
		}

		/// <summary>
		/// Custom Service Type
		/// </summary>
		public string CustomServiceType
		{
			get
			{
				return mType;
			}
		}


		#endregion IPersistXml Members

		internal void PostInitialization(string GroupName)
		{
			// GroupName must be the name of a template collection registered in the adapter (that
			// is, "<group>Templates"); otherwise the cast or the null access throws.
			mParentCol = mAdapter.AllCollections[GroupName];
			mGrpName = ((CustomServiceTemplateCollection)mParentCol).GroupName;
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				// A template that is not marked for export is left out unless ExportAll is set.
				if(ExportAll || this.mExport)
				{
					writer.WriteStartElement("CustomServiceTemplate");  
					WriteAttributes(writer);
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					mSvcCls.ExportXml(writer);
					mSvcName.WriteElement(writer);
					writer.WriteElementString("CustomServiceType" , mType);
					mCusts.ExportXml(writer, ExportAll);
					writer.WriteEndElement();
				}
			}
			catch(Exception ex)
			{
				throw MelneLioServiceException.PopulateServiceException(mName.Value, Interfaces.ServiceType.CustomService,  "", "Failed to export template configuration for " + mName.ValueString, ex);
			}
		}
	}
}
