/*
 * Bulk-load contract for a single component. It covers XML import with an error writer, and full
 * or partial export that takes a pass count and returns a bool. It also gives a status text, the
 * component's object type and repository, and a Join over query processors.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;
    
    public interface IBulkLoadable
    {
        void ImportXml(XmlReader reader, XmlWriter errorWriter);
	    bool ExportXml(int passCount, XmlWriter writer, DateTime exportTime, bool excludeAuditInfo);
        bool PartialExportXml(int passCount, XmlWriter writer, DateTime exportTime, List<IRepositoryItem> partialItems, bool excludeAuditInfo);
        string Status();

        Type ObjectType { get; }
        IRepository GetRepository { get; }
        void Join(IQueryProcessor[] joinList);
    }

}
