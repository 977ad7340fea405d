/*
 * Describes a template for logger services: its own name, the name and class for services built
 * from it, additivity, level and appender references. A template is read from a
 * LoggerServiceTemplate XML element, built in code from explicit values, or filled by overwriting
 * from another template. LoggerService.ProcessTemplate reads its ServiceName, Description,
 * Inherit, Level, AppenderRefs and custom sections to build a logger. The collection's Add uses
 * ServiceClass so that a custom class can create the instance.
 */
using System;
using System.Xml;
using static Belnelia.EnterpriseConnect.MelneLio.LocalLogMgr;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio {
	public class LoggerServiceTemplate : ServiceBase {
		protected StringProperty		mSvcName;
		/// <summary>
		/// Names the class used to create services from this template. A default one is supplied
		/// when none is configured.
		/// </summary>
		protected ServiceClassProperty	mSvcCls;
		protected BooleanProperty		mAdditivity;
		protected EnumProperty			mLevel;
		protected AppenderRefCollection	mAppenderRefs;

		#region Constructors
		/// <summary>
		/// Unlike the logger constructors, a parsing failure here is rethrown as a service
		/// exception, which carries the template name when it is known.
		/// </summary>
		public LoggerServiceTemplate(XmlReader reader, Adapter Adapter) : base (reader, Adapter) {
			mSvcType = ServiceType.LoggerServiceTemplate;

			mAppenderRefs = new AppenderRefCollection(mAdapter.AppenderServices, this);

			try {
				ProcessConfiguration(reader);

				if (mLog.IsInfoEnabled) 
					mLog.Info(GetLogKey() +"Service Template Instance Created ");
			}

			catch (Exception e){
				throw ( MelneLioServiceException.PopulateServiceException((mName != null) ? mName.Value : null, ServiceType.ServiceTemplate , "",
					"Failed to process configuration.", e) );
			}

		}
		/// <summary>
		/// Every property is set here and added to mProps in turn. The level enum value is stored
		/// by its name, for example Level.INFO as "INFO".
		/// </summary>
		internal LoggerServiceTemplate (Adapter Adapter, string TemplateName, string Description, string ServiceName, bool Aditivity, 
			LocalLogMgr.Level Level, bool AllowCopy, bool AllowEdit, bool AllowDelete, bool AllowSave, bool Visible, bool Enabled) : base(Adapter) {
			mSvcType = ServiceType.LoggerServiceTemplate;
			mAppenderRefs = new AppenderRefCollection(mAdapter.AppenderServices, this);
			mName = new NameProperty(this, "TemplateName", TemplateName);
			mProps.Add(mName);
			mDesc = new StringProperty(this, "Description", Description);
			mProps.Add(mDesc);
			mSvcName = new StringProperty(this, "ServiceName", ServiceName);
			mProps.Add(mSvcName);
			mSvcCls = new ServiceClassProperty(this);
			mProps.Add(mSvcCls);
			mAdditivity = new BooleanProperty(this, "Additivity", Aditivity);
			mProps.Add(mAdditivity);
			mLevel = new EnumProperty(this, "Level", Enum.GetName(typeof(Level), Level), typeof(Level));
			mProps.Add(mLevel);
			mCopy = AllowCopy;
			mEdit = AllowEdit;
			mDel = AllowDelete;
			mSave = AllowSave;
			mVisible = Visible;
			mEnabled = Enabled;
		}
		/// <summary>
		/// Builds the built-in template named Logger: services are named from "LoggerService_",
		/// additivity is on, the level is INFO, and every flag is allowed. Validate runs before the
		/// template is returned.
		/// </summary>
		internal static LoggerServiceTemplate CreateLoggerTemplate(Adapter Adapter) {
			LoggerServiceTemplate tmpl = new LoggerServiceTemplate(Adapter, "Logger", "Logger Template", "LoggerService_", 
				true, LocalLogMgr.Level.INFO, true, true, true, true, true, true);
			tmpl.Validate();
			return tmpl;
		}
		#endregion

		#region Configuration Methods
		protected void ProcessConfiguration(XmlReader reader){

			GlobalVariableCollection vars = mAdapter.GlobalVariables;
			
			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.Element) {
					// A repeated element replaces the earlier value, and unknown elements are
					// ignored.
					switch(reader.Name) {
						case "TemplateName":
							mName = new NameProperty(this, "TemplateName", reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() +"template name is: " + mName.Value);
							break;

						case "ServiceName":
							mSvcName = new StringProperty(this, "ServiceName", reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() +"service name is: " + mSvcName.Value);
							break;

						case "Description":
							mDesc = new StringProperty(this, "Description", reader);
							break;

						case "ServiceClass":
							mSvcCls = new ServiceClassProperty(this, reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() +"service name is: " + mSvcCls.ValueString);
							break;

						case "Additivity":
							mAdditivity = new BooleanProperty(this, "Additivity", reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(FormatMessage("logger additivity is: " + mAdditivity.ValueString));
							break;

						case "Level":
							mLevel = new EnumProperty(this, "Level", reader, typeof(Level));
							if (mLog.IsDebugEnabled) 
								mLog.Debug(FormatMessage("logging level is: " + mLevel.ValueString));
							break;

						case "AppenderRefs":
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
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "LoggerServiceTemplate") {
					break;
				}
			}

			PopulateDefaults();
			// Defaults are filled before the properties are listed, so the default description and
			// class also appear in mProps. LoggerService.ProcessConfiguration uses the reverse
			// order.
			PopulatePropertiesCollection();
		}
		private void PopulatePropertiesCollection() {
			mProps.Add(mName);
			mProps.Add(mDesc);
			mProps.Add(mSvcCls);
			mProps.Add(mSvcName);
			mProps.Add(mAdditivity);
			mProps.Add(mLevel);
		}
		/// <summary>
		/// Only description and service class get defaults. Additivity and Level stay null when
		/// missing, and ExportXml skips them in that case.
		/// </summary>
		private void PopulateDefaults() {
			if (mDesc == null) {
				mDesc = new StringProperty(this, "Description", "LoggerServiceTemplate");
			}
			if (mSvcCls == null) {
				mSvcCls = new ServiceClassProperty(this);
			}
		}
		/// <summary>
		/// Keeps this template's name and takes the description, service class, flags and custom
		/// sections from the given template. ServiceName is set to this template's own Name.
		/// Additivity, Level and appender references are not taken from the source; the current
		/// ones are re-added to the cleared property list.
		/// </summary>
		public override void Overwrite(IServiceBase Service) {
			
			LoggerServiceTemplate l = (LoggerServiceTemplate)Service;

			mProps.Clear();

			mName = new NameProperty(this, "TemplateName", Name);
			mDesc = new StringProperty(this, l.Description);
			mSvcCls = new ServiceClassProperty(this, l.ServiceClass.Library.ValueString, l.ServiceClass.Class.ValueString);
			mSvcName = new StringProperty(this, "ServiceName", Name);
			PopulateFlags(l, l);

			mCusts.Clear();

			foreach (CustomSection s in l.CustomConfiguration.AllValues) {
				mCusts.Add(new CustomSection(s, mAdapter, this));
			}

			PopulatePropertiesCollection();
			OnInitializeService();
		}
		#endregion

		#region Public Properties
		public ServiceClassProperty ServiceClass {
			get {
				return mSvcCls;
			}
		}
		public StringProperty ServiceName {
			get {
				return mSvcName;
			}
		}
		public EnumProperty Level {
			get {
				return mLevel;
			}
		}
		/// <summary>
		/// Exposes the additivity value under the name that LoggerService.ProcessTemplate reads
		/// when it builds a logger.
		/// </summary>
		public BooleanProperty Inherit {
			get {
				return mAdditivity;
			}
		}
		public AppenderRefCollection AppenderRefs {
			get {
				return mAppenderRefs;
			}
		}
		#endregion

		internal void ExportXml(XmlTextWriter writer, bool ExportAll) {
			try {
				// Uses the same filter as loggers: mSave decides with ExportAll, otherwise
				// mExport.
				if ((ExportAll && mSave) || (!ExportAll && mExport)) {
					writer.WriteStartElement("LoggerServiceTemplate");
					base.WriteAttributes(writer);
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					mSvcCls.ExportXml(writer);
					mSvcName.WriteElement(writer);
					if (mAdditivity != null)
						mAdditivity.WriteElement(writer);
					if (mLevel != null)
						mLevel.WriteElement(writer);
					mAppenderRefs.ExportXml(writer, ExportAll);
					mCusts.ExportXml(writer, ExportAll);
					writer.WriteEndElement();
				}
			}
			catch (Exception e) {
				// Failures are wrapped in a service exception that carries the template name and
				// type.
				throw MelneLioServiceException.PopulateServiceException(mName.Value, ServiceType , "", "Failed to export template configuration for " + mName.ValueString, e);
			}
		}

		/// <summary>
		/// Runs the base checks first, then appends the appender reference results to mErr and
		/// returns that list.
		/// </summary>
		public override ValidationItemCollection Validate() {
			base.Validate();

			mErr.AddRange(mAppenderRefs.Validate());
			return mErr;
		}

	}

}
