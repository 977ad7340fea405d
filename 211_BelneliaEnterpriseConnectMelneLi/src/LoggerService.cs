/*
 * Models one logger: its name, description, additivity, level and appender references. A logger is
 * built empty, from a LoggerService XML element, from a template, or as a copy of another logger,
 * and it can also be filled from log4net-style root and logger elements. Each path sets the
 * property fields, adds the non-null ones to the shared property list mProps, and fills defaults:
 * root gets a level and other loggers get additivity. The owning collection sets mClosestAncestor,
 * which supplies the level when a logger has none of its own. Export writes either the native
 * format or the log4net layout.
 */
using System;
using System.Xml;
using System.Collections;
using static Belnelia.EnterpriseConnect.MelneLio.LocalLogMgr;

using ServiceType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType;

namespace Belnelia.EnterpriseConnect.MelneLio {

	public class LoggerService : ServiceBase {
		protected BooleanProperty		mAdditivity;
		protected EnumProperty			mLevel;
		protected AppenderRefCollection	mAppenderRefs;
		/// <summary>
		/// Owning service, if any. Its edit check must pass before this logger's own check, and
		/// Parent returns it in place of the base parent.
		/// </summary>
		protected ServiceBase mParent;

		/// <summary>
		/// The nearest logger whose name is a prefix of this one, or root. The owning collection
		/// sets it, not this class, and Level reads it when mLevel is null.
		/// </summary>
		protected internal LoggerService	mClosestAncestor;

		/// <summary>
		/// Only the appender reference list is created here. The other properties stay null until a
		/// configuration or import method fills them.
		/// </summary>
		internal LoggerService(Adapter Adapter, ServiceBase Parent) : base(Adapter) {
			mSvcType = ServiceType.LoggerService;
			mAppenderRefs = new AppenderRefCollection(mAdapter.AppenderServices, this);
			mParent = Parent;
		}
		/// <summary>
		/// Parsing errors are caught and logged, not rethrown, so the caller still gets an instance
		/// that may lack some properties.
		/// </summary>
		internal LoggerService(XmlReader reader, Adapter Adapter, ServiceBase Parent) : base(reader, Adapter) {
			mSvcType = ServiceType.LoggerService;
			mAppenderRefs = new AppenderRefCollection(mAdapter.AppenderServices, this);
			mParent = Parent;

			if (mLog.IsDebugEnabled) 
				mLog.Debug(FormatMessage("creating instance."));
			
			try {
				ProcessConfiguration(reader);

				if (mLog.IsInfoEnabled) 
					mLog.Info(GetLogKey() +"Service Instance Created ");
			}

			catch (Exception e) {
				if (mLog.IsErrorEnabled) {
					mLog.Error("Service created with errors.", e);
				}
			}
		}
		/// <summary>
		/// This constructor does not create mAppenderRefs itself; ProcessTemplate either clones the
		/// template's list or makes a new one. As in the reader constructor, failures are logged
		/// and swallowed.
		/// </summary>
		internal LoggerService(LoggerServiceTemplate Template, string Name, Adapter Adapter, ServiceBase Parent) : base(Template, Adapter) {
			mSvcType = ServiceType.LoggerService;
			mParent = Parent;

			if (mLog.IsDebugEnabled) 
				mLog.Debug(FormatMessage("creating instance."));


			try {
				ProcessTemplate(Template, Name);

				OnInitializeService();

				if (mLog.IsInfoEnabled) 
					mLog.Info(GetLogKey() +"Service Instance Created ");
			}

			catch (Exception e) {
				if (mLog.IsErrorEnabled) {
					mLog.Error(GetLogKey() +"Service created with errors.", e);
				}
			}
		}
		/// <summary>
		/// The base is built from the source's template, but ProcessCopy copies the source's
		/// current values. OnInitializeService runs only if the copy succeeds.
		/// </summary>
		protected internal LoggerService(LoggerService Service, string Name, Adapter Adapter, ServiceBase Parent) : base(Service.Template, Adapter) {
			mSvcType = ServiceType.LoggerService;
			mParent = Parent;

			if (mLog.IsDebugEnabled) 
				mLog.Debug(FormatMessage("creating instance."));

		
			try {
				ProcessCopy(Service, Name);

				OnInitializeService();

				if (mLog.IsInfoEnabled) 
					mLog.Info(GetLogKey() +"Service Instance Created ");
			}

			catch (Exception e) {
				if (mLog.IsErrorEnabled) {
					mLog.Error(FormatMessage("Service created with errors."), e);
				}
			}
		}


		#region IConfigurationContainer Interface
		/// <summary>
		/// The parent's check runs first. If it returns false, this logger's own check is skipped
		/// and false is returned.
		/// </summary>
		internal override bool CheckEditConfiguration(bool ThrowException) {
			if (mParent != null) {
				if (!mParent.CheckEditConfiguration(ThrowException))
					return false;
			}

			return base.CheckEditConfiguration (ThrowException);
		}
		#endregion

		#region Public Properties
		public AppenderRefCollection AppenderRefs {
			get {
				return mAppenderRefs;
			}
		}
		public BooleanProperty Additivity {
			get {
				return mAdditivity;
			}
		}
		/// <summary>
		/// Falls back one step to the closest ancestor, whose getter falls back in turn, so the
		/// value comes from the nearest logger up the chain that has a level. Example: with root at
		/// DEBUG and "App" without a level, "App.Data" without a level reports DEBUG. The result is
		/// null only if no logger up the chain, root included, has a level.
		/// </summary>
		public EnumProperty Level {
			get {
				if ((mLevel == null) && (mClosestAncestor != null))
					return mClosestAncestor.Level;

				return mLevel;
			}
		}
		public LoggerService ClosestAncestor {
			get {
				return mClosestAncestor;
			}
		}
		/// <summary>
		/// Returns the owning service passed to the constructor when there is one, otherwise the
		/// base class's parent.
		/// </summary>
		public IServiceBase Parent {
			get {
				if (mParent != null) {
					return mParent;
				}

				return base.Parent;
			}
		}
		#endregion

		#region Configuration Methods
		/// <summary>
		/// Reads child elements until the closing LoggerService tag; unknown elements are ignored.
		/// The properties read are added to the collection before defaults are filled, and each
		/// default adds its own entry.
		/// </summary>
		internal void ProcessConfiguration(XmlReader reader) {
			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.Element) {
					// Each recognised element builds its property from the reader positioned on
					// that element. A repeated element replaces the earlier value, and unknown
					// elements are skipped.
					switch(reader.Name) {
						case "ServiceName":
							mName = new NameProperty(this, "ServiceName", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(FormatMessage("service name is: " + mName.ValueString));
							break;

						case "Description":
							mDesc = new StringProperty(this, "Description", reader);
							break;

						case "Additivity":
							mAdditivity = new BooleanProperty(this, "Additivity", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(FormatMessage("logger additivity is: " + mAdditivity.ValueString));
							break;

						case "Level":
							mLevel = new EnumProperty(this, "Level", reader, typeof(Belnelia.EnterpriseConnect.MelneLio.LocalLogMgr.Level));
							if (mLog.IsDebugEnabled)
								mLog.Debug(FormatMessage("logging level is: " + mLevel.ValueString));
							break;

						case "AppenderRefs":
							// The appender reference collection reads its own child elements from
							// this position.
							mAppenderRefs.ImportXml(reader);
							if (mLog.IsDebugEnabled) {
								foreach (StringProperty p in mAppenderRefs) {
									if (mLog.IsDebugEnabled)
										mLog.Debug(FormatMessage("appender reference is: " + p.ValueString));
								}
							}
							break;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "LoggerService") {
					// The loop stops on the closing LoggerService tag, so the calling collection's
					// reader resumes after this logger's element.
					break;
				}
			}

			PopulatePropertiesCollection();
			// This step reads mName.ValueString, so mName must be set by now. If it is null, the
			// exception reaches the constructor's catch and is only logged.
			PopulateDefaults();
		}
		protected void ProcessTemplate(LoggerServiceTemplate Template, string Name) {
			// The property label comes from the template's ServiceName property, while the value
			// is the name the caller supplied.
			mName = new NameProperty(this, Template.ServiceName.Name, Name);
			mDesc = new StringProperty(this, Template.Description);
			PopulateFlags(Template, Template);

			mAppenderRefs = (Template.AppenderRefs != null) ? (AppenderRefCollection)Template.AppenderRefs.Clone(this) : new AppenderRefCollection(mAdapter.AppenderServices, this);
			// The template's Inherit property supplies the additivity value.
			mAdditivity = new BooleanProperty(this, Template.Inherit);
			mLevel = new EnumProperty(this, Template.Level);

			foreach (CustomSection s in Template.CustomConfiguration.AllValues) {
				mCusts.Add(new CustomSection(s, mAdapter, this));
			}

			PopulatePropertiesCollection();
		}
		protected void ProcessCopy(LoggerService Service, string Name) {
			mName = new NameProperty(this, "ServiceName", Name);
			mDesc = new StringProperty(this, Service.Description);
			PopulateFlags(Service, Service.Template);

			mAppenderRefs = (Service.AppenderRefs != null) ? (AppenderRefCollection)Service.AppenderRefs.Clone(this) : null;
			mAdditivity = new BooleanProperty(this, Service.Additivity);
			// Service.Level falls back to the source's closest ancestor. A source without its own
			// level therefore passes its inherited level to the copy as an explicit one.
			mLevel = new EnumProperty(this, Service.Level);

			Service.OnSaveService();

			foreach (CustomSection s in Service.CustomConfiguration.AllValues) {
				mCusts.Add(new CustomSection(s, mAdapter, this));
			}

			PopulatePropertiesCollection();
		}
		/// <summary>
		/// Only fields that are set are added, so properties missing from the configuration are not
		/// listed.
		/// </summary>
		private void PopulatePropertiesCollection() {
			if (mName != null)
				mProps.Add(mName);
			if (mDesc != null)
				mProps.Add(mDesc);
			if (mAdditivity != null)
				mProps.Add(mAdditivity);
			if (mLevel != null)
				mProps.Add(mLevel);
		}
		/// <summary>
		/// Root gets level DEBUG when none was read, and other loggers get additivity true. Root
		/// gets no additivity default and other loggers get no level default, which leaves their
		/// level to be inherited through Level. Example: a logger named "App" with neither element
		/// ends with Additivity true and a null level.
		/// </summary>
		private void PopulateDefaults() {
			if (mDesc == null) {
				mDesc = new StringProperty(this, "Description", "LoggerService");
				mProps.Add(mDesc);
			}
			if ((mAdditivity == null) && (mName.ValueString != "root")) {
				mAdditivity = new BooleanProperty(this, "Additivity", true);
				mProps.Add(mAdditivity);
			}
			if ((mLevel == null) && (mName.ValueString == "root")) {
				mLevel = new EnumProperty(this, "Level", "DEBUG", typeof(Belnelia.EnterpriseConnect.MelneLio.LocalLogMgr.Level));
				mProps.Add(mLevel);
			}
		}
		/// <summary>
		/// Keeps this service's current Name and replaces everything else from the given logger; if
		/// that logger is not a LoggerService, the cast throws. The property list and custom
		/// sections are cleared first so the re-added entries are not duplicated, and
		/// OnInitializeService runs last on the new values.
		/// </summary>
		public override void Overwrite(IServiceBase IService) {
			
			LoggerService l =  (LoggerService)IService;

			mProps.Clear();
			mName = new NameProperty(this, "ServiceName", Name);
			mDesc = new StringProperty(this, l.Description);
			PopulateFlags(l, l.Template);

			mAppenderRefs = (l.AppenderRefs != null) ? (AppenderRefCollection)l.AppenderRefs.Clone(this) : null;
			mAdditivity = new BooleanProperty(this, l.Additivity);
			mLevel = new EnumProperty(this, l.Level);

			mCusts.Clear();

			foreach (CustomSection s in l.CustomConfiguration.AllValues) {
				mCusts.Add(new CustomSection(s, mAdapter, this));
			}

			PopulatePropertiesCollection();
			OnInitializeService();
		}
		internal void ExportXml(XmlTextWriter writer, bool ExportAll) {
			try {
				// With ExportAll the mSave flag decides whether the logger is written; otherwise
				// mExport decides. A logger that fails this test writes nothing.
				if ((ExportAll && mSave) || (!ExportAll && mExport)) {
					writer.WriteStartElement("LoggerService");
					base.WriteAttributes(writer );
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					if (mAdditivity != null) {
						mAdditivity.WriteElement(writer);
					}
					if (mLevel != null) {
						mLevel.WriteElement(writer);
					}
					mAppenderRefs.ExportXml(writer, ExportAll);
					OnSaveService();
					mCusts.ExportXml(writer, ExportAll);
					writer.WriteEndElement();
				}
			}
			catch (System.Exception e) {
				// Any failure while writing is wrapped with the logger name. Elements already
				// written before the failure stay in the writer.
				throw new System.SystemException("Failed to export configuration for " + mName.ValueString, e);
			}
		}
		#endregion

		#region Log4Net Import Export Methods
		/// <summary>
		/// Dispatches on the element the reader is positioned on. Any name other than root or
		/// logger leaves the instance untouched and reads nothing.
		/// </summary>
		internal void ImportLog4NetConfigXml(XmlTextReader reader) {
			switch (reader.Name) {
				case "root":
					ImportRoot(reader);
					break;

				case "logger":
					ImportLogger(reader);
					break;
			}
		}
		/// <summary>
		/// The name is fixed to root whatever the attributes say. Root ends up editable and saved,
		/// but it can be neither copied nor deleted.
		/// </summary>
		protected void ImportRoot(XmlTextReader reader) {
			mName = new NameProperty(this, "ServiceName", "root");
			mProps.Add(mName);

			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.Element) {
					switch(reader.Name) {
						case "level":
							ImportLevel(reader);
							break;

						case "appender-ref":
							ImportAppenderRef(reader);
							break;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "root") {
					break;
				}
			}

			PopulateDefaults();

			mCopy = false;
			mEdit = true;
			mDel = false;
			mSave = true;
			mVisible = true;
			mEnabled = true;
		}
		/// <summary>
		/// Name and additivity come from attributes of the start element, so they are taken before
		/// the loop moves the reader. Unlike root, these loggers can be copied and deleted.
		/// </summary>
		protected void ImportLogger(XmlTextReader reader) {
			Hashtable ht = XMLServices.GetAttributes(reader);

			if (ht.ContainsKey("name")) {
				mName = new NameProperty(this, "ServiceName", (string)ht["name"]);
				mProps.Add(mName);
			}
			if (ht.ContainsKey("additivity")) {
				mAdditivity = new BooleanProperty(this, "Additivity", (bool)ht["additivity"]);
				mProps.Add(mAdditivity);
			}

			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.Element) {
					switch(reader.Name) {
						case "level":
							ImportLevel(reader);
							break;

						case "appender-ref":
							ImportAppenderRef(reader);
							break;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "logger") {
					break;
				}
			}
			PopulateDefaults();

			mCopy = true;
			mEdit = true;
			mDel = true;
			mSave = true;
			mVisible = true;
			mEnabled = true;
		}
		/// <summary>
		/// Without a value attribute the level is left as it was.
		/// </summary>
		protected void ImportLevel(XmlTextReader reader) {
			Hashtable ht = XMLServices.GetAttributes(reader);

			if (ht.ContainsKey("value")) {
				mLevel = new EnumProperty(this, "Level", (string)ht["value"], typeof(Belnelia.EnterpriseConnect.MelneLio.LocalLogMgr.Level));
				mProps.Add(mLevel);

				if (mLog.IsDebugEnabled)
					mLog.Debug(FormatMessage("logging level is: " + mLevel.ValueString));
			}
		}
		/// <summary>
		/// Each appender-ref element adds one reference. An element without a ref attribute is
		/// ignored.
		/// </summary>
		protected void ImportAppenderRef(XmlTextReader reader) {
			Hashtable ht = XMLServices.GetAttributes(reader);

			if (ht.ContainsKey("ref")) {
				StringProperty p = new StringProperty(this, "AppenderRef", (string)ht["ref"]);
				mAppenderRefs.Add(p);
				if (mLog.IsDebugEnabled)
					mLog.Debug(FormatMessage("appender reference is: " + p.ValueString));
			}
		}
		/// <summary>
		/// Root is written as a root element holding its level and references, so it needs a level;
		/// after PopulateDefaults it has one. Other loggers always write name and additivity, but
		/// write the level element only when they have their own level, so inherited levels are not
		/// written out.
		/// </summary>
		internal void ExportLog4XConfiguration(XmlTextWriter writer) {
			try {
				if (mName.ValueString == "root") {
					writer.WriteStartElement("root");
					writer.WriteStartElement("level");
					writer.WriteAttributeString("value", mLevel.ValueString);
					writer.WriteEndElement();
					mAppenderRefs.ExportLog4XConfiguration(writer);
					writer.WriteEndElement();
				}
				else {
					writer.WriteStartElement("logger");
					writer.WriteAttributeString("name", mName.ValueString);
					writer.WriteAttributeString("additivity", mAdditivity.ValueString);
					if (mLevel != null) {
						writer.WriteStartElement("level");
						writer.WriteAttributeString("value", mLevel.ValueString);
						writer.WriteEndElement();
					}
					mAppenderRefs.ExportLog4XConfiguration(writer);
					writer.WriteEndElement();
				}
			}
			catch (System.Exception e) {
				throw new System.SystemException("Failed to export log4net configuration for " + this.Name, e);
			}
		}
		#endregion

		/// <summary>
		/// Runs the base checks, then appends the appender reference results to the shared mErr
		/// list and returns that list.
		/// </summary>
		public override ValidationItemCollection Validate() {
			base.Validate();

			mErr.AddRange(mAppenderRefs.Validate());
			return mErr;
		}

	}
}
