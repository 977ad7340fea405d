/*
 * Carries the import error text and the export XML back to the caller. The public fields and the
 * parameterless constructor serve XML and SOAP serialization, while the read-only properties are
 * excluded from it.
 */
using System.Xml.Serialization;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class BulkloadResults : IBulkloadResults
	{
        public string ErrorsXmlFld;
        public string ExportXmlFld;

		public BulkloadResults() {}
		public BulkloadResults(string errorsXml, string exportXml)
		{
            ErrorsXmlFld = errorsXml;
            ExportXmlFld = exportXml;
		}

        [XmlIgnore()]
        [SoapIgnore()]
		public string ErrorsXml
		{
			get
			{
                return ErrorsXmlFld;
			}
		}

        [XmlIgnore()]
        [SoapIgnore()] 
		public string ExportXml
		{
			get
			{
                return ExportXmlFld;
			}
		}
	}
}
