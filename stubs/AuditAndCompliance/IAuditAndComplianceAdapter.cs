// Stand-in for the audit-and-compliance interop adapter's contract (outside audit subsystem).
using System;

namespace Belnelia.BELRELIO.InteropAdapters.AuditAndComplianceAdapter
{
    /// <summary>The operation of a change log record (the byte the change log stores).</summary>
    public enum OperationEnum
    {
        DeleteOperation = 4,
    }

    public interface IAuditAndComplianceAdapter
    {
        bool AuditAndComplianceSubSystemAvailable { get; }
        void CreateAuditEntry(string itemIdent, OperationEnum operation, DateTime changedAt, string changedBy,
            int versionID, DateTime timeBegin, DateTime timeEnd, string changes);
    }
}
