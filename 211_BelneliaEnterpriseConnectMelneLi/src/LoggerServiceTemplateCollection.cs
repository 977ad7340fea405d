/*
 * Holds logger service templates keyed by template name, and reads or writes them as a
 * LoggerServiceTemplates element.
 */
using System.Xml;

namespace Belnelia.EnterpriseConnect.MelneLio {
	public class LoggerServiceTemplateCollection : ServiceBaseCollection {

		internal LoggerServiceTemplateCollection(Adapter Adapter) : base(Adapter) {
			mName = "LoggerServiceTemplates";
			mDesc = "Logger Service Templates Collection";
			mAdapter.AllCollections.Add(this);
		}

		#region Public Properties
		public LoggerServiceTemplate this[int index] {
			get {
				return (LoggerServiceTemplate)BaseGet(index);
			}
		}
		public LoggerServiceTemplate this[string key] {
			get {
				return (LoggerServiceTemplate)BaseGet(key);
			}
		}
		public override Interfaces.ServiceType ServiceType {
			get {
				return Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.LoggerServiceTemplates;
			}
		}
		#endregion

		internal void Add(LoggerServiceTemplate value) {
			BaseAdd(value.Name, value);
		}
		internal void Clear() {
			BaseClear();
		}
		internal void ImportXml(XmlReader reader) {
			// A self-closing LoggerServiceTemplates element has no children and no end tag, so
			// reading on would run past it.
			if (reader.IsEmptyElement)
				return;

			LoggerServiceTemplate t = null;

			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.Element) {
					// Every element met at this level is taken as a template. Its constructor
					// reads through the template's closing tag, so the next Read moves past that
					// template.
					t = new LoggerServiceTemplate(reader, mAdapter);
					
					// A null result from ImportCheck drops the parsed template.
					t = (LoggerServiceTemplate)ImportCheck(t);
					if (t != null)
						BaseAdd(t.Name, t);
				}
				else if (reader.NodeType == XmlNodeType.EndElement) {
					if (reader.Name == "LoggerServiceTemplates") {
						break;
					}
				}
			}
		}
		internal void ExportXml(XmlTextWriter writer, bool ExportAll) {
			// Nothing is written when the collection is empty, so no empty wrapper element
			// appears.
			if (this.Count > 0) {
				writer.WriteStartElement("LoggerServiceTemplates");
				foreach (object o in AllValues) {
					((LoggerServiceTemplate)o).ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
		}
	}
}
