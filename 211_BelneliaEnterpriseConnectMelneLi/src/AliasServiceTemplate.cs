/*
 * Defines the template from which alias services are created, built in one of three ways: read
 * from an AliasServiceTemplate XML element, copied from a live AliasService, or copied from
 * another template. Each path sets the name, description, service name, flags and custom sections,
 * then applies defaults and fills the properties collection, in that order. The two copy paths
 * then call OnInitializeService. Overwrite rebuilds an existing template in place from another
 * one, and ExportXml writes the template back out as XML.
 */
using System;
using System.Xml;

namespace Belnelia.EnterpriseConnect.MelneLio
{
  /// <summary>An AliasService template</summary>
  /// <remarks>An AliasServiceTemplate allows the user to create new services from one template</remarks>
  public class AliasServiceTemplate : ServiceBase
  {
    /// <summary>
    /// Set only from a ServiceName element or a copy source; PopulateDefaults leaves it alone, so
    /// it stays null when neither supplies one.
    /// </summary>
    private StringProperty mSvcName;
    /// <summary>
    /// Asked by the alias service collection for a custom service through GetService; once
    /// PopulateDefaults has run it holds at least a default ServiceClassProperty.
    /// </summary>
    private ServiceClassProperty mSvcCls;

    #region Class Constructors - For Internal Use Only

    #region XmlReader

    /// <summary>
    /// The reader must be positioned on the AliasServiceTemplate element; any failure during
    /// parsing is rethrown as a service exception.
    /// </summary>
    public AliasServiceTemplate(XmlReader reader, Adapter Adapter)
       : base(reader, Adapter)
    {
      mSvcType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.AliasServiceTemplate;

      if(mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "creating instance.");

      try
      {
        ProcessConfiguration(reader);

        if (mLog.IsInfoEnabled) mLog.Info(GetLogKey() + "Service Template Instance Created ");
      }
      catch (Exception ex)
      {
          // mName is still null if parsing failed before a TemplateName element was read, so the
          // name falls back to null.
          throw Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException.PopulateServiceException((mName != null) ? mName.Value : null, Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.AliasServiceTemplate, "", "Failed to process configuration.", ex);
      }
    }

    #endregion

    #region Clone

    /// <summary>
    /// Builds a template from a live service; the base class receives that service's own template.
    /// Exceptions here are logged and not rethrown, so a partly set up object can still be
    /// returned.
    /// </summary>
    protected internal AliasServiceTemplate(AliasService Service, string Name, Adapter Adapter)
       : base(Service.Template, Adapter)
    {

      mSvcType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.AliasServiceTemplate;

      if(mLog.IsDebugEnabled) mLog.Debug(FormatMessage("creating instance."));

      try
      {
        ProcessCopyOfService(Service, Name);

        this.OnInitializeService();

        if (mLog.IsInfoEnabled) mLog.Info(GetLogKey() + "Service Instance Created ");
      }
      catch (Exception ex)
      {
        if (mLog.IsErrorEnabled) mLog.Error(FormatMessage("Service\tcreated\twith errors."), ex);
      }
      
    }

    protected internal AliasServiceTemplate(AliasServiceTemplate Template, string Name, Adapter Adapter) : base(Template, Adapter)
    {
      mSvcType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.AliasServiceTemplate;

      if(mLog.IsDebugEnabled) 
        mLog.Debug(GetLogKey() + "creating instance.");

      try
      {
				this.ProcessCopyOfTemplate(Template, Name);

				this.OnInitializeService();

        if (mLog.IsInfoEnabled) mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch (Exception ex)
			{
        // As with the service copy, the error is only logged and the new template is still handed
        // back to the caller.
        if (mLog.IsErrorEnabled) mLog.Error(GetLogKey() + "Service created with errors.", ex);
			}
    }

	#endregion
	#endregion
	
		#region Internal Methods

		/// <summary>
		/// Reads child elements until the closing AliasServiceTemplate tag; unrecognised elements
		/// are skipped.
		/// </summary>
		internal void ProcessConfiguration(XmlReader reader)
		{
			GlobalVariableCollection vars = mAdapter.GlobalVariables;
			
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case("TemplateName"):
							mName = new NameProperty(this, "TemplateName", reader);
							if(mLog.IsDebugEnabled)this.mLog.Debug(GetLogKey() + "service name is: " + mName.Value);							
							break;
						
						case("Description"):
							mDesc = new StringProperty(this, "Description", reader);
							break;
						
						case("ServiceName"):
							mSvcName = new StringProperty(this, "ServiceName", reader);
							if(mLog.IsDebugEnabled)mLog.Debug(FormatMessage("service name is: " + mSvcName.ValueString));							
							break;

						case("ServiceClass"):
							mSvcCls = new ServiceClassProperty(this, reader);
							if (mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "service name is: " + mSvcCls.ValueString);	
							break;
						
						case("CustomConfiguration"):
							mCusts.ImportXml(reader);
							break;
					}
				}
				else  if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "AliasServiceTemplate")
					break;
				else
					continue;
			}

			// Defaults must come before the properties collection is filled, or a missing
			// Description or ServiceClass element would add null entries.
			this.PopulateDefaults();
			this.PopulatePropertiesCollection();
		}

		#region clone of template
		protected internal void ProcessCopyOfTemplate(AliasServiceTemplate Template, string Name)
		{
			// The new name is stored under the TemplateName element, and the service name is taken
			// from the source template.
			mName = new NameProperty(this, "TemplateName", Name);							
			mDesc = new StringProperty(this, Template.Description);
			if(Template.ServiceName != null)
				mSvcName = new StringProperty(this, Template.ServiceName);
			// The source template is passed as both the service and its template, so all flags
			// come from it.
			this.PopulateFlags(Template, Template);

			foreach(CustomSection cust in Template.CustomConfiguration.AllValues)
				this.mCusts.Add(new CustomSection(cust, mAdapter, this));

			this.PopulateDefaults();
			this.PopulatePropertiesCollection();
		}
		#endregion

		#region clone of AliasService

		protected internal void ProcessCopyOfService(AliasService Service, string Name)
		{
			mName = new NameProperty(this, "TemplateName", Name);
			mDesc = new StringProperty(this, Service.Description);
			// The new template's service name is the new Name, not the source service's name.
			mSvcName = new StringProperty(this, "ServiceName", Name);
			// Flags come from the service itself, with the service's template as the second
			// source.
			this.PopulateFlags(Service, Service.Template);

			// OnSaveService runs before the custom sections are read, so the copy reflects the
			// state after that step.
			Service.OnSaveService();
			foreach(CustomSection cust in Service.CustomConfiguration.AllValues)
				this.mCusts.Add(new CustomSection(cust, mAdapter, this));

			// Defaults are applied here, so the service class property is never null.
			this.PopulateDefaults();
			this.PopulatePropertiesCollection();
		}
		#endregion

		/// <summary>
		/// Populates the properties collection
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			// Only the name, description and service class go into mProps; the service name is
			// held in mSvcName alone.
			mProps.Add(mName);
			mProps.Add(mDesc);
			mProps.Add(mSvcCls);
		}

		private void PopulateDefaults()
		{
			if(mDesc == null)
				this.mDesc = new StringProperty(this, "Description", "AliasServiceTemplate");
			
			if(mSvcCls == null)
				this.mSvcCls = new ServiceClassProperty(this);
		}

		#endregion

		/// <summary>
		/// The cast throws if Service is not an AliasServiceTemplate. Properties and custom
		/// sections are cleared first so the rebuilt lists hold no earlier entries.
		/// </summary>
		public override void Overwrite(IServiceBase Service)
		{
			AliasServiceTemplate tmpl = (AliasServiceTemplate) Service;

			mProps.Clear();

			// The template keeps its own Name while taking the description, service class, service
			// name, flags and custom sections of the other template.
			mName = new NameProperty(this, "TemplateName", Name);							
			mDesc = new StringProperty(this, tmpl.Description);
			// Built from the library and class strings, so this template gets its own
			// ServiceClassProperty rather than sharing the other template's.
			mSvcCls = new ServiceClassProperty(this, tmpl.ServiceClass.Library.ValueString, tmpl.ServiceClass.Class.ValueString);
			// When the other template has no service name, this template's current mSvcName is
			// kept.
			if(tmpl.ServiceName != null)
				mSvcName = new StringProperty(this, tmpl.ServiceName);
			this.PopulateFlags(tmpl, tmpl);

			mCusts.Clear();
			foreach(CustomSection cust in tmpl.CustomConfiguration.AllValues)
				this.mCusts.Add(new CustomSection(cust, mAdapter, this));

			this.PopulatePropertiesCollection();
			this.OnInitializeService();
		}
		#region Class Properties

		/// <summary>References the template's service name which is used in the creation of services derived
		/// from the template</summary>
		/// <value>A StringProperty object</value>
		/// <remarks>This property will resolve Global Variables</remarks>
		public StringProperty ServiceName{get{return mSvcName;}}

    /// <summary>
    /// References the services class
    /// </summary>
		/// <value>A Service Class Property</value>
		public ServiceClassProperty ServiceClass{get{return mSvcCls;}}
		#endregion

		#region Internal Methods

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				// Templates not marked for export are skipped unless ExportAll is true.
				if(!ExportAll && !mExport) return;
				writer.WriteStartElement("AliasServiceTemplate");

				base.WriteAttributes(writer);
		
				mName.WriteElement(writer);
				mDesc.WriteElement(writer);
				mSvcCls.ExportXml(writer);
				// Elements are written in the order name, description, service class, service
				// name, custom configuration.
				mSvcName.WriteElement(writer);
				mCusts.ExportXml(writer, ExportAll);
			
				writer.WriteEndElement();
			}
			catch(Exception ex)
			{
				throw Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException.PopulateServiceException(mName.Value, Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.AliasService, "", "Failed to export template configuration for " + mName.Value, ex);
			}
		}
		#endregion

	}
}
