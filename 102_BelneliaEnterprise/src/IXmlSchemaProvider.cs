using System.Xml.Schema;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for IXmlSchemaProvider.
	/// </summary>
	public interface IXmlSchemaProvider
	{
		/// <summary>
		/// Returns the schema used to validate this component's XML.
		/// </summary>
		XmlSchema GetXmlSchema();
	}
}
