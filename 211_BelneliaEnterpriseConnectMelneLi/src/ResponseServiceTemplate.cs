/*
 * Holds the configuration of a response service template, a list of such templates, and the
 * schema-file property those templates use. A template is built in one of three ways: read from
 * XML through ProcessConfiguration, copied from another template, or copied from a live
 * ResponseService. Each way fills the same property fields and then registers them in mProps. The
 * collection reads and writes the "ResponseServiceTemplates" XML block, turns services into
 * templates and copies templates under new names, and rejects duplicate names. SchemaProperty
 * keeps a raw path and a resolved path with global variables replaced, plus a validation flag that
 * is created once.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class ResponseServiceTemplate : AliasingBase
	{
		/// <summary>
		/// Each property field is created by whichever build path runs;
		/// PopulatePropertiesCollection adds all of them to mProps, so they must be assigned before
		/// it is called.
		/// </summary>
		StringProperty	mSvcName;
		SubjectProperty	mSubj;
		TransformProperty	mReqXform;
		SchemaProperty	mReqSchema;
		TransformProperty	mRespXform;
		SchemaProperty	mRespSchema;
		TransportProperty	mTransName;
		ServiceClassProperty	mSvcCls;


		/// <summary>
		/// Parses the XML element under the reader; any failure is rethrown as a service exception
		/// that carries the template name and subject if they were read before the error, or null
		/// and an empty subject if not.
		/// </summary>
		internal ResponseServiceTemplate(XmlReader reader, Adapter Adapter) : base(reader, Adapter)
		{
			mSvcType = ServiceType.ResponseTemplate;
			if (mLog.IsDebugEnabled) {
				mLog.Debug (GetLogKey() + "creating instance.");
			}
			try {
				ProcessConfiguration(reader);
				if (mLog.IsInfoEnabled) {
					mLog.Info (GetLogKey() + "Service Template Instance Created ");
				}
			} catch (Exception e) {
				throw MelneLioServiceException.PopulateServiceException( (mName == null ? null : mName.Value),
																		ServiceType.ResponseTemplate,
																		(mSubj == null ? "" : mSubj.Value),
																		"Failed to process configuration.",
																		e);
			}
		}


		/// <summary>
		/// Copy constructor used by the collection's Copy; unlike the XML constructor, errors are
		/// only logged, so the new object is still returned even if it is partly populated.
		/// </summary>
		protected internal ResponseServiceTemplate(ResponseServiceTemplate Template, string Name,Adapter Adapter)
																: base(Template, Adapter)
		{	
			mSvcType = ServiceType.ResponseTemplate;
			if (mLog.IsDebugEnabled) {
				mLog.Debug (GetLogKey() + "creating instance.");
			}
			try {
				ProcessCopyFromTemplate (Template, Name);
				OnInitializeService ();
				if (mLog.IsInfoEnabled) {
					mLog.Info (GetLogKey() + "Service Instance Created ");
				}
			} catch (Exception e) {
				if (mLog.IsErrorEnabled) {
					mLog.Error (GetLogKey () + "Service created with errors.", e);
				}
			}
		}


		/// <summary>
		/// Builds a template from a running service; as with the template copy, failures are logged
		/// and not rethrown.
		/// </summary>
		protected internal ResponseServiceTemplate(ResponseService Service, string Name, Adapter Adapter) : base( Adapter )
		{
			mSvcType = ServiceType.ResponseTemplate;
			if (mLog.IsDebugEnabled) {
				mLog.Debug (GetLogKey() + "creating instance.");
			}
			try {
				ProcessCopyFromService (Service, Name);
				OnInitializeService ();
				if (mLog.IsInfoEnabled) {
					mLog.Info (GetLogKey() + "Service Instance Created ");
				}
			} catch (Exception e) {
				if (mLog.IsErrorEnabled) {
					mLog.Error (GetLogKey () + "Service created with errors.", e);
				}
			}
		}


		/// <summary>
		/// Reads child elements until the closing ResponseServiceTemplate tag, so the reader must
		/// sit inside that element; element order does not matter and unknown element names are
		/// skipped.
		/// </summary>
		internal void ProcessConfiguration(XmlReader reader)
		{
			GlobalVariableCollection gcoll = mAdapter.GlobalVariables;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element) {
					switch (reader.Name) {
					case "TemplateName":
						mName = new NameProperty (this, "TemplateName", reader);
						if (mLog.IsDebugEnabled) {
							mLog.Debug (GetLogKey () + "service name is: " + mName.Value);
						}
						break;
					case "ServiceName":
						mSvcName = new StringProperty (this, "ServiceName", reader);
						if (mLog.IsDebugEnabled) {
							mLog.Debug (GetLogKey () + "service name is: " + mSvcName.Value);
						}
						break;
					case "Description":
						mDesc = new StringProperty (this, "Description", reader);
						break;
					case "ServiceClass":
						mSvcCls = new ServiceClassProperty (this, reader);
						if (mLog.IsDebugEnabled) {
							mLog.Debug (GetLogKey () + "service name is: " + mSvcCls.ValueString);
						}
						break;
					case "Subject":
						mSubj = new SubjectProperty (this, "Subject", reader);
						if (mLog.IsDebugEnabled) {
							mLog.Debug (GetLogKey () + "subject is: " + mSubj.Value );
						}
						break;
					case "ReqTransform":
						mReqXform = new TransformProperty (this, "ReqTransform", reader);
						if (mLog.IsDebugEnabled) {
							mLog.Debug (GetLogKey () + "Xslt Transform is: " + mReqXform.Value);
						}
						break;
					case "ReqSchema":
						mReqSchema = new SchemaProperty (this, "ReqSchema", reader);
						if (mLog.IsDebugEnabled) {
							mLog.Debug (GetLogKey () + "request schema is: " + mReqSchema.Value);
						}
						break;
					case "RespTransform":
						mRespXform = new TransformProperty (this, "RespTransform", reader);
						if (mLog.IsDebugEnabled) {
							mLog.Debug (GetLogKey () + "Xslt Transform is: " + mRespXform.Value);
						}
						break;
					case "RespSchema":
						mRespSchema = new SchemaProperty (this, "RespSchema", reader);
						if (mLog.IsDebugEnabled) {
							mLog.Debug (GetLogKey () + "response schema is: " + mRespSchema.Value);
						}
						break;
					case "TransportName":
						mTransName = new TransportProperty (this, "TransportName", reader);
						if (mLog.IsDebugEnabled) {
							mLog.Debug (GetLogKey () + "transport name is: " + mTransName.Value);
						}
						break;
					case "CustomConfiguration":
						// Custom sections are appended to the inherited mCusts list rather than
						// replacing it.
						mCusts.ImportXml (reader);
						break;
					case "Aliasing":
						mAliasing = new Aliasing (mAdapter, reader, this);
						break;
					}
				} else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "ResponseServiceTemplate")) {
					// Stopping at the matching end tag leaves the reader positioned for the
					// collection's ImportXml loop to continue with the next sibling.
					break;
				}
			}
			// Defaults must be filled first so that PopulatePropertiesCollection adds created
			// objects for the optional fields.
			PopulateDefaults();
			PopulatePropertiesCollection ();
		}


		/// <summary>
		/// The new template takes the given name as both TemplateName and ServiceName; every other
		/// property is built from the source template's property objects, and each custom section
		/// is copied with this template as its owner.
		/// </summary>
		internal void ProcessCopyFromTemplate(ResponseServiceTemplate Template, string Name)
		{
			mName = new NameProperty(this, "TemplateName", Name );
			mDesc = new StringProperty(this, Template.Description );
			PopulateFlags (Template, Template);
			// The service class is rebuilt from the library and class strings, so the copy does
			// not share that property object with the source.
			mSvcCls = new ServiceClassProperty(this, Template.ServiceClass.Library.ToString(), Template.ServiceClass.Class.ToString() );
			mSvcName = new StringProperty(this, "ServiceName", Name );
			mSubj = new SubjectProperty(this, Template.RequestSubject);
			mReqSchema = new SchemaProperty(this, Template.RequestSchema );
			mReqXform = new TransformProperty(this, Template.RequestTransform );			
			mRespSchema = new SchemaProperty(this, Template.ResponseSchema);
			mRespXform = new TransformProperty(this, Template.ResponseTransform );
			mTransName = new TransportProperty(this, Template.TransportName);
			mAliasing = new Aliasing(Template.Aliasing,mAdapter, this);
			foreach ( CustomSection c in Template.CustomConfiguration.AllValues ) {
				mCusts.Add(new CustomSection(c,mAdapter, this));
			}
			PopulatePropertiesCollection ();
		}


		/// <summary>
		/// The service's own template supplies the service class when it has one; otherwise a
		/// default ServiceClassProperty is created.
		/// </summary>
		internal void ProcessCopyFromService(ResponseService Service, string Name)
		{
			mName = new NameProperty(this, "TemplateName", Name );
			mDesc = new StringProperty(this, Service.Description );
			ServiceBase x = (ServiceBase)Service.Template;
			PopulateFlags (Service, x);
			if (x==null){
				mSvcCls = new ServiceClassProperty(this );
			} else {
				// This cast assumes a response service's template is always a
				// ResponseServiceTemplate; any other type would throw InvalidCastException here.
				ResponseServiceTemplate t = (ResponseServiceTemplate) x;
				mSvcCls = new ServiceClassProperty(this, t.ServiceClass.Library.ToString(), t.ServiceClass.Class.ToString() );
			}
			mSvcName = new StringProperty(this, "ServiceName", Name );
			mSubj = new SubjectProperty(this, Service.RequestSubject);
			mReqSchema = new SchemaProperty(this, Service.RequestSchema );
			mReqXform = new TransformProperty(this, Service.RequestTransform );			
			mRespSchema = new SchemaProperty(this, Service.ResponseSchema);
			mRespXform = new TransformProperty(this, Service.ResponseTransform );
			mTransName = new TransportProperty(this, Service.TransportName);
			mAliasing = new Aliasing(Service.Aliasing,mAdapter, this);
			// OnSaveService is called on the source service before its custom sections are copied.
			Service.OnSaveService();
			foreach ( CustomSection c in Service.CustomConfiguration.AllValues ) {
				mCusts.Add(new CustomSection(c,mAdapter, this));
			}
			PopulatePropertiesCollection();
		}


		/// <summary>
		/// Registration order fixes the order of mProps; this runs after the flags are set, and
		/// SchemaProperty has already added its EnableValidation flags to the same collection
		/// during construction.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			mProps.Add (mName);
			mProps.Add (mDesc);
			mProps.Add (mSvcName);
			mProps.Add (mSvcCls);
			mProps.Add (mSubj);
			mProps.Add (mReqXform);
			mProps.Add (mReqSchema);
			mProps.Add (mRespXform);
			mProps.Add (mRespSchema);
			mProps.Add (mTransName);
		}


		/// <summary>
		/// Only the description, service class, both transforms, both schemas and aliasing receive
		/// defaults when their elements are missing.
		/// </summary>
		private void PopulateDefaults()
		{
			if (mDesc == null) {
				mDesc = new StringProperty (this, "Description", "RequestServiceTemplate"); }
			if (mSvcCls == null) {
				mSvcCls = new ServiceClassProperty (this); }
			if (mReqXform == null) {
				mReqXform = new TransformProperty (this, "ReqTransform"); }
			if (mReqSchema == null) {
				mReqSchema = new SchemaProperty (this, "ReqSchema"); }
			if (mRespXform == null) {
				mRespXform = new TransformProperty (this, "RespTransform"); }
			if (mRespSchema == null) {
				mRespSchema = new SchemaProperty (this, "RespSchema"); }
			if (mAliasing == null) {
				mAliasing = new Aliasing (mAdapter, this); }
		}


		/// <summary>
		/// Replaces this template's settings with those of another template while keeping its
		/// current name; mProps and mCusts are cleared first so that entries are not duplicated
		/// when they are added again.
		/// </summary>
		public override void Overwrite(IServiceBase Service)
		{
			ResponseServiceTemplate Template = (ResponseServiceTemplate) Service;
			mName = new NameProperty(this, "TemplateName", Name );
			mDesc = new StringProperty(this, Template.Description );
			mProps.Clear();
			mSvcCls = new ServiceClassProperty(this, Template.ServiceClass.Library.ValueString, Template.ServiceClass.Class.ValueString);
			mSvcName = new StringProperty(this, "ServiceName", Name );
			PopulateFlags( Template, Template);
			mSubj = new SubjectProperty(this, Template.RequestSubject);
			mReqSchema = new SchemaProperty(this, Template.RequestSchema );
			mReqXform = new TransformProperty(this, Template.RequestTransform );			
			mRespSchema = new SchemaProperty(this, Template.ResponseSchema);
			mRespXform = new TransformProperty(this, Template.ResponseTransform );
			mTransName = new TransportProperty(this, Template.TransportName);	
			mAliasing = new Aliasing(Template.Aliasing,mAdapter, this);
			mCusts.Clear();
			foreach ( CustomSection c in Template.CustomConfiguration.AllValues ) {
				mCusts.Add(new CustomSection(c,mAdapter, this));
			}
			PopulatePropertiesCollection ();
			OnInitializeService ();
		}


		public ServiceClassProperty ServiceClass {
			get { return mSvcCls; }
		}


		public StringProperty ServiceName {
			get { return mSvcName; }
		}


		public SubjectProperty RequestSubject {
			get { return mSubj; }
		}


		public SchemaProperty RequestSchema {
			get { return mReqSchema; }
		}


		public TransformProperty RequestTransform {
			get { return mReqXform; }
		}


		public SchemaProperty ResponseSchema {
			get { return mRespSchema; }
		}


		public TransformProperty ResponseTransform {
			get { return mRespXform; }
		}


		public TransportProperty TransportName {
			get { return mTransName; }
		}


		/// <summary>
		/// Writes nothing unless ExportAll is true or this template is marked for export; the
		/// element order written here differs from any order ProcessConfiguration needs, because
		/// reading goes by element name.
		/// </summary>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try {
				if ((ExportAll == true) || (mExport == true)) {
					writer.WriteStartElement("ResponseServiceTemplate");
					WriteAttributes(writer);
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					mSvcCls.ExportXml( writer );
					mSvcName.WriteElement(writer);
					mSubj.WriteElement(writer);
					mTransName.WriteElement(writer);
					mReqSchema.WriteElement(writer);
					mReqXform.WriteElement(writer);
					mRespSchema.WriteElement(writer);
					mRespXform.WriteElement(writer);
					mAliasing.ExportXml(writer,ExportAll);
					mCusts.ExportXml(writer, ExportAll);
					writer.WriteEndElement();
				}
			} catch (Exception e) {
				// This handler reads mName.Value, so it assumes the name was set during
				// construction.
				throw MelneLioServiceException.PopulateServiceException(
												mName.Value,
												ServiceType.ResponseTemplate,
												"",
												"Failed to export configuration for " + mName.ValueString,
												e);
			}
		}


		/// <summary>
		/// Returns the services this template refers to, with the alias service before the
		/// transport service; the result has 0, 1 or 2 entries depending on which of the two are
		/// set.
		/// </summary>
		public override IServiceBase[] CheckServiceDependencies()
		{
			if (mAliasing.AliasService == null) {
				if (mTransName.TransportService == null) {
					return new IServiceBase[0];
				} else {
					return new IServiceBase[] {mTransName.TransportService };
				}
			} else {
				if (mTransName.TransportService == null) {
					return new IServiceBase[] {mAliasing.AliasService };
				} else {
					return new IServiceBase[] {mAliasing.AliasService , mTransName.TransportService };
				}
			}
		}
	}




	/// <summary>
	/// Keyed by template name; the constructor adds the collection to the adapter's list of all
	/// collections.
	/// </summary>
	public class ResponseServiceTemplateCollection : ServiceBaseCollection
	{
		internal ResponseServiceTemplateCollection(Adapter Adapter) : base(Adapter)
		{
			mName = "ResponseServiceTemplates";
			mDesc = "Alias Service Templates Collection";
			mAdapter.AllCollections.Add( this );
		}


		public ResponseServiceTemplate this[int index]
		{
			get
			{
				return (ResponseServiceTemplate) BaseGet(index);
			}
		}


		public ResponseServiceTemplate this[string key]
		{
			get
			{
				return (ResponseServiceTemplate) BaseGet(key);
			}
		}


		public override ServiceType ServiceType {
			get{ return ServiceType.ResponseTemplate;}
		}


		/// <summary>
		/// Throws if the name is already present, so names stay unique within the collection.
		/// </summary>
		internal void Add(ResponseServiceTemplate value)
		{
			if (Contains(value.Name)) {
				throw new SystemException("Entry already exists in Collection."); }
			BaseAdd(value.Name,value);
		}

		/// <summary>
		/// The generic overload expects a ResponseService; any other IServiceBase causes
		/// InvalidCastException in the cast.
		/// </summary>
		public override IServiceBase Add (IServiceBase value, string Name)
		{
			 return Add( (ResponseService) value, Name);
		}

		public ResponseServiceTemplate Add (ResponseService value, string Name)
		{
			if (value == null) {
				throw new System.SystemException("Must supply a service to create the template from" ); }

			// Global variables in the requested name are resolved before the template is built, so
			// the stored key is the resolved name.
			Name = mAdapter.GlobalVariables.ReplaceVariables( Name );
			ResponseServiceTemplate x = new ResponseServiceTemplate(value, Name, mAdapter);
			Add(x);
			mAdapter.SetServiceAdded((IServiceBase) x, this);
			return x;
		}


		public override IServiceBase Copy(IServiceBase CopyThis, string NewName)
		{
			return Copy( (ResponseServiceTemplate) CopyThis, NewName);
		}
		public virtual ResponseServiceTemplate Copy(ResponseServiceTemplate CopyThis, string NewName)
		{
			// The source is checked with CheckCopyConfiguration before the copy is built and added
			// under NewName.
			CopyThis.CheckCopyConfiguration(true);
			ResponseServiceTemplate x = new ResponseServiceTemplate(CopyThis, NewName, mAdapter );
			Add( x );
			mAdapter.SetServiceAdded((IServiceBase) x, this);
			return x;
		}


		internal void Clear()
		{
			base.BaseClear();
		}


		/// <summary>
		/// An empty &lt;ResponseServiceTemplates/&gt; element returns at once; reading further
		/// would move the reader past the element and into the elements that follow it.
		/// </summary>
		internal void ImportXml(XmlReader reader)
		{
			if (reader.IsEmptyElement) {return;}
			ResponseServiceTemplate x;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element) {
					if (reader.Name == "ResponseServiceTemplate") {
						x = new ResponseServiceTemplate(reader, mAdapter);
						// ImportCheck may reject an imported template by returning null, in which
						// case it is skipped; templates that pass go to BaseAdd directly without
						// the duplicate check that Add performs.
						x = (ResponseServiceTemplate) ImportCheck(x);
						if (x != null) {
							BaseAdd( x.Name, x );
						}
						x = null;
					}
				} else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "ResponseServiceTemplates")) {
					break;
				}
			}
		}


		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			// No element is written for an empty collection, and ImportXml also accepts the block
			// being absent.
			if (Count > 0) {
				writer.WriteStartElement("ResponseServiceTemplates");
				foreach ( object o in AllValues )
				{
					((ResponseServiceTemplate)o).ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
		}
	}




	/// <summary>
	/// Stores the schema file path both raw and with global variables resolved, and controls
	/// whether XML validation against that schema runs.
	/// </summary>
	public class SchemaProperty : Property, IProperty, IValidate
	{
		/// <summary>
		/// Created by the first call to SetEnableValidation and added to the parent's Properties;
		/// later calls leave it unchanged.
		/// </summary>
		protected BooleanProperty mValidate;


		internal SchemaProperty( IServiceBase Parent, string Name, XmlReader reader): base( Parent, Name, reader)
		{
			// Attributes are read before the value, so an explicit AllowValidation attribute wins;
			// for example AllowValidation="false" with a non-empty path keeps validation off,
			// because the later SetEnableValidation(true) does nothing.
			ReadAttributes( reader );
			init( reader.ReadString() );
			if (mVal.ToString() == "") {
				SetEnableValidation(false);
			}
			else {
				SetEnableValidation(true);
			}
		}


		internal SchemaProperty( IServiceBase Parent, string Name, string value) : base( Parent, Name)
		{
			// With no attribute to read, validation starts on exactly when a path is given.
			if (value == "") {
				SetEnableValidation(false);
			}
			else {
				SetEnableValidation(true);
			}
			init(value);
		}


		internal SchemaProperty( IServiceBase Parent, string Name): base(Parent, Name)
		{
			SetEnableValidation(false);
			init("");
		}


		public SchemaProperty( IServiceBase Parent, SchemaProperty Property) : base(Parent, Property)
		{
			SetEnableValidation( Property.AllowValidation );
			init(Property.RawValue );
		}


		private void init(string RawValue)
		{
			SetValue(RawValue);
		}


		public string Value
		{
			get {return Convert.ToString(mVal);}
			set 
			{ 
				if (CheckAllowEdit( true ) == true) {
					SetValue(value);
				}
			}
		}


		/// <summary>
		/// mRawVal keeps the text as entered, so later changes to global variables can be picked up
		/// again; with no adapter the raw text is used unchanged.
		/// </summary>
		protected override void SetValue(object value)
		{
			mRawVal = value.ToString();
			if (mAdapter == null) {
				mVal = mRawVal; return; }
			mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
		}


		public bool AllowValidation
		{
			get {return mValidate.Value;}
			set {mValidate.Value = value; }
		}


		/// <summary>
		/// Global variables are resolved again from the raw value before checking, then two errors
		/// are possible: a "%%" left in the result, and a non-empty path that names no existing
		/// file; both are appended to mErr, which is returned.
		/// </summary>
		public override ValidationItemCollection Validate()
		{
			if (mParent != null) {
				base.Validate();
				mVal = mAdapter.GlobalVariables.ReplaceVariables(RawValue);
				string val = ValueString;
				
				if(val.IndexOf("%%", 0 , val.Length) >= 0)
				{
					mErr.Add( new ValidationItem( mParent.Name, 
						mParent.ServiceType, 
						mName, 
						ValidationItemType.Error,
						"Value (" + val + " ) contains unresolved references to global variables" ));
				}
				
				if (val != "")
				{
					if (System.IO.File.Exists(val) == false) 
					{
						mErr.Add( new ValidationItem( mParent.Name, 
							mParent.ServiceType, 
							mName, 
							ValidationItemType.Error,
							"File  (" + val + " ) does not exist" ));
					}
				}
			}
			return mErr;
		}


		public void LoadSchema()
		{
			if (ValueString != "") {
				mAdapter.XML.LoadXmlSchema(ValueString);
			}
		}


		/// <summary>
		/// Validation is skipped when the path is empty or AllowValidation is false; it assumes
		/// LoadSchema has already loaded the schema into mAdapter.XML.
		/// </summary>
		public void SchemaValidate(MemoryStream Ms, bool CanLog)
		{
			if ((Value != "") && (AllowValidation)) {
				if (CanLog == true) {
					mAdapter.Log.Debug("Schema Validation: Performing validation step."); }
				mAdapter.XML.Validate(Ms);
			}
		}


		/// <summary>
		/// Adds the flag property to the parent, so mParent must not be null when any constructor
		/// runs.
		/// </summary>
		private void SetEnableValidation(bool value) 
		{
			if (mValidate != null){ 
				return; }
			mValidate = new BooleanProperty( mParent, mName + "EnableValidation" , value );
			mParent.Properties.Add( mValidate );
		}


		protected override void ReadAttributes( XmlReader reader )
		{
			Hashtable h = XMLServices.GetAttributes( reader );
			if (h.ContainsKey("AllowEdit")){
				mEdit = Convert.ToBoolean((string) h["AllowEdit"]); }
			if (h.ContainsKey("AllowValidation")){
				// The attribute string is parsed by Convert.ToBoolean, which accepts "true" or
				// "false" in any letter case and throws on other text.
				SetEnableValidation(Convert.ToBoolean((string) h["AllowValidation"])); }
		}


		public override void WriteAttributes(XmlTextWriter writer)
		{
			writer.WriteAttributeString("AllowEdit", Convert.ToString(mEdit).ToLower() );
			// Values are written in lower case, which Convert.ToBoolean in ReadAttributes reads
			// back.
			writer.WriteAttributeString("AllowValidation",Convert.ToString(mValidate.Value).ToLower());
		}


	}
}
