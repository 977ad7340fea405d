using System;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Class that maintains a SubscribeService template.
	/// </summary>
	public class SubscribeServiceTemplate : AliasingBase
	{
		private StringProperty			mSvcName;
		private SubjectProperty			mSubj;
		private TransformProperty		mSubXform;
		private SchemaProperty			mSubSchema;
		private TransportProperty		mTransName;
		private ServiceClassProperty	mSvcCls;


		#region Constructors

		/// <summary>
		/// Creates a Subscribe Service Template from a configuration file.
		/// </summary>
		/// <param name="reader">Xml stream reader pointing at the point in the configuration file that 
		/// defines the subscribe service template.</param>
		/// <param name="Adapter">Adapter object used to read the configuration file.</param>
		internal SubscribeServiceTemplate(XmlReader reader, Adapter Adapter) : base(reader, Adapter)
		{
			mSvcType = ServiceType.SubscribeService;

			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "creating instance.");

			try
			{
				ProcessConfiguration(reader);

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Template Instance Created ");
			}
			catch (Exception e)
			{
				// mName or mSubj can still be null here if the configuration failed before those
				// elements were read, so null is passed in its place.
				throw MelneLioServiceException.PopulateServiceException((mName == null ? null : mName.Value), ServiceType.SubscribeService, (mSubj == null ? null : mSubj.Value),
					"Failed to process configuration.", e);
			}
		}

		/// <summary>
		/// Creates a clone of the specified Service to be used as a Template or to be stored as a new Template.
		/// </summary>
		/// <param name="Template">Template SubscribeService to create a copy of.</param>
		/// <param name="Name">Name of the new Template.</param>
		/// <param name="Adapter">Adapter object.</param>
		internal protected SubscribeServiceTemplate(SubscribeServiceTemplate Template, string Name, Adapter Adapter) :
			base(Template, Adapter)
		{
			mSvcType = ServiceType.SubscribeService;

			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "creating instance.");

			try
			{
				ProcessCopyOfTemplate(Template, Name);

				OnInitializeService();

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch (Exception e)
			{
				// Unlike the configuration constructor, failures here are logged and swallowed, so
				// the caller receives a template that may be only partly populated.
				if (mLog.IsErrorEnabled)
					mLog.Error(GetLogKey() + "Service created with errors.", e);
			}
		}

		/// <summary>
		/// Creates a clone of the specified subscribe service to be used as a Template.
		/// </summary>
		/// <param name="Service">Subscribe service to create a copy of.</param>
		/// <param name="Name">Name of the new Template.</param>
		/// <param name="Adapter">Adapter object.</param>
		internal protected SubscribeServiceTemplate(SubscribeService Service, string Name, Adapter Adapter) : 
			base(Adapter)
		{
			mSvcType = ServiceType.SubscribeService;

			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "creating instance.");

			try
			{
				ProcessCopyOfService(Service, Name);

				OnInitializeService();

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch (Exception e)
			{
				if (mLog.IsErrorEnabled)
					mLog.Error(GetLogKey() + "Service created with errors.", e);
			}
		}
		#endregion


		#region Protected Methods

		/// <summary>
		/// Method that processes the creation of a Subscribe Service Template as defined by the Adapter configuration file.
		/// </summary>
		/// <param name="reader">Xml reader of the configuration file pointing at the start of the template.</param>
		internal void ProcessConfiguration(XmlReader reader)
		{
			GlobalVariableCollection glblVars = mAdapter.GlobalVariables;

			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "TemplateName":
							mName = new NameProperty(this, "TemplateName", reader);

							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "service name is: " + mName.Value);
							break;

						case "ServiceName":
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

						case "Subject":
							mSubj = new SubjectProperty(this, "Subject", reader);

							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "subject is: " + mSubj.Value);
							break;

						case "SubTransform":
							mSubXform = new TransformProperty(this, "SubTransform", reader);

							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "Xslt Transform is: " + mSubXform.Value);
							break;

						case "SubSchema":
							mSubSchema = new SchemaProperty(this, "SubSchema", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "schema is: " + mSubSchema.Value);
							break;

						case "TransportName":
							mTransName = new TransportProperty(this, "TransportName", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "transport name is: " + mTransName.Value);
							break;

						case "CustomConfiguration":
							mCusts.ImportXml(reader);
							break;

						case "Aliasing":
							mAliasing = new Aliasing(mAdapter, reader, this);
							break;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement)
				{
					// The loop stops at the template's own end tag, so the reader is left on
					// </SubscribeServiceTemplate> and the collection import resumes with the next
					// sibling; child elements not listed above are skipped.
					if (reader.Name == "SubscribeServiceTemplate")
						break;
				}
			}

			// Defaults must be filled before the property collection is built, otherwise absent
			// optional elements would add null entries to mProps.
			PopulateDefaults();
			PopulatePropertiesCollection();
		}

		/// <summary>
		/// Method that processes the creation of a Subscribe Service Template based on the specified Template.
		/// </summary>
		/// <param name="Template">Subscribe Service Template that we are making a copy of.</param>
		/// <param name="Name">Name of this Template.</param>
		internal void ProcessCopyOfTemplate(SubscribeServiceTemplate Template, string Name)
		{
			// The new name is stored as the TemplateName property, while
			// ServiceName itself is set to the new name below, so the copy never inherits the
			// source's service name.
			mName = new NameProperty(this, "TemplateName", Name);
			mDesc = new StringProperty(this, Template.Description);
			PopulateFlags(Template, Template);
			mSvcCls = new ServiceClassProperty(this, Template.ServiceClass.Library.ToString(), Template.ServiceClass.Class.ToString());
			mSvcName = new StringProperty(this, "ServiceName", Name);
			mSubj = new SubjectProperty(this, Template.Subject);
			mSubSchema = new SchemaProperty(this, Template.SubscribeSchema);
			mSubXform = new TransformProperty(this, Template.SubscribeTransform);
			mTransName = new TransportProperty(this, Template.TransportName);
			mAliasing = new Aliasing(Template.Aliasing, mAdapter, this);

			foreach (CustomSection cust in Template.CustomConfiguration.AllValues)
				this.mCusts.Add(new CustomSection(cust, this.mAdapter, this));

			PopulateDefaults();
			PopulatePropertiesCollection();
		}

		/// <summary>
		/// Method that processes the creation of a Subscribe Service Template based on the specified Subscribe Service.
		/// </summary>
		/// <param name="Service">Subscribe Service that we are making a copy of.</param>
		/// <param name="Name">Name of this Template.</param>
		internal void ProcessCopyOfService(SubscribeService Service, string Name)
		{
			mName = new NameProperty(this, "TemplateName", Name);
			mDesc = new StringProperty(this, Service.Description);
			// The service's own template is passed as the second source, so flags can come from
			// either the service or the template it was built on.
			PopulateFlags(Service, Service.Template);

			// A service with no template gets the default service class; otherwise the class
			// library and class are copied from its template, which must be a
			// SubscribeServiceTemplate or the cast throws.
			if (Service.Template == null)
			{
				mSvcCls = new ServiceClassProperty(this);
			}
			else
			{
				SubscribeServiceTemplate tempTemplate = (SubscribeServiceTemplate)Service.Template;
				mSvcCls = new ServiceClassProperty(this, tempTemplate.ServiceClass.Library.ToString(), tempTemplate.ServiceClass.Class.ToString());
			}
			mSvcName = new StringProperty(this, "ServiceName", Name);
			mSubj = new SubjectProperty(this, Service.Subject);
			mSubSchema = new SchemaProperty(this, Service.SubscribeSchema);
			mSubXform = new TransformProperty(this, Service.SubscribeTransform);
			mTransName = new TransportProperty(this, Service.TransportName);
			mAliasing = new Aliasing(Service.Aliasing, mAdapter, this);

			// The source service is told to save after its values have been copied into this
			// template.
			Service.OnSaveService();

			foreach (CustomSection cust in Service.CustomConfiguration.AllValues)
				this.mCusts.Add(new CustomSection(cust, this.mAdapter, this));

			PopulateDefaults();
			PopulatePropertiesCollection();
		}

		/// <summary>
		/// Method that populates the PropertyCollection with the Properties that comprise this Subscribe Service Template.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			// The properties are added in this order; each must be non-null by now, which
			// PopulateDefaults ensures for the optional ones.
			mProps.Add(mName);
			mProps.Add(mSvcName);
			mProps.Add(mDesc);
			mProps.Add(mSvcCls);
			mProps.Add(mTransName);
			mProps.Add(mSubj);
			mProps.Add(mSubSchema);
			mProps.Add(mSubXform);
		}

		/// <summary>
		/// Method to populate any Properties that were not explicitly defined with their default values.
		/// </summary>
		private void PopulateDefaults()
		{
			// Subject, ServiceName and TransportName get no default, so a configuration missing
			// them leaves those fields null and later export fails on them.
			if (mDesc == null)
				mDesc = new StringProperty(this, "Description", "SubscribeServiceTemplate");

			if (mSvcCls == null)
				mSvcCls = new ServiceClassProperty(this);

			if (mSubXform == null)
				mSubXform = new TransformProperty(this, "SubTransform");

			if (mSubSchema == null)
				mSubSchema = new SchemaProperty(this, "SubSchema");

			if (mAliasing == null)
				mAliasing = new Aliasing(mAdapter, this);
		}

		#endregion


		#region Public and Internal Methods

		/// <summary>
		/// Method to replace the current service with a new one.
		/// </summary>
		/// <param name="Service">New service object to replace the existing one.</param>
		public override void Overwrite(IServiceBase Service)
		{
			SubscribeServiceTemplate svc = (SubscribeServiceTemplate)Service;

			// The current name is kept; only the contents are replaced by those of the given
			// service, which must be a SubscribeServiceTemplate or the cast throws.
			mName = new NameProperty(this, "TemplateName", this.Name);
			mDesc = new StringProperty(this, svc.Description);
			// mProps is emptied first because PopulatePropertiesCollection only appends; without
			// this every overwrite would add duplicate entries.
			mProps.Clear();

			mSvcCls = new ServiceClassProperty(this, svc.ServiceClass.Library.ValueString, svc.ServiceClass.Class.ValueString);
			mSvcName = new StringProperty(this, "ServiceName", Name);
			PopulateFlags(svc, svc);

			mSvcName = new StringProperty(this, "ServiceName", Name);
			mSubj = new SubjectProperty(this, svc.Subject);
			mSubSchema = new SchemaProperty(this, svc.SubscribeSchema);
			mSubXform = new TransformProperty(this, svc.SubscribeTransform);
			mTransName = new TransportProperty(this, svc.TransportName);
			mAliasing = new Aliasing(svc.Aliasing, mAdapter, this);

			// Custom sections are cleared for the same reason, so the result holds only the
			// sections of the given service.
			mCusts.Clear();
			foreach (CustomSection cust in svc.CustomConfiguration.AllValues)
				this.mCusts.Add(new CustomSection(cust, this.mAdapter, this));

			// PopulateDefaults is not called here, so every property comes from the given service
			// and none is defaulted.
			PopulatePropertiesCollection();

			OnInitializeService();
		}

		/// <summary>
		/// Read-Only property that gets the Name property for the SubscribeService.
		/// </summary>
		public StringProperty ServiceName { get { return mSvcName; } }

		/// <summary>
		/// Read-Only property that gets the ServiceClass property for the SubscribeService.
		/// </summary>
		public ServiceClassProperty ServiceClass { get { return mSvcCls; } }

		/// <summary>
		/// Read-Only property that gets the Subject property for the SubscribeService.
		/// </summary>
		public SubjectProperty Subject { get { return mSubj; } }

		/// <summary>
		/// Read-Only property that gets the Subscribe Schema property for the SubscribeService.
		/// </summary>
		public SchemaProperty SubscribeSchema { get { return mSubSchema; } }

		/// <summary>
		/// Read-Only property that gets the SubscribeTransform property for the SubscribeService.
		/// </summary>
		public TransformProperty SubscribeTransform { get { return mSubXform; } }

		/// <summary>
		/// Read-Only property that gets the TransportName property for the SubscribeService.
		/// </summary>
		public TransportProperty TransportName { get { return mTransName; } }

		#endregion


		#region Methods from IServiceBase

		/// <summary>
		/// Method that exports configuration that created this Subscribe Service Template to an Xml stream.
		/// </summary>
		/// <param name="writer">Xml stream writer object to write to.</param>
		/// <param name="ExportAll">Flag specifying whether to export configuration that was defined as default.</param>
		/// <remarks>This method required a complete start and end block.</remarks>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				// A template marked as not exported is written only when ExportAll is set.
				if (ExportAll || mExport)
				{
					writer.WriteStartElement("SubscribeServiceTemplate");

					WriteAttributes(writer);
					// Elements are written in the same order the reader accepts them; the reader
					// matches by name, so order only matters for readability of the output.
					mName.WriteElement(writer);				// export TemplateName

					mDesc.WriteElement(writer);				// export Description
					mSvcCls.ExportXml(writer);				// export ServiceClass
					mSvcName.WriteElement(writer);			// export ServiceName
					mSubj.WriteElement(writer);				// export Subject
					mTransName.WriteElement(writer);		// export TransportName
					mSubSchema.WriteElement(writer);		// export SubscribeSchema
					mSubXform.WriteElement(writer);			// export SubscribeTransform
					mAliasing.ExportXml(writer, ExportAll);	// export Aliasing
					mCusts.ExportXml(writer, ExportAll);
					writer.WriteEndElement();				// export </SubscribeServiceTemplate>
				}
			}
			catch (Exception e)
			{
				throw MelneLioServiceException.PopulateServiceException(mName.Value, ServiceType.SubscribeService, mSubj.Value,
					"Failed to export configuration for " + mName.ValueString, e);
			}
		}

		#endregion


		#region Methods from IDependencies

		/// <summary>
		/// Method to check to see if this Service has any of its dependent parts missing.
		/// </summary>
		/// <returns>Array of any Services that could not be found.</returns>
		public override IServiceBase[] CheckServiceDependencies()
		{
			// Returns only the dependencies that are set: an empty array when neither aliasing nor
			// transport service exists, otherwise one or two entries with the alias service first.
			if (mAliasing.AliasService == null)
			{
				if (mTransName == null || mTransName.TransportService == null)
				{
					return new IServiceBase[0];
				}

				return new IServiceBase[1] { mTransName.TransportService };
			}
			else
			{
				if (mTransName == null || mTransName.TransportService == null)
				{
					return new IServiceBase[1] { mAliasing.AliasService };
				}

				return new IServiceBase[2] { mAliasing.AliasService, mTransName.TransportService };
			}
		}
		#endregion
	} // End Subscribe Service Template Class

	/// <summary>
	/// Collection of Subscribe Service Templates, keyed by the name of each template.
	/// </summary>
	public class SubscribeServiceTemplateCollection : ServiceBaseCollection
	{
		#region Constructors
		/// <summary>
		/// SubscribeServiceTemplateCollection constructor.
		/// </summary>
		internal SubscribeServiceTemplateCollection(Adapter Adapter) : base(Adapter)
		{
			// Set the name and description of this collection
			mName = "SubscribeServiceTemplates";
			mDesc = "Subscribe Service Templates Collection";

			// add the collection to the AllCollections collection
			mAdapter.AllCollections.Add(this);
		}
		#endregion

		#region Indexing

		/// <summary>
		/// Property Accessor method to get a particular SubscribeServiceTemplate by index.
		/// </summary>
		/// <param name="index">The index entry of the SubscribeServiceTemplate to get.</param>
		/// <returns>The SubscribeServiceTemplate.</returns>
		public SubscribeServiceTemplate this[int index] { get { return (SubscribeServiceTemplate)BaseGet(index); } }
		/// <summary>
		/// Property Accessor method to get a particular SubscribeServiceTemplate by name.
		/// </summary>
		/// <param name="key">The name of the SubscribeServiceTemplate to get.</param>
		/// <returns>The SubscribeServiceTemplate.</returns>
		public SubscribeServiceTemplate this[string key] { get { return (SubscribeServiceTemplate)BaseGet(key); } }

		/// <summary>
		/// Templates in this collection report the SubscribeService type, the same as the services
		/// they are built from.
		/// </summary>
		public override ServiceType ServiceType { get { return ServiceType.SubscribeService; } }
		#endregion

		#region Public and Internal Methods
		/// <summary>
		/// Adds the specified SubscribeServiceTemplate to the SubscribeServiceTemplateCollection.
		/// </summary>
		/// <param name="value">The SubscribeServiceTemplate object to add to the collection.</param>
		internal void Add(SubscribeServiceTemplate value)
		{
			// Names must be unique; a second template with the same name is rejected rather than
			// replacing the first.
			if (this.Contains(value.Name))
				throw new System.SystemException("Entry already exists in Collection.");

			BaseAdd(value.Name, value);
		}

		/// <summary>
		/// Method to add a new Subscribe service to this collection.
		/// </summary>
		/// <param name="value">Subscribe service to add.</param>
		/// <param name="Name">Name of the service (cannot be the same as a service already in the collection).</param>
		/// <returns>Subscribe Service Template object created.</returns>
		public override IServiceBase Add(IServiceBase value, string Name)
		{
			return Add((SubscribeService)value, Name);
		}
		/// <summary>
		/// Method to add a new Subscribe service to this collection.
		/// </summary>
		/// <param name="value">Subscribe service to add.</param>
		/// <param name="Name">Name of the service (cannot be the same as a service already in the collection).</param>
		/// <returns>Subscribe Service Template object created.</returns>
		public SubscribeServiceTemplate Add(SubscribeService value, string Name)
		{
			if (value == null)
				throw new SystemException("Must supply a service to create the template from");

			// Global variables are replaced in the name before the template is built.
			Name = mAdapter.GlobalVariables.ReplaceVariables(Name);
			SubscribeServiceTemplate newService = new SubscribeServiceTemplate(value, Name, mAdapter);
			Add(newService);
			mAdapter.SetServiceAdded(newService, this);
			return newService;
		}

		/// <summary>
		/// Method to create a copy of the specified SubscribeServiceTemplate in this collection.
		/// </summary>
		/// <param name="CopyThis">If SubscribeServiceTemplate to copy.</param>
		/// <param name="NewName">If the new SubscribeServiceTemplate to create.</param>
		/// <returns>Reference to the new SubscribeServiceTemplate.</returns>
		public override IServiceBase Copy(IServiceBase CopyThis, string NewName)
		{
			return Copy((SubscribeServiceTemplate)CopyThis, NewName);
		}
		///<summary>
		/// Method to create a copy of the specified SubscribeServiceTemplate in this collection.
		///</summary>
		///<param name="CopyThis">If SubscribeServiceTemplate to copy.</param>
		///<param name="NewName">If the new SubscribeServiceTemplate to create.</param>
		///<returns>Reference to the new SubscribeServiceTemplate.</returns>
		public virtual SubscribeServiceTemplate Copy(SubscribeServiceTemplate CopyThis, string NewName)
		{
			// The source template's configuration is checked before copying; the copy then gets
			// its own name and is registered with the adapter.
			CopyThis.CheckCopyConfiguration(true);
			SubscribeServiceTemplate newService = new SubscribeServiceTemplate(CopyThis, NewName, mAdapter);
			Add(newService);
			mAdapter.SetServiceAdded(newService, this);
			return newService;
		}

		///<summary>
		/// Method to clear the SubscribeServiceTemplate Collection.
		///</summary>
		internal void Clear()
		{
			BaseClear();
		}

		/// <summary>
		/// Method to import configuration from an XmlStream.
		/// </summary>
		/// <param name="reader">Pointer to the Xml stream to read.</param>
		internal void ImportXml(XmlReader reader)
		{
			SubscribeServiceTemplate newService;

			// An empty <SubscribeServiceTemplates/> element has no children and no end tag, so
			// reading on would consume the following sibling elements.
			if (reader.IsEmptyElement)
				return;

			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					if (reader.Name == "SubscribeServiceTemplate")
					{
						newService = new SubscribeServiceTemplate(reader, mAdapter);
						// ImportCheck may return null, in which case the template read from XML is
						// not added.
						newService = (SubscribeServiceTemplate)ImportCheck(newService);
						// BaseAdd is used directly here, bypassing the duplicate-name check done
						// in Add.
						if (newService != null) BaseAdd(newService.Name, newService);
						newService = null;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement)
				{
					// Reading stops at the collection's own end tag so the outer import can
					// continue from there.
					if (reader.Name == "SubscribeServiceTemplates")
						break;
				}
			}
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			// An empty collection writes nothing at all, not even an empty element, which the
			// importer handles by the element simply being absent.
			if (Count > 0)
			{
				writer.WriteStartElement("SubscribeServiceTemplates");

				foreach (SubscribeServiceTemplate innerSvc in AllValues)
					innerSvc.ExportXml(writer, ExportAll);

				writer.WriteEndElement();
			}
		}
		#endregion
	}
}
