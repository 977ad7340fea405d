/*
 * Holds one publish service's settings and sends messages through its transport. The settings are
 * subject, description, schema, transform, transport name and binding, aliasing and custom
 * sections. Each of the three constructors fills them in a different way: from an XML
 * configuration reader, from a template plus a name, or from an existing service plus a new name.
 * Each then registers the properties in mProps and runs OnInitializeService. At publish time a
 * message goes through an overridable OnPublish hook, then DoPublish, which checks adapter and
 * service state, transforms, validates against the schema and sends on the named transport. Start
 * must load the schema and transform before publishing; Validate, ExportXml and
 * CheckServiceDependencies report on the same fields.
 */
using System;
using System.IO;
using System.Xml;


namespace Belnelia.EnterpriseConnect.MelneLio
{
    using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

    public class PublishService : AliasingBase
    {
        /// <summary>
        /// Each property field is replaced wholesale by ProcessConfiguration, ProcessTemplate,
        /// ProcessCopy or Overwrite, never edited in place here.
        /// </summary>
        private SubjectProperty mSubj;
        private TransformProperty mXform;
        private SchemaProperty mSchema;
        private TransportProperty mTransName;
        private TransportBindingProperty mTransBind;
        /// <summary>
        /// When false, DoPublish writes no log entries and passes false into transform, validation
        /// and subject resolution.
        /// </summary>
        private bool mCanLog = true;

        #region Internal Constructors

        // Used to Create instance from Configuration file
        protected internal PublishService(System.Xml.XmlReader reader, Adapter Adapter) : base(reader, Adapter)
        {

            // Set before any other step so that logging and property construction below already
            // see the publish service type.
            mSvcType = ServiceType.PUBLISH;
            if (mLog.IsDebugEnabled) mLog.Debug(FormatMessage("creating instance."));
            // Any exception during construction is logged and swallowed, so the caller still gets
            // an instance, possibly with unset properties.
            try
            {

                // PopulatePropertiesCollection is called inside ProcessConfiguration, so it is not
                // repeated here as in the other two constructors.
                ProcessConfiguration(reader);
                OnInitializeService();

                if (mLog.IsInfoEnabled)   mLog.Info(GetLogKey() + "Service Instance Created ");
            }
            catch (Exception e)
            {
                if (mLog.IsErrorEnabled)   mLog.Error(FormatMessage("Service created with errors."), e);
            }
        }

        // Used to Create Publish Service from Template
        protected internal PublishService(PublishServiceTemplate Template,string Name, Adapter Adapter): base((IServiceBase)Template, Adapter)
        {
            
            mSvcType = ServiceType.PUBLISH;
            if (mLog.IsDebugEnabled) mLog.Debug(FormatMessage("creating instance."));
           
            try
            {
                // The template-derived properties must exist before PopulatePropertiesCollection
                // adds them to mProps.
                ProcessTemplate(Template, Name);
                PopulatePropertiesCollection();
                OnInitializeService();

                if (mLog.IsInfoEnabled) mLog.Info(GetLogKey() + "Service Instance Created ");
            }
            catch (Exception e)
            {
                if (mLog.IsErrorEnabled)
                    mLog.Error(FormatMessage("Service created with errors."), e);
            }
        }

        // used to copy the  publish service
        protected internal PublishService(PublishService Service, string Name, Adapter Adapter) : base(Service.Template, Adapter)
        {

            mSvcType = ServiceType.PUBLISH;
            if (mLog.IsDebugEnabled) mLog.Debug(FormatMessage("creating instance."));
            try
            {
                ProcessCopy(Service, Name);
                PopulatePropertiesCollection();
                OnInitializeService();

                if (mLog.IsInfoEnabled) mLog.Info(GetLogKey() + "Service Instance Created ");
            }
            catch (Exception e)
            {
                if (mLog.IsErrorEnabled) mLog.Error(FormatMessage("Service created with errors."), e);

            }
             
        }
        #endregion

        #region Configuration 
        protected internal void ProcessConfiguration(XmlReader reader)
        {

            //applys template it should exist from service collections
            if (mTmplName != "")
                mTmpl = mAdapter.PublishServices.Templates[mTmplName];
        
            // note the process variables at this point only apply directly to the service
            // should this change then process variables need to be applied here 

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Element names are matched case-sensitively; unrecognised elements are read
                    // past without effect.
                    switch (reader.Name)
                    {
                        case "ServiceName":
                            mName = new NameProperty(this, "ServiceName", reader);

                            if (mLog.IsDebugEnabled) mLog.Debug(FormatMessage("service name is: " + mName.ValueString));
                            break;

                        case "Description":
                            mDesc = new StringProperty(this, "Description", reader);
                            break;
                        
                        case "Subject":
                            mSubj = new SubjectProperty(this, "Subject", reader);
                            
                            if (mLog.IsDebugEnabled) mLog.Debug(FormatMessage("subject is: " + mSubj.ValueString));
                            break;
                        
                        case "PubTransform":
                            mXform = new TransformProperty(this, "PubTransform", reader);
                            
                            if (mLog.IsDebugEnabled) mLog.Debug(FormatMessage("Xslt Transform is: " + mXform.ValueString));
                            break;

                        case "PubSchema":
                            mSchema = new SchemaProperty(this, "PubSchema", reader);
                            
                            if (mLog.IsDebugEnabled) mLog.Debug(FormatMessage("schema is: " + mSchema.ValueString));
                            break;
                        
                        
                        case "TransportName":
                            mTransName = new TransportProperty(this, "TransportName", reader);
                            
                            if (mLog.IsDebugEnabled) mLog.Debug(FormatMessage("transport name is: " + mTransName.ValueString));
                            break;
                        
                        case "TransportBinding":
                            // The binding receives mTransName as it is at this moment, so it only
                            // sees a transport if a TransportName element came earlier in the XML.
                            mTransBind = new TransportBindingProperty(this, "TransportBinding", mTransName, reader);
                            
                            if (mLog.IsDebugEnabled) mLog.Debug(FormatMessage("transport binding is: " + mTransBind.ValueString));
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
                    if (reader.Name == "PublishService")
                        break;
                }
            }

            // Defaults must be set before mProps is populated, or missing elements would leave
            // nulls in the properties collection.
            PopulateDefaults();
            PopulatePropertiesCollection();

        }

        // used to create a new service from the template this is 
        // not the best solution as all variables must be submited to new so just safer
        protected internal void ProcessTemplate(PublishServiceTemplate Template, string Name)
        {

            mName = new NameProperty(this, Template.ServiceName.Name, Name);
            mDesc = new StringProperty(this, Template.Description);
            // The template serves as both the flag source and the template argument.
            PopulateFlags(Template, Template);
            mSubj = new SubjectProperty(this, Template.Subject);
            mSchema = new SchemaProperty(this, Template.PublishSchema);
            mXform = new TransformProperty(this, Template.PublishTransform);
            mTransName = new TransportProperty(this, Template.TransportName);
            mTransBind = new TransportBindingProperty(this, Template.TransportBinding);

            // Aliasing and each custom section are rebuilt with this service as owner rather than
            // shared with the template.
            mAliasing = new Aliasing(Template.Aliasing, mAdapter, this);

            foreach (CustomSection sect in Template.CustomConfiguration.AllValues)
                mCusts.Add(new CustomSection(sect, mAdapter, this));
            
        }

        protected internal void ProcessCopy(PublishService Service, string Name)
        {

            // The element name is fixed to "ServiceName" here, whereas ProcessTemplate takes it
            // from the template's ServiceName property.
            mName = new NameProperty(this, "ServiceName", Name);
            mDesc = new StringProperty(this, Service.Description);
            PopulateFlags(Service, Service.Template);
            mSubj = new SubjectProperty(this, Service.Subject);
            mSchema = new SchemaProperty(this, Service.PublishSchema);
            mXform = new TransformProperty(this, Service.PublishTransform);
            mTransName = new TransportProperty(this, Service.TransportName);
            mTransBind = new TransportBindingProperty(this, Service.TransportBinding);

            mAliasing = new Aliasing(Service.Aliasing, mAdapter, this);

            // The source's save hook runs immediately before its custom sections are read, the
            // same order used in Overwrite and ExportXml.
            Service.OnSaveService();
            foreach (CustomSection sect in Service.CustomConfiguration.AllValues)
                mCusts.Add(new CustomSection(sect, mAdapter, this));

        }

        /// <summary>
        /// The order added here fixes the order of properties in mProps.
        /// </summary>
        private void PopulatePropertiesCollection()
        {
            mProps.Add(mName);
            mProps.Add(mDesc);
            mProps.Add(mSubj);
            mProps.Add(mSchema);
            mProps.Add(mXform);
            mProps.Add(mTransName);
            mProps.Add(mTransBind);
        }

        /// <summary>
        /// Only description, binding, transform, schema and aliasing get defaults; name, subject
        /// and transport name stay as read from the XML.
        /// </summary>
        private void PopulateDefaults()
        {
            if (mDesc == null)
                mDesc = new StringProperty(this, "Description", "PublishService");

            if (mTransBind == null)
                mTransBind = new TransportBindingProperty(this, "TransportBinding", mTransName, "No Transport Binding Required");

            if (mXform == null)
                mXform = new TransformProperty(this, "PubTransform");

            if (mSchema == null)
                mSchema = new SchemaProperty(this, "PubSchema");
 
            if (mAliasing == null)
                mAliasing = new Aliasing(mAdapter, this);

        }
        #endregion


        /// <summary>
        /// Copies every setting from another publish service into this one but keeps this service's
        /// current Name; the cast throws if IService is not a PublishService.
        /// </summary>
        public override void Overwrite(IServiceBase IService)
        {

            PublishService svc = (PublishService)IService;
            // mProps and mCusts are cleared before refilling so the old property objects and
            // sections are not kept alongside the new ones.
            mProps.Clear();
            mName = new NameProperty(this, "ServiceName", Name);
            mDesc = new StringProperty(this, svc.Description);
            PopulateFlags(svc, svc.Template);
            mSubj = new SubjectProperty(this, svc.Subject);
            mSchema = new SchemaProperty(this, svc.PublishSchema);
            mXform = new TransformProperty(this, svc.PublishTransform);
            mTransName = new TransportProperty(this, svc.TransportName);
            mTransBind = new TransportBindingProperty(this, svc.TransportBinding);
            mAliasing = new Aliasing(svc.Aliasing, mAdapter, this);

            svc.OnSaveService();
            mCusts.Clear();
            foreach (CustomSection sect in svc.CustomConfiguration.AllValues)
                mCusts.Add(new CustomSection(sect, mAdapter, this));
           
            PopulatePropertiesCollection();
            // Runs the initialise hook again, since every property object has been replaced.
            OnInitializeService();

        }
        #region Properties

        public SubjectProperty Subject 
        { get { return mSubj; }}
 
        public SchemaProperty PublishSchema
        { get { return mSchema; }}

        public TransformProperty PublishTransform
        { get { return mXform; }}

        public TransportProperty TransportName
        { get { return mTransName; }}

        public TransportBindingProperty TransportBinding
        { get { return mTransBind; }}

        /// <summary>
        /// Turning logging off switches schema validation off when it was on, because
        /// validation needs logging to be available.
        /// </summary>
        internal bool CanLog
        {
            get { return mCanLog; }
            set 
            {
                mCanLog = value;

                // no validation log must be available
                if (!value && mSchema.AllowValidation)
                    mSchema.AllowValidation = false;
             }
        }
        #endregion


        #region Publish Method Calls


        /// <summary>
        /// The four OnPublish overloads are empty hooks for subclasses; each runs inside the lock
        /// before the message is transformed, and the string forms can replace the message through
        /// ref.
        /// </summary>
        public virtual void OnPublish(ref string PubMsg)
        { }
        public virtual void OnPublish(string Subject,ref string PubMsg)
        { }

        public virtual void OnPublish(MemoryStream Ms)
        { }
        public virtual void OnPublish(string Subject, MemoryStream Ms)
        { }


        public void Publish(ref string PubMsg)
        {
            // Locking on the instance serialises all four Publish overloads on one service, so
            // hook, transform, validation and send never interleave for it.
            lock(this)
            {
                OnPublish(ref PubMsg);
                MemoryStream Ms = XMLServices.GetStreamFromString(ref PubMsg);
                // An empty subject is handed on to mSubj.GetSubject in DoPublish, which resolves
                // the subject actually used.
                DoPublish("", Ms);
            }
        }
        public void Publish(string Subject, ref string PubMsg)
        {
            lock (this)
            {
                OnPublish(Subject, ref PubMsg);
                // Goes through the string overload of DoPublish, which does the string-to-stream
                // conversion that the subject-less string overload does inline.
                DoPublish(Subject, ref PubMsg);
            }
        }

        public void Publish(MemoryStream Ms)
        {
            lock (this)
            {
                OnPublish(Ms);
                DoPublish("", Ms);
            }
        }
        public void Publish(string Subject, MemoryStream Ms)
        {
            lock (this)
            {
                OnPublish(Subject, Ms);
                DoPublish(Subject, Ms);
            }
        }
        #endregion

        #region Publish support Methods

        private void DoPublish(string Subject, ref string PubMsg)
        {
            // need to make sure that there is not a leading white space
            MemoryStream Ms = XMLServices.GetStreamFromString(ref PubMsg);
            DoPublish(Subject, Ms);
        }

        /// <summary>
        /// State checks come before the try block, so their ApplicationExceptions reach the caller
        /// unwrapped, while any failure in transform, validate or send is wrapped.
        /// </summary>
        private void DoPublish(string Subject, MemoryStream Ms)
        {
            if (mCanLog)
                if (mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "begin publish");

            // Publishing requires the adapter to be in the Started state; any other status is
            // logged and thrown with the status in the message.
            if (mAdapter.GetStatus() != AdapterStatus.Started)
            {
                if (mCanLog)
                    if (mLog.IsErrorEnabled) mLog.Error(GetLogKey() + "Failed to publish message. Adapter must be in the started state. Adapter State = " + mAdapter.GetStatus().ToString());
                
                throw new ApplicationException("Failed to publish message. Adapter must be in the started state. Adapter State = " + mAdapter.GetStatus().ToString());
            }

            if (!mEnabled)
            {
                if (mCanLog)
                    if (mLog.IsErrorEnabled) mLog.Error(GetLogKey() + "Failed to publish message. Service is not enabled");
                
                throw new ApplicationException("Failed to publish message. Service is not enabled");
            }
   
            try
            {
                // do transform
                 mXform.Transform(ref Ms, mCanLog);

                 //do validation
                 mSchema.SchemaValidate(Ms, mCanLog);

                 //do transport publish
                 mTransName.TransportService.Send(Ms, mSubj.GetSubject(Subject, mCanLog), mTransBind.ValueString);

                if (mCanLog)
                    if (mLog.IsInfoEnabled) mLog.Debug( GetLogKey() + "Message published");
            }
            catch (Exception err)
            {
                if (mCanLog)
                {
                    if (mLog.IsErrorEnabled)  mLog.Error(GetLogKey() + "Failed to publish the message.", err);
                    
                    // The failing message is only dumped when the stream is still readable, for
                    // example not after it has been closed.
                    if (Ms.CanRead)
                        if (mLog.IsDebugEnabled)  mLog.Debug(FormatMessage("Failed to process the message: \r\n" + XMLServices.GetXmlString(Ms)));
                }
                
                // Rethrown as a service exception carrying service name, type and configured
                // subject, with the original error inside.
                throw MelneLioServiceException.PopulateServiceException(mName.Value, ServiceType.PUBLISH, mSubj.Value, "Failed to publish the message.", err);
            }
        }
        #endregion

        #region Control Methods
        protected internal override void Start()
        {
            try
            {
                // A disabled service starts silently: no schema or transform is loaded and nothing
                // is logged.
                if (mEnabled)
                {
                    BeforeStartService();
                    // The schema and transform are loaded between the before- and after-start
                    // hooks; DoPublish relies on both being ready.
                    mSchema.LoadSchema();
                    mXform.LoadTransform();
                    AfterStartService();

                    if (mLog.IsInfoEnabled)  mLog.Info(GetLogKey() + "Service Started");
                }
            }
            catch (Exception err)
            {
                if (mLog.IsInfoEnabled)
                    mLog.Info(GetLogKey()+ "Service failed to start", err);
                
                // Start failures are logged at Info level and rethrown wrapped, with an empty
                // subject.
                throw MelneLioServiceException.PopulateServiceException(mName.ValueString, mSvcType, "", "Service failed to start.", err);
            }
        }
        

        /// <summary>
        /// Exact, case-sensitive ordinal match: for {"a","b"}, "b" returns true and "B" returns
        /// false.
        /// </summary>
        protected bool IsBindingValid(string[] Bindings, string Binding)
        {
            foreach (string bind in Bindings)
            {
                if (bind.Equals(Binding))
                    return true;
            }
            return false;
        }
        #endregion

        public override ValidationItemCollection Validate()
        {

            // The base result is not used directly; the checks below add to mErr, which is what
            // gets returned.
            base.Validate();

            // the instantiated class must match the class the template asks for
            if (mTmpl != null)
            {
                string className = ((PublishServiceTemplate)mTmpl).ServiceClass.Class.ValueString;
                // The class check is skipped when the template names no class, and the type's full
                // name must match exactly.
                if (GetType().ToString().CompareTo(className) != 0 && className != "")
                    mErr.Add(new ValidationItem(Name, ServiceType, "", ValidationItemType.Error, "Incorrect Service Class instantiated. Required = " + className + ", Actual " + GetType().ToString()));
            }

            // A transport missing from the adapter yields no item here; only an enabled service
            // with a disabled transport gets a warning.
            TransportService transport = mAdapter.TransportServices[mTransName.Value];
            if (transport != null && Enabled && !transport.Enabled)
                mErr.Add(new ValidationItem(Name, ServiceType, "", ValidationItemType.Warning, "PublishService is Enabled and the Trasport Service is Disabled"));

            mErr.AddRange(this.Aliasing.Validate());

            return mErr;
        }

        internal void ExportXml(XmlTextWriter writer, bool ExportAll)
        {

            try
            {
                // With ExportAll the save flag decides, otherwise the export flag; for example
                // ExportAll true with mSave false writes nothing.
                if ((ExportAll && mSave) || (!ExportAll && mExport))
                {
                    // Children are written in a fixed order that differs from the reading order,
                    // which ProcessConfiguration accepts because it matches elements by name.
                    writer.WriteStartElement("PublishService");

                    WriteAttributes(writer);
                    mName.WriteElement(writer);
                    mDesc.WriteElement(writer);
                    mSubj.WriteElement(writer);
                    mTransName.WriteElement(writer);
                    mTransBind.WriteElement(writer);
                    mSchema.WriteElement(writer);
                    mXform.WriteElement(writer);
                    mAliasing.ExportXml(writer, ExportAll);
                    // The save hook runs just before custom sections are written, so anything it
                    // puts there is exported.
                    OnSaveService();
                    mCusts.ExportXml(writer, ExportAll);
                    writer.WriteEndElement();

                }
            }
            catch (Exception err)
            {
                throw MelneLioServiceException.PopulateServiceException(mName.Value, ServiceType.PUBLISH, mSubj.Value, "Failed to export configuration for " + mName.ValueString, err);
            }
        }

        // the publish service has a transport dependency because it can not operate with out it transport service
        public override IServiceBase[] CheckServiceDependencies()
        {
            // Returns between zero and two dependencies, alias service first, then transport,
            // leaving out whichever is null.
            if (mAliasing.AliasService == null)

            {
                if (mTransName.TransportService == null)
                {
                    return new IServiceBase[0];
                }
                else
                {
                    return new IServiceBase[] { mTransName.TransportService };
                }

            }
            else
            {
                if (mTransName.TransportService == null)
                {
                    return new IServiceBase[] { mAliasing.AliasService };
                }
                else
                {
                    return new IServiceBase[] { mAliasing.AliasService, mTransName.TransportService };
                }
            }

        }
    }

}
