/*
 * Declares an abstract base for log manager services and a collection of them keyed by name. When
 * the collection is built it registers itself in the adapter's AllCollections list, and its
 * indexers cast stored entries to the abstract type.
 */
using System;
using System.Xml;

namespace Belnelia.EnterpriseConnect.MelneLio {
	#region LogMgrService Class
	public abstract class LogMgrService : ServiceBase {

		protected internal LogMgrService(XmlReader reader, Adapter Adapter) : base(reader, Adapter) {}

		protected internal LogMgrService(IServiceBase Template, Adapter Adapter) : base(Template, Adapter) {}
		protected internal LogMgrService(Adapter Adapter) : base(Adapter) {}
	}
	#endregion

	#region LogMgrServices Class
	public class LogMgrServiceCollection : ServiceBaseCollection {

		#region Constructors
		/// <summary>
		/// Only code in this assembly can create the collection, and each instance joins the
		/// adapter's AllCollections as soon as it is built.
		/// </summary>
		internal LogMgrServiceCollection(Adapter Adapter) : base(Adapter) {
			mName = "LogManagerServices";
			mDesc = "Log Manager Services Collection";
			mAdapter.AllCollections.Add(this);
		}
		#endregion

		#region Public Properties
		public LogMgrService this[int index] {
			get {
				return (LogMgrService)BaseGet(index);
			}
		}
		public LogMgrService this[string key] {
			get {
				return (LogMgrService)BaseGet(key);
			}
		}
		public override Interfaces.ServiceType ServiceType {
			get {
				return Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.LogMgrService;
			}
		}
		#endregion

		/// <summary>
		/// Names must be unique: adding a service whose name is already present throws before
		/// anything is stored.
		/// </summary>
		internal void Add(LogMgrService value) {
			if (Contains(value.Name))
				throw new System.SystemException("Entry already exists in Collection.");

			BaseAdd(value.Name, value);
		}
		internal void Clear() {
			BaseClear();
		}
		internal void ImportXml(XmlReader reader) {}
		internal void ExportXml(XmlTextWriter writer, bool ExportAll) {}

	}
	#endregion
}
