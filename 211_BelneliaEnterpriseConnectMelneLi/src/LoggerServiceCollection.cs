/*
 * Holds the logger services of one adapter or owning service, keyed by name, together with their
 * templates. New loggers come from XML import, from a template, or from copying an existing
 * logger. Each add recomputes the whole hierarchy, giving every logger its closest ancestor by
 * name prefix. Native export writes the templates and then the loggers; log4net export writes the
 * loggers only.
 */
using System;
using System.Xml;

namespace Belnelia.EnterpriseConnect.MelneLio {
	public class LoggerServiceCollection : ServiceBaseCollection {
		/// <summary>
		/// The owning service, handed to every logger this collection creates.
		/// </summary>
		protected ServiceBase mParent;

		/// <summary>
		/// The template collection is also listed in mColls, and this collection registers itself
		/// in the adapter's AllCollections.
		/// </summary>
		public LoggerServiceCollection(Adapter Adapter, ServiceBase Parent) : base(Adapter) {
			mTmpls = new LoggerServiceTemplateCollection(mAdapter);
			mColls.Add(mTmpls);
			mParent = Parent;
			mName = "LoggerServices";
			mDesc = "Logger Services Collection";
			mAdapter.AllCollections.Add(this);
		}

		#region Public Properties
		public LoggerService this[int index] {
			get {
				return (LoggerService)BaseGet(index);
			}
		}
		public LoggerService this[string key] {
			get {
				return (LoggerService)BaseGet(key);
			}
		}
		public override Interfaces.ServiceType ServiceType {
			get {
				return Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.LoggerService;
			}
		}
		public LoggerServiceTemplateCollection Templates {
			get {
				return (LoggerServiceTemplateCollection)mTmpls;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// The template's service class may supply its own instance. When it returns null, or the
		/// source has no template, a plain LoggerService copy is made. The adapter is told about
		/// the new logger only after it is stored.
		/// </summary>
		public virtual LoggerService Copy(LoggerService CopyThis, string NewName) {
			CopyThis.CheckCopyConfiguration(true);

			LoggerService i;
			LoggerServiceTemplate t = (LoggerServiceTemplate)CopyThis.Template;
			if (t != null) {
				i = (LoggerService)t.ServiceClass.GetService(CopyThis, NewName, mAdapter);
				if (i == null)
					i = new LoggerService(CopyThis, NewName, mAdapter, mParent);
			}
			else {
				i = new LoggerService(CopyThis, NewName, mAdapter, mParent);
			}

			Add(i);

			mAdapter.SetServiceAdded(i, this);
			return i;
		}
		public LoggerService Add(LoggerServiceTemplate value, string Name) {
			// Global variables in the name are replaced before the service is built, so the stored
			// key is the expanded name.
			string name = mAdapter.GlobalVariables.ReplaceVariables(Name);

			LoggerService i = (LoggerService)value.ServiceClass.GetService(value, name, mAdapter);

			if (i == null)
				i = new LoggerService(value, name, mAdapter, mParent);

			Add(i);

			mAdapter.SetServiceAdded(i, this);
			return i;
		}
		#endregion

		#region Configuration Methods
		internal void ImportXml(XmlReader reader) {
			LoggerService i = null;

			while (reader.Read()) {

				if (reader.NodeType == XmlNodeType.Element) {
					// Empty elements are skipped, so a self-closing LoggerService element creates
					// nothing.
					if (!reader.IsEmptyElement) {
						switch (reader.Name) {
							case "LoggerServiceTemplates":
								Templates.ImportXml(reader);
								break;
							case "LoggerService":
								i = new LoggerService(reader, mAdapter, mParent);
								// ImportCheck may return null, in which case the parsed logger is
								// dropped.
								i = (LoggerService)ImportCheck(i);
								if (i != null)
									Add(i);
								break;
						}
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement) {
					if (reader.Name == "LoggerServices") {
						break;
					}
				}
			}
		}
		internal void ExportXml(XmlTextWriter writer, bool ExportAll) {
			// The wrapper element is written when there are loggers or templates. When both are
			// empty, nothing is written.
			if (this.Count > 0 || Templates.Count > 0) {
				writer.WriteStartElement("LoggerServices");
				Templates.ExportXml(writer, ExportAll);

				foreach (object o in AllValues) {
					((LoggerService)o).ExportXml(writer, ExportAll);
				}

				writer.WriteEndElement();
			}
		}
		internal void ExportLog4XConfiguration(XmlTextWriter writer) {
			if (Count > 0) {
				foreach (object o in AllValues) {
					((LoggerService)o).ExportLog4XConfiguration(writer);
				}
			}
		}
		#endregion

		protected internal override void Start() {
			throw new System.NotSupportedException();
		}
		protected internal override void Stop() {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// A duplicate name throws before anything is stored. Every add recomputes all ancestors,
		/// because the new logger can become a closer ancestor of loggers already present.
		/// </summary>
		internal void Add(LoggerService value) {
			if (Contains(value.Name))
				throw new System.SystemException("Entry already exists in Collection.");
			
			BaseAdd(value.Name, value);
			SynchronizeLoggerHierarchy();
		}
		/// <summary>
		/// Each logger's appender references are cleared before the entries themselves are removed.
		/// </summary>
		internal void Clear() {

			Templates.Clear();
			foreach (object o in AllValues) {
				((LoggerService)o).AppenderRefs.Clear();
			}
			BaseClear();
		}

		/// <summary>
		/// Works like SynchronizeLoggerHierarchy, but first clears root's own ancestor.
		/// </summary>
		internal void BuildLoggerHierarchy() {
			LoggerService root = this["root"];
			if (root != null) {
				root.mClosestAncestor = null;
			}
			foreach (LoggerService p in AllValues) {
				if (p != root) SetClosestAncestor(p);
			}
		}
		internal void SynchronizeLoggerHierarchy() {
			LoggerService root = this["root"];
			foreach (LoggerService p in AllValues) {
				if (p != root) SetClosestAncestor(p);
			}
		}
		/// <summary>
		/// Starts from root and takes the longest other logger name that is a string prefix of this
		/// one. Example: with root, "App" and "App.Data" present, logger "App.Data.Sql" first
		/// matches "App" and then switches to the longer "App.Data". The test has no dot boundary,
		/// so "AppX" also counts "App" as an ancestor. With no root and no match, the ancestor
		/// stays null.
		/// </summary>
		private void SetClosestAncestor(LoggerService Logger) {
			LoggerService root = this["root"];
			Logger.mClosestAncestor = root;
			foreach (LoggerService p in AllValues) {
				if (p != root && p != Logger) {
					if (Logger.Name.StartsWith(p.Name)) {
						if (Logger.mClosestAncestor == root) 
							Logger.mClosestAncestor = p;
						else if (p.Name.Length > Logger.mClosestAncestor.Name.Length)
							Logger.mClosestAncestor = p;
					}
				}
			}
		}

	}
}
