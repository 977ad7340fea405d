/*
 * Builds a request-service template in one of three ways: by parsing a RequestServiceTemplate XML
 * element, by cloning another template, or by copying an existing RequestService. Every path, and
 * Overwrite, assigns the same property fields and then registers them in mProps through
 * PopulatePropertiesCollection. Only the XML path runs PopulateDefaults first, to fill in optional
 * values the element left out. ExportXml writes the fields back in a fixed element order, and
 * CheckServiceDependencies reports the alias and transport services the template points at.
 */
using System;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using log4net.Config;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Summary description for RequestServiceTemplate.
	/// </summary>
	public class RequestServiceTemplate:AliasingBase
	{
		/// <summary>
		/// Each configuration field is reassigned with objects owned by this instance on every
		/// construction path and in Overwrite, so a template never keeps property objects from the
		/// one it was built from.
		/// </summary>
		private StringProperty mSvcName;
		private SubjectProperty mSubj;
		private TransformProperty mReqXform;
		private SchemaProperty mReqSchema;
		private TransformProperty mRespXform;
		private SchemaProperty mRespSchema;
		private TransportProperty mTransName;
		private TransportBindingProperty mTransBind;
		/// <summary>
		/// Timeout is a quantity whose type and units default to Time and Seconds; when the XML
		/// omits it, PopulateDefaults sets 1.0 seconds.
		/// </summary>
		private DoubleProperty mTimeout;
		private ServiceClassProperty mSvcCls;

		/// <summary>
		/// Builds the template from XML; by the time ProcessConfiguration returns, the reader sits
		/// on the template's end tag, ready for the enclosing collection loop.
		/// </summary>
		internal RequestServiceTemplate(XmlReader reader, Adapter Adapter):base(reader, Adapter)
		{ 
			mSvcType	=ServiceType.RequestServiceTemplate;

			if(mLog.IsDebugEnabled == true)
			{
				mLog.Debug(GetLogKey()+"creating instance.");
			}

			// Any failure while parsing is rethrown as a service exception carrying whatever name
			// and subject were read before the failure.
			try
			{
				ProcessConfiguration(reader);
				if(mLog.IsInfoEnabled == true)
				{
					mLog.Info(GetLogKey()+"Service Template Instance Created ");
				}
			}
			catch(Exception exc)
			{
				// If the element fails before TemplateName or Subject has been read, mName or
				// mSubj is still null here, so null is passed in its place.
				throw MelneLioServiceException.PopulateServiceException((mName == null ? null : mName.Value), ServiceType.RequestService, (mSubj == null ? null : mSubj.Value), "Failed to process configuration.", exc);
			}
		}

		/// <summary>
		/// Clones another template under a new name; errors are logged rather than thrown, so the
		/// caller can receive a partly built template.
		/// </summary>
		protected internal RequestServiceTemplate(RequestServiceTemplate Template, string Name, Adapter Adapter):base(Template, Adapter)
		{
			mSvcType	= ServiceType.RequestServiceTemplate;
			if(mLog.IsDebugEnabled == true)
			{
				mLog.Debug(GetLogKey()+"creating instance.");
			}
			// The copy must finish before OnInitializeService runs, so initialization sees the new
			// property objects.
			try
			{
				ProcessCopyFromTemplate(Template, Name);
				OnInitializeService();
				if(mLog.IsInfoEnabled == true)
				{
					mLog.Info(GetLogKey()+"Service Instance Created ");
				}
			}
			catch(Exception exc)
			{
				if(mLog.IsErrorEnabled == true)
				{
					mLog.Error(GetLogKey()+"Service created with errors.", exc);
				}
			}
		}

		/// <summary>
		/// Builds a template from a running request service; unlike the clone constructor, only the
		/// adapter is passed to the base, and errors are again logged, not thrown.
		/// </summary>
		protected internal RequestServiceTemplate(RequestService Service, string Name, Adapter Adapter):base(Adapter)
		{
			mSvcType	=ServiceType.RequestServiceTemplate;
			if(mLog.IsDebugEnabled == true)
			{
				mLog.Debug(GetLogKey()+"creating instance.");
			}
			try
			{
                ProcessCopyFromService(Service, Name);
                OnInitializeService();
				if(mLog.IsInfoEnabled == true)
				{
					mLog.Info(GetLogKey()+"Service Instance Created ");
				}
			}
			catch(Exception exc)
			{
				if(mLog.IsErrorEnabled == true)
				{
					mLog.Error(GetLogKey()+"Service created with errors.", exc);
				}
			}
		}

        /// <summary>
        /// Reads child elements until the RequestServiceTemplate end tag. Unknown elements are
        /// skipped, and a repeated element replaces the earlier value.
        /// </summary>
        internal void ProcessConfiguration(System.Xml.XmlReader reader)
        {
            GlobalVariableCollection globals = mAdapter.GlobalVariables;
            while (reader.Read() == true)
            {
                // Only start tags are matched by name; end tags of child elements fall through
                // because only the template's own end tag stops the loop.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "TemplateName":	//required
                            mName = new NameProperty(this, "TemplateName", reader);
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(GetLogKey() + "service name is: " + mName.Value);
                            }
                            break;
                        case "ServiceName":
                            mSvcName = new StringProperty(this, "ServiceName", reader);
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(GetLogKey() + "service name is: " + mSvcName.Value);
                            }
                            break;
                        case "Description":
                            mDesc = new StringProperty(this, "Description", reader);
                            break;
                        case "ServiceClass":
                            mSvcCls = new ServiceClassProperty(this, reader);
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(GetLogKey() + "service name is: " + mSvcCls.ValueString);
                            }
                            break;
                        case "Subject":			//required
                            mSubj = new SubjectProperty(this, "Subject", reader);
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(GetLogKey() + "request subject is: " + mSubj.ValueString);
                            }
                            break;
                        case "ReqTransform":
                            mReqXform = new TransformProperty(this, "ReqTransform", reader);
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(GetLogKey() + "request Xslt Transform is: " + mReqXform.ValueString);
                            }
                            break;
                        case "ReqSchema":
                            mReqSchema = new SchemaProperty(this, "ReqSchema", reader);
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(GetLogKey() + "request schema is: " + mReqSchema.Value);
                            }
                            break;
                        case "RespTransform":
                            mRespXform = new TransformProperty(this, "RespTransform", reader);
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(GetLogKey() + "response Xslt Transform is: " + mRespXform.ValueString);
                            }
                            break;
                        case "RespSchema":		//required
                            mRespSchema = new SchemaProperty(this, "RespSchema", reader);
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(GetLogKey() + "response schema is: " + mRespSchema.ValueString);
                            }
                            break;
                        case "Timeout":
                            mTimeout = new DoubleProperty(this, "Timeout", reader);
                            // Quantity type and units default to Time and Seconds here, as on
                            // every other path that builds mTimeout.
                            mTimeout.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(GetLogKey() + "timeout is: " + mTimeout.ValueString);
                            }
                            break;
                        case "TransportName":		//required
                            mTransName = new TransportProperty(this, "TransportName", reader);
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(GetLogKey() + "transport name is: " + mTransName.ValueString);
                            }
                            break;
                        case "TransportBinding":
                            // The binding is tied to whatever mTransName holds at this moment, so
                            // TransportName must come before TransportBinding in the XML for the
                            // binding to see its transport; otherwise it receives null or an
                            // earlier value.
                            mTransBind = new TransportBindingProperty(this, "TransportBinding", mTransName, reader);
                            if (mLog.IsDebugEnabled == true)
                            {
                                mLog.Debug(FormatMessage("transport binding is: " + mTransBind.ValueString));
                            }
                            break;
                        case "CustomConfiguration":
                            // Custom sections are imported into the existing mCusts collection
                            // rather than a new one.
                            mCusts.ImportXml(reader);
                            break;
                        case "Aliasing":
                            mAliasing = new Aliasing(mAdapter, reader, this);
                            break;

                    }
                }
                else if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    // Breaking here leaves the reader on this end tag, so the collection's own
                    // loop resumes after this template rather than reading into the next one.
                    if (reader.Name == "RequestServiceTemplate")
                    {
                        break;
                    }
                }
            }

            // Defaults must be filled before registration so that the defaulted objects, not
            // nulls, are the ones added to mProps.
            PopulateDefaults();
            PopulatePropertiesCollection();
        }

        /// <summary>
        /// Clones every property of the source template; the new template shares no property
        /// objects with it. The name is written under the TemplateName element.
        /// </summary>
        internal void ProcessCopyFromTemplate(RequestServiceTemplate Template, string Name)
        {
            mName = new NameProperty(this, "TemplateName", Name);
            mDesc = new StringProperty(this, Template.Description);
            // The same template serves as both arguments here, while ProcessCopyFromService passes
            // the service and its template separately.
            PopulateFlags(Template, Template);
            // The service class is rebuilt from the string forms of the source's library and
            // class, not shared.
            mSvcCls = new ServiceClassProperty(this, Template.ServiceClass.Library.ToString(), Template.ServiceClass.Class.ToString());
            // ServiceName takes the new template name instead of the source's ServiceName value.
            mSvcName = new StringProperty(this, "ServiceName", Name);
            mSubj = new SubjectProperty(this, Template.RequestSubject);
            mReqSchema = new SchemaProperty(this, Template.RequestSchema);
            mReqXform = new TransformProperty(this, Template.RequestTransform);
            mRespSchema = new SchemaProperty(this, Template.ResponseSchema);
            mRespXform = new TransformProperty(this, Template.ResponseTransform);
            mTransName = new TransportProperty(this, Template.TransportName);
            mTransBind = new TransportBindingProperty(this, Template.TransportBinding);
            mTimeout = new DoubleProperty(this, Template.Timeout);
	
            mTimeout.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
            mAliasing = new Aliasing(Template.Aliasing, mAdapter, this);

            // Each custom section is cloned with this template as its owner, so later edits do not
            // reach the source template.
            foreach (CustomSection section in Template.CustomConfiguration.AllValues)
            {
                mCusts.Add(new CustomSection(section, mAdapter, this));
            }
            PopulatePropertiesCollection();
        }

        /// <summary>
        /// Builds the template's configuration from an existing request service; the service itself
        /// is read but not replaced.
        /// </summary>
        internal void ProcessCopyFromService(RequestService Service, string Name)
        {
            mName = new NameProperty(this, "TemplateName", Name);
            mDesc = new StringProperty(this, Service.Description);
            PopulateFlags(Service, Service.Template);


            // A service with no template gets a default service class. Otherwise the class comes
            // from the service's template, and the cast throws InvalidCastException if that
            // template is not a RequestServiceTemplate.
            if (Service.Template == null)
            {
                mSvcCls = new ServiceClassProperty(this);
            }
            else
            {
                RequestServiceTemplate temp = (RequestServiceTemplate)Service.Template;
                mSvcCls = new ServiceClassProperty(this, temp.ServiceClass.Library.ToString(), temp.ServiceClass.Class.ToString());
            }

            // As with a clone, ServiceName takes the new template name rather than the service's
            // own name.
            mSvcName = new StringProperty(this, "ServiceName", Name);
            mSubj = new SubjectProperty(this, Service.RequestSubject);
            mReqSchema = new SchemaProperty(this, Service.RequestSchema);
            mReqXform = new TransformProperty(this, Service.RequestTransform);
            mRespSchema = new SchemaProperty(this, Service.ResponseSchema);
            mRespXform = new TransformProperty(this, Service.ResponseTransform);
            mTransName = new TransportProperty(this, Service.TransportName);
            mTransBind = new TransportBindingProperty(this, Service.TransportBinding);
            mTimeout = new DoubleProperty(this, Service.Timeout);

            mTimeout.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
            mAliasing = new Aliasing(Service.Aliasing, mAdapter, this);

            // OnSaveService is called on the source service after its property values have been
            // copied and before its custom sections are cloned.
            Service.OnSaveService();

            foreach (CustomSection section in Service.CustomConfiguration.AllValues)
            {
                mCusts.Add(new CustomSection(section, mAdapter, this));
            }

            PopulatePropertiesCollection();
        }

		/// <summary>
		/// Adds the twelve property fields to mProps in a fixed order; aliasing and custom sections
		/// are not included. It does not clear mProps first, so a second call without a Clear would
		/// add duplicates, which is why Overwrite clears before calling it.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			//add the properties to the properties collection

			mProps.Add(mName);
			mProps.Add(mDesc);
			mProps.Add(mSvcName);
			mProps.Add(mSvcCls);
			mProps.Add(mSubj);
			mProps.Add(mReqXform);
			mProps.Add(mReqSchema);
			mProps.Add(mRespXform);
			mProps.Add(mRespSchema);
			mProps.Add(mTimeout);
			mProps.Add(mTransName);
			mProps.Add(mTransBind);
		}

		/// <summary>
		/// Fills in only the optional items. TemplateName, ServiceName, Subject and TransportName
		/// get no default and stay null if the XML omitted them.
		/// </summary>
		private void PopulateDefaults()
		{
			//post process to fill in anything with default values
			if(mDesc == null)
			{
				mDesc = new StringProperty(this, "Description", "RequestServiceTemplate");
			}
			if(mTransBind == null)
			{
				// The default binding is built against the transport read so far, which by now is
				// the final mTransName, with the value "PublishService".
				mTransBind = new TransportBindingProperty(this, "TransportBinding", mTransName, "PublishService");
			}
			if (mSvcCls == null)
			{
				mSvcCls = new ServiceClassProperty(this);
			}
			if(mReqXform == null)
			{
				mReqXform = new TransformProperty(this, "ReqTransform");
			}
			if(mReqSchema == null)
			{
				mReqSchema = new SchemaProperty(this, "ReqSchema");
			}
			if(mRespXform == null)
			{
				mRespXform = new TransformProperty(this, "RespTransform");
			}
			if(mRespSchema == null)
			{
				mRespSchema = new SchemaProperty(this, "RespSchema");
			}
			if(mTimeout == null)
			{
				// The default timeout is 1.0 in Time/Seconds, matching the units set on parsed or
				// copied timeouts.
				mTimeout = new DoubleProperty(this, "Timeout", 1.0, "Time", "Seconds");
			}
			if (mAliasing == null)
			{
				mAliasing = new Aliasing(mAdapter, this);
			}
		}

		/// <summary>
		/// Replaces every setting with copies from another RequestServiceTemplate while keeping
		/// this template's own name. Passing a different service type throws InvalidCastException
		/// at the cast.
		/// </summary>
		public override void Overwrite(IServiceBase Service)
		{
			RequestServiceTemplate source = (RequestServiceTemplate)Service;
			// Name is read before mName is replaced, so the new NameProperty keeps the current
			// template name, and ServiceName below is set to that same name.
			mName = new NameProperty(this, "TemplateName", Name);
			mDesc = new StringProperty(this, source.Description);
			// mProps is cleared so the PopulatePropertiesCollection call at the end registers the
			// new objects without leaving the old ones in place.
			mProps.Clear();
			// Uses ValueString here, where the copy paths use ToString, to rebuild the service
			// class from the source's library and class.
			mSvcCls = new ServiceClassProperty(this, source.ServiceClass.Library.ValueString, source.ServiceClass.Class.ValueString);
			mSvcName = new StringProperty(this, "ServiceName", Name);
			PopulateFlags(source, source);
			mSubj = new SubjectProperty(this, source.RequestSubject);
			mReqSchema = new SchemaProperty(this, source.RequestSchema);
			mReqXform = new TransformProperty(this, source.RequestTransform);
			mRespSchema = new SchemaProperty(this, source.ResponseSchema);
			mRespXform = new TransformProperty(this, source.ResponseTransform);
			mTransName = new TransportProperty(this, source.TransportName);
			mTransBind = new TransportBindingProperty(this, source.TransportBinding);
			mTimeout = new DoubleProperty(this, source.Timeout);

			mTimeout.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
			mAliasing = new Aliasing(source.Aliasing, mAdapter, this);

			// Existing custom sections are dropped before the source's sections are cloned in, so
			// the result mirrors the source's set.
			mCusts.Clear();
			foreach (CustomSection section in source.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(section, mAdapter, this));
			}

			PopulatePropertiesCollection();
			// Reinitializes after all fields and mProps are rebuilt, the same final step as the
			// copy constructors.
			OnInitializeService();
		}
		
		/// <summary>
        /// The ServiceClass describes the infrastructure of a service
        /// </summary>
        public ServiceClassProperty ServiceClass => mSvcCls;

        /// <summary>
        /// The ServiceName is the name used by the Adapter infrastructure to identify
        /// this service.
        /// </summary>
        public StringProperty ServiceName => mSvcName;

        /// <summary>
        /// The RequestSubject is the subject name that will be published to the bus.
        /// </summary>
        public SubjectProperty RequestSubject => mSubj;

        /// <summary>
        /// The RequestSchema defines the request or input schema.
        /// The RequestSchema is an XML file with the syntax as described in XML Schema Part 0: Primer"
        /// http://www.w3.org/TR/xmlschema-0/
        /// </summary>
        public SchemaProperty RequestSchema => mReqSchema;

        /// <summary>
        /// The RequestTransform defines the request transformation.  This is an XML style sheet to be 
        /// applied to messages published to this request service.
        /// </summary>
        public TransformProperty RequestTransform => mReqXform;

        /// <summary>
        /// The ResponseSchema defines the response or output schema
        /// which is returned from the request.
        /// </summary>
        public SchemaProperty ResponseSchema => mRespSchema;

        /// <summary>
        /// The ResponseTransform defines the request's response transformation.  This is an XML style
        /// sheet to be applied to messages published to this request service response.
        /// </summary>
        public TransformProperty ResponseTransform => mRespXform;

        /// <summary>
        /// The TransportName is the name of the transport bound to this service.
        /// This relationship determines which instance of the transport that this service will be communicating with
        /// </summary>
        public TransportProperty TransportName => mTransName;

        /// <summary>
        /// The Transport binding is the transport class specific settings that have been applied to this service
        /// </summary>
        public TransportBindingProperty TransportBinding => mTransBind;

        /// <summary>
        /// The Timeout describes how long to wait for a response on this service.
        /// </summary>
        public DoubleProperty Timeout => mTimeout;

        /// <summary>
        /// Method to export the xml definition for this service to an XmlTextWriter.
        /// </summary>
        /// <param name="writer">XmlTextWriter</param>
        /// <param name="ExportAll">boolean</param>
        internal void ExportXml(XmlTextWriter writer, bool ExportAll)
        {
            // Writes nothing unless ExportAll is set or this template's mExport flag is true. A
            // failure is rethrown as a service exception naming the template and subject.
            try
            {
                if ((ExportAll == true) || (mExport == true))
                {
                    writer.WriteStartElement("RequestServiceTemplate");

                    WriteAttributes(writer);

                    // Child elements are written in this fixed order: name, description, service
                    // class, service name, subject, transport name and binding, request schema and
                    // transform, response schema and transform, timeout, aliasing, then custom
                    // sections.
                    mName.WriteElement(writer);

                    mDesc.WriteElement(writer);

                    mSvcCls.ExportXml(writer);

                    mSvcName.WriteElement(writer);

                    mSubj.WriteElement(writer);

                    mTransName.WriteElement(writer);
                    mTransBind.WriteElement(writer);

                    mReqSchema.WriteElement(writer);
                    mReqXform.WriteElement(writer);

                    mRespSchema.WriteElement(writer);
                    mRespXform.WriteElement(writer);

                    mTimeout.WriteElement(writer);

                    // ExportAll is passed on so aliasing and custom sections apply the same export
                    // rule as the template.
                    mAliasing.ExportXml(writer, ExportAll);

                    mCusts.ExportXml(writer, ExportAll);

                    writer.WriteEndElement();	//RequestServiceTemplate
                }
            }
            catch (System.Exception exc)
            {
                throw MelneLioServiceException.PopulateServiceException(this.mName.Value, ServiceType.RequestServiceTemplate, this.mSubj.Value, "Failed to export template configuration for " + this.mName.ValueString, exc);
            }
        }

		/// <summary>
		/// Returns the services this template depends on, alias first: an empty array when there
		/// are neither, one element when only one is set, and two elements as alias then transport
		/// when both are set.
		/// </summary>
		public override IServiceBase[] CheckServiceDependencies()
		{
			if(mAliasing.AliasService == null)
			{
				if(mTransName.TransportService == null)
				{
					return new IServiceBase[0];
				}
				return new IServiceBase [] {mTransName.TransportService};
			}
			else
			{
				if(mTransName.TransportService == null)
				{
					return new IServiceBase [] {mAliasing.AliasService};
				}
				else
				{
					return new IServiceBase [] {mAliasing.AliasService, mTransName.TransportService};
				}
			}
		}
	}
}
