/*
 * Top-level loader contract. It imports XML with an error writer, exports XML with an optional
 * partial item list and an audit exclusion flag, and reports a status text.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;

    public interface IBulkLoader
    {
        void ImportXml(XmlReader reader, XmlWriter errorWriter);
        void ExportXml(XmlWriter writer, DateTime exportTime, bool excludeAuditInfo, bool partialExport, List<IRepositoryItem> partialItems);
        string Status();
    }

}
