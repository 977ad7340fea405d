using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using System.Collections.Specialized;


namespace Belnelia.EnterpriseConnect.MelneLio
{	
	// Custom service data property
	public class CustomDataProperty: Property
	{	
		// Internal constructor for reading raw value
		internal CustomDataProperty(IServiceBase Parent, string Name, XmlReader reader) : base(Parent, Name, reader)
		{
			base.ReadAttributes(reader);
			init(reader.ReadString().Trim());	
		}

		// Internal constructor for forcing raw value
		internal CustomDataProperty(IServiceBase Parent, string Name, string value) : base(Parent, Name)
		{
			init(value);
		}

		// Public constructor
		public CustomDataProperty(IServiceBase Parent, CustomDataProperty Property): base(Parent, (Property)Property)
		{
			init(Property.RawValue);
		}

		/// <summary>
		/// Unwraps a value that is still enclosed in its CDATA markers so only the inner text is
		/// stored.
		/// </summary>
		private void init(string RawValue)
		{			
			if(RawValue.StartsWith("<![CDATA["))
			{
                // Nine is the length of the opening "<![CDATA[" marker.
                int start = 9;
                // Twelve is the opening marker plus the three-character "]]>" closing marker;
                // "<![CDATA[abc]]>" is 15 long, giving 3 and "abc". The value must end with "]]>",
                // otherwise the last three characters are cut anyway.
                int length = RawValue.Length - 12;
				RawValue = RawValue.Substring(start, length);
			}	// End if
			
			SetValue(RawValue);		
		}

		// Validate
		public override ValidationItemCollection Validate()
		{
			// Without a parent there is no service name to report against, so validation adds
			// nothing.
			if (mParent != null)
			{
				base.Validate();
				// References are resolved again here so variables changed since loading are picked
				// up.
				mVal = mAdapter.GlobalVariables.ReplaceVariables(RawValue);

				string tmp = ValueString;

				// A "%%" left over after replacement means a variable reference had no matching
				// global variable.
				if (tmp.IndexOf("%%",0,tmp.Length) >= 0)
				{
				   mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, mName, 
						ValidationItemType.Error, "Value contains unresolved references to global variables"));
				}	// End if
			}	// End if

			return mErr;
		}

		// Raw value must be a string
		protected override void SetValue(object value)
		{
			// The raw text is kept apart from the resolved text so export writes the references
			// and not their current values.
			mRawVal = value.ToString();

			// Without an adapter there are no global variables, so the resolved value equals the
			// raw text.
			if(mAdapter == null)
			{
				mVal = mRawVal;
			}	// End if
			else
			{
				mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
			}	// End else
		}

		// Set/get the string value
		public string Value
		{
			get {return Convert.ToString(mVal);}
			set	 
			{
				// Edits go through only when editing is allowed; a successful set stops the
				// default from applying.
				if(CheckAllowEdit(true))
				{
				SetValue(value);
				mUseDefault = false;
				}
			}	
		}

		// Writer for exporting
		public override void WriteElement(XmlTextWriter writer)
		{		
			
			writer.WriteStartElement(mName);
			WriteAttributes(writer);
			// Writes the raw value as CDATA so markup and %% references come back unchanged on the
			// next read.
			writer.WriteCData(mRawVal);
			writer.WriteEndElement();
		}
	}	// End public class CustomDataProperty 


	// Class for instantiating custom editor
	public class CustomEditorProperty : LibraryClassProperty
	{
		internal CustomEditorProperty(IServiceBase Parent) : base(Parent, CfgConsts.CUSTEDITOR){}
		internal CustomEditorProperty(IServiceBase Parent, string Library, string Class) : base(Parent,  CfgConsts.CUSTEDITOR, Library, Class){}
		internal CustomEditorProperty(IServiceBase Parent, XmlReader reader) : base (Parent, CfgConsts.CUSTEDITOR, reader){}
		public CustomEditorProperty(IServiceBase Parent, CustomEditorProperty Property): base(Parent, (LibraryClassProperty)Property){}
		
		// Load and instantiate
		public ICustomEditor GetCustomEditor()
		{
			
			try
			{
				if(mLib.ValueString != "" && mClass.ValueString != "")
				{
					Assembly assembly = Adapter.LoadAssembly(mLib.ValueString);
					if(assembly != null)
						return (ICustomEditor)Activator.CreateInstance(assembly.GetType(mClass.ValueString));
					else
						return null;
				}	// End if
				else
					return null;
			}
			catch(Exception e)
			{
				if(mAdapter != null)
				{
					mAdapter.Log.Error("Custom Editor could not be loaded", e);
				}
				return null;
			}
		}
	}	// End public class CustomEditor


	// Custom Section of entity (such as a publish service)
	public class CustomSection : ServiceBase
	{
		private	IntegerProperty	mIconIdx;
		IServiceBase mSvc;
		CustomDataProperty mCustData;
		CustomEditorProperty mCustEd;

		// Internal constructor
		internal CustomSection(XmlReader reader, Adapter Adapter, IServiceBase Service) : base(Adapter)
		{
			mSvc = Service;
			mSvcType = Interfaces.ServiceType.CUSTOMSECTION;

			mAdapter.Log.Debug("CustomSection: creating instance.");
			
			try
			{
				// Any read failure is wrapped so the caller sees which kind of configuration
				// failed.
				ProcessConfiguration(reader);
			}	// End try

			catch(System.Exception e)
			{
				throw new SystemException("Failed to process Custom service configuration.", e);
			}	// End catch

			mAdapter.Log.Debug("CustomSection: instance: " + Name + " created.");
		}	// End constructor
		
		// Copy constructor
		internal CustomSection(CustomSection CustomSection, Adapter Adapter, IServiceBase Service) : base(Adapter)
		{	
			mName = new NameProperty(this, CfgConsts.NAME, CustomSection.Name);
			mSvc = Service;
			mSvcType = Interfaces.ServiceType.CUSTOMSECTION;
			mDesc = new StringProperty(this, CustomSection.Description);
			mEdit = CustomSection.AllowEdit;
			mVisible = CustomSection.Visible;
			
			// Copy custom service data and editor
			mIconIdx = new IntegerProperty(this, CustomSection.IconIndex);
			mCustData = new CustomDataProperty(this, CustomSection.CustomData);
			// The editor is tied to the owning service, matching what the reader constructor does.
			mCustEd = new CustomEditorProperty(mSvc, CustomSection.CustomEditor);			
		}	// End constructor		

		// Process configuratoin information		
		internal void ProcessConfiguration(XmlReader reader)
		{
			// Attributes are read first because they belong to the start element, which is gone
			// once the reader moves on.
			ReadAttributes(reader);

			GlobalVariableCollection GlobVars = mAdapter.GlobalVariables;	

			// Read service specific information
			while(reader.Read())
			{				
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case CfgConsts.NAME:
							mName = new NameProperty(this, CfgConsts.NAME, reader);
							mAdapter.Log.Debug("CustomSection: name is: " + Name);
							break;

						case CfgConsts.DESCR:
							mDesc = new StringProperty(this, CfgConsts.DESCR, reader);
							break;
							
						case CfgConsts.ICONIDX:
							mIconIdx = new IntegerProperty(this, CfgConsts.ICONIDX, reader);
							mAdapter.Log.Debug("CustomSection: subject is: " + mIconIdx.Value);
							break;						
						
						case CfgConsts.CUSTDATA:
							mCustData = new CustomDataProperty(this, CfgConsts.CUSTDATA, reader);
							mAdapter.Log.Debug("CustomSection: custom data is: " + mCustData.Value);
							break;

						case CfgConsts.CUSTEDITOR:
							mCustEd = new CustomEditorProperty(mSvc, reader);
							break;

						default:	// nop
							break;
					}	// End switch
				}	// End if
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == CfgConsts.CUSTSECT)
					break;
			}	// End while
			

			// Populate defaults
			if(mDesc == null)
			{
				mDesc = new StringProperty(this, CfgConsts.DESCR, "CustomService");
			}	// End if
			
			if(mIconIdx == null)	
			{
				mIconIdx = new IntegerProperty(this, CfgConsts.ICONIDX);
			}	// End if

			if(mCustData == null)
			{
				mCustData = new CustomDataProperty(this, CfgConsts.CUSTDATA, "");
			}	// End if

			// A section read without an editor gets an empty one, so GetCustomEditor returns null
			// instead of failing.
			if(mCustEd == null)
			{
				mCustEd = new CustomEditorProperty(this);
			}	// End if
			
		}	// End Config

		public IntegerProperty IconIndex 
		{
			get{return mIconIdx;}
		}

		public CustomDataProperty  CustomData
		{

			get{return mCustData;}
		}

		public CustomEditorProperty CustomEditor
		{

			get{return mCustEd;}
		}
		
		public override bool ExportService
		{
			get{ return mExport;}
			set{ mExport = value;}
		}

		// Export to XMl file based on current information
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				// When ExportAll is false, only sections marked for export are written.
				if(ExportAll || !ExportAll && mExport)
				{
					writer.WriteStartElement(CfgConsts.CUSTSECT);
					
					WriteAttributes(writer);
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					mIconIdx.WriteElement(writer);
					mCustEd.ExportXml(writer);
					mCustData.WriteElement(writer);
					
					writer.WriteEndElement();
				}	// End if
			}	// End try

			catch (Exception e)
			{
				throw new SystemException("Failed to export configuration custom section " + mName.ValueString, e);
			}	// End catch
		}	// End ExportXml	

		// Write to file
		protected override void WriteAttributes(XmlTextWriter writer)
		{
			writer.WriteAttributeString(CfgConsts.ALLOWEDIT, Convert.ToString(mEdit).ToLower());
			writer.WriteAttributeString(CfgConsts.VISIBLE, Convert.ToString(mVisible).ToLower());
		}

	}	// End class CustomSection	
}	// End namespace

// ------------------------------------------------------------------------------------
// Custom services and component custom section (collections)
// ------------------------------------------------------------------------------------
namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Sections keyed by name. The base collection takes duplicate names, and a lookup by name
	/// returns the first match.
	/// </summary>
	public class CustomSectionCollection: NameObjectCollectionBase, IValidate
	{
		protected IServiceBase mSvc;
		protected Adapter mAdapter;
		protected ValidationItemCollection mErr = new ValidationItemCollection();
		internal CustomSectionCollection(Adapter Adapter, IServiceBase Service)
		{
			mSvc = Service;
			mAdapter = Adapter;
		}

		public CustomSection this[int index]
		{
			get {return (CustomSection)BaseGet(index);}
		}

		public CustomSection this[string key] 
		{
			get {return (CustomSection)BaseGet(key);}
		}

		internal Adapter Adapter
		{
			get{return mAdapter;}
		}

		public Interfaces.ServiceType ServiceType
		{
			get{return Interfaces.ServiceType.CUSTOMSECTION;}
		}

		public string[] AllKeys
		{
			get{return BaseGetAllKeys();}
		}
		
		internal void Add(CustomSection value)
		{
			BaseAdd(value.Name, (object)value);
		}

		public Array AllValues
		{
			get{return BaseGetAllValues();}
		}

		public bool HasKeys
		{
			get{return BaseHasKeys();}
		}

		// Read in services	
		internal void ImportXml(XmlReader reader)
		{
			while(reader.Read())
			{
				// Empty elements are skipped, so a self-closing CustomSection adds nothing.
				if((reader.NodeType == XmlNodeType.Element) && !reader.IsEmptyElement)
				{
					if(reader.Name == CfgConsts.CUSTSECT)
					{
						CustomSection Cust = new CustomSection(reader, mAdapter, mSvc);
						BaseAdd(Cust.Name, Cust);
						Cust = null;
					}	// End if	
				}
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == CfgConsts.CUSTCFG)
					break;
			}	// End while
		}	// End ImportXml

		// Export to XMl file based on current information
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			// Nothing is written when there are no sections, so an empty configuration leaves no
			// wrapper element.
			if(Count > 0)
			{
				writer.WriteStartElement(CfgConsts.CUSTCFG);

				foreach(CustomSection Cust in AllValues)
				{
					Cust.ExportXml(writer, ExportAll);
				}	// End foreach

				writer.WriteEndElement();
			}	//End if
		}	// End ExportXml		

		
		
		public void Remove(string key)
		{
			BaseRemove(key);
		}	// End Remove

		
		public void Remove(int index)
		{
			BaseRemoveAt(index);
		}	// End Remove

	  

		internal void Clear()
		{
			BaseClear();
		}	// End Clear

		
		

		public virtual ValidationItemCollection Validate()
		{
			// Earlier results are cleared so each run reports only the current state.
			mErr.Clear();

			foreach(CustomSection Cust in AllValues)
			{
				mErr.AddRange(Cust.Validate());
			}	// End foreach
			
			return mErr;
		}	// End Validate

		/// <summary>
		/// Reflects the last Validate call, not the current contents.
		/// </summary>
		public bool Valid
		{
			get
			{
				if(mErr.ErrorCount == 0)
					return true;
				else
					return false;
			}
		}	// End Valid		


		public ValidationItemCollection ValidationErrors
		{
			get{return mErr;}
		}	// End Error
	}	// End CustomConfiguration collection class
}	// End namespace		


namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// A configurable service built from a template of its group; its behavior comes from
	/// subclasses named in the template.
	/// </summary>
	public class CustomService : ServiceBase
	{
		private string mType = "";		        // Used to instantiate
		private string mGrpName = "";      // Group name is group that service is built from
		
		
		// Constructor - reads the service from configuration
		protected internal CustomService(XmlReader reader, Adapter Adapter): base(reader, Adapter)		
		{
			mSvcType = Interfaces.ServiceType.CUSTOMSERVICE;

			if(mLog.IsDebugEnabled) {mLog.Debug(GetLogKey() + "creating instance.");}

			try
			{
				ProcessConfiguration(reader);
				OnInitializeService();

				if(mLog.IsInfoEnabled) {mLog.Info(GetLogKey() + "Service Instance Created ");}
			}	// End try

			catch (System.Exception e)
			{
				// Errors are logged and not rethrown, so the object may exist with only part of
				// its configuration.
				if(mLog.IsErrorEnabled) {mLog.Error(GetLogKey() + "Service created with errors.", e);}
			}	// End catch
		}	// End constructor
		
		// Protected constructor - to create new instance from template
		protected internal CustomService(CustomServiceTemplate Template, string Name, Adapter Adapter) : base(Template, Adapter)
		{		
			mSvcType = Interfaces.ServiceType.CUSTOMSERVICE;

			if(mLog.IsDebugEnabled) {mLog.Debug(GetLogKey() + "creating instance.");}

			try
			{
				ProcessTemplate(Template, Name);
				OnInitializeService();

				if(mLog.IsInfoEnabled) {mLog.Info(GetLogKey() + "Service Instance Created ");}
			}	// End try

			catch (System.Exception e)
			{
				if(mLog.IsErrorEnabled) {mLog.Error(GetLogKey() + "Service created with errors.", e);}
			}	// End catch
		}	// End constructor
		
		// Protected constructor - used to copy service
		protected internal CustomService(CustomService Service, string Name, Adapter Adapter) : base(Service.Template, Adapter)
		{
			mSvcType = Interfaces.ServiceType.CUSTOMSERVICE;

			if(mLog.IsDebugEnabled) {mLog.Debug(GetLogKey() + "creating instance.");}

			try
			{
				ProcessCopy(Service,  Name);
				OnInitializeService();

				if(mLog.IsInfoEnabled) {mLog.Info(GetLogKey() + "Service Instance Created ");}
			}	// End try

			catch (System.Exception e)
			{
				if(mLog.IsErrorEnabled) {mLog.Error(GetLogKey() + "Service created with errors.", e);}
			}	// End catch
		}	// End constructor

		// Process service configuration from file
		protected internal void ProcessConfiguration(XmlReader reader) 
		{
			GlobalVariableCollection GlobVars = mAdapter.GlobalVariables;	

			// Read sercice specific information
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case CfgConsts.SVCNAME:
							mName = new NameProperty(this, CfgConsts.SVCNAME, reader);
							if(mLog.IsDebugEnabled) {mLog.Debug(GetLogKey() + "service name is: " + mName.ValueString);}
							break;

						case CfgConsts.DESCR:
							mDesc = new StringProperty(this, CfgConsts.DESCR, reader);
							break;

						case CfgConsts.CUSTSVCTYP:
							// The type text is kept exactly as read, without trimming.
							mType = reader.ReadString();
							break;
						
						case CfgConsts.CUSTCFG:
							mCusts.ImportXml(reader);
							break;

						default:	// nop
							break;
					}	// End switch
				}	// End if
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == CfgConsts.CUSTSVC)
					break;
			}	// End while

			// Pupluate default values
			PopulateDefaults();							

			// Populate properties
			PopulatePropertiesCollection();
		}	// End ProcessConfiguration

		// Process template to create instance
		protected internal void ProcessTemplate(CustomServiceTemplate Template, string Name) 
		{									
			mName = new NameProperty(this, Template.ServiceName.Name, Name); 			
			mDesc = new StringProperty(this, Template.Description);			
			PopulateFlags(Template, Template);

			// Config copy	
			foreach(CustomSection Cust in Template.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(Cust, mAdapter, this));
			}	// End foreach			
			
			PopulatePropertiesCollection();
		}	// End ProcessTemplate		

		// Copy a service
		protected internal void ProcessCopy(CustomService Service, string Name) 
		{
			mName = new NameProperty(this, CfgConsts.SVCNAME, Name); 			
			mDesc = new StringProperty(this, Service.Description);
			PopulateFlags(Service, Service.Template);
			// The source saves first so the copied sections hold its latest editor state.
			Service.OnSaveService(); // Make sure the local copy is up-to-date
		
			// Config copy	
			foreach(CustomSection Cust in Service.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(Cust, mAdapter, this));

			}	// End foreach			
			
			PopulatePropertiesCollection();
		}	// End ProcessCopy		
		// Populate the properties collection
		private void PopulatePropertiesCollection()
		{				
			mProps.Add(mName);
			mProps.Add(mDesc);
		}	// End PopulatPropertiesCollection

		private void PopulateDefaults()
		{
			// Populate defaults
			if(mDesc == null)
			{
				mDesc = new StringProperty(this, CfgConsts.DESCR, "CustomService");
			}	// End if			
		}	// End PopulateDefaults
		
		public override void Overwrite(IServiceBase IService)
		{
			CustomService Service = (CustomService)IService;
			// The property list is cleared before it is rebuilt so name and description are not
			// added twice.
			mProps.Clear();
			// The service keeps its own name and takes everything else from the source.
			mName = new NameProperty(this, CfgConsts.SVCNAME, this.Name); 
			mDesc = new StringProperty(this, Service.Description);
			PopulateFlags(Service, Service.Template);
			Service.OnSaveService(); // Make sure the local copy is up-to-date			

			//  CustomConfiguration
			mCusts.Clear();
			
			foreach(CustomSection Cust in Service.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(Cust, mAdapter, this));
			}	// End foreach			
						
			PopulatePropertiesCollection();
			
			//Inform  service that configuration is changed
			this.OnInitializeService();
		}
        
		public string CustomServiceType
		{
			get{return mType;}
		}

		public string GroupName
		{
			get{return mGrpName;}
		}

		// Set info
		internal void PostInitialization(string GroupName, CustomServiceTemplate Template)
		{
			mGrpName = GroupName;
			mParentCol = mAdapter.CustomServices[mGrpName];
			mTmpl = Template;
		}	// End PostInitialization

		

		// Validation - add additional checking to base
		public override ValidationItemCollection Validate()
		{
			base.Validate();

			// Make sure the service subclass used to instantiate is the correct for the template
			if(mTmpl != null)
			{
				string cls = ((CustomServiceTemplate)mTmpl).ServiceClass.Class.ValueString;
				// A blank class in the template turns the type check off.
				if(GetType().ToString().CompareTo(cls) != 0 && cls != "")
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType, "", 
						ValidationItemType.Error, "Incorrect Service Class instantiated. Required = " + 
						cls + ", Actual " + GetType().ToString())); 
				}	// End if
			}	// End if

			return mErr;
		}	// End Validate

		// Invoke remoting action - abstract for generic services just generate error
		internal virtual void InvokeRemotingAction(string Action, ref string[] args, out string[] results)
		{
			string message = "Remoting custom service action not supported in Custom Service: " 
				+ this.Name + ", Action = " + Action;

			if(mLog.IsErrorEnabled) {mLog.Error(message);}
			throw new SystemException(message);
		}	// End InvokeRemotingAction

		// Export to XMl file based on current information
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				// A full export writes only services flagged for saving; a partial export writes
				// only those flagged for export.
				if(ExportAll && mSave || !ExportAll && mExport)
				{
					writer.WriteStartElement(CfgConsts.CUSTSVC);
					
					WriteAttributes(writer);
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					writer.WriteElementString(CfgConsts.CUSTSVCTYP, mType);				
					// Saving runs before the sections are written so they hold the subclass's
					// current data.
					OnSaveService();
					mCusts.ExportXml(writer, ExportAll);
					
					writer.WriteEndElement();
				}	// End if
			}	// End try

			catch (Exception e)
			{				
				throw Interfaces.MelneLioServiceException.PopulateServiceException(mName.Value, Interfaces.ServiceType.CUSTOMSERVICE, "", 
					"Failed to export configuration for " + mName.ValueString, e);
			}
		}	// End ExportXml	

	}
}
