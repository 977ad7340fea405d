// Stand-in for the audit-and-compliance interop adapter's factory. No audit subsystem is installed
// here, so the adapter it creates reports the subsystem unavailable and refuses entries.
using System;

namespace Belnelia.BELRELIO.InteropAdapters.AuditAndComplianceAdapter
{
    public static class AuditAndComplianceAdapterFactory
    {
        public static IAuditAndComplianceAdapter CreateAdapter()
        {
            return new NoSubsystemAdapter();
        }

        private class NoSubsystemAdapter : IAuditAndComplianceAdapter
        {
            public bool AuditAndComplianceSubSystemAvailable { get { return false; } }

            public void CreateAuditEntry(string itemIdent, OperationEnum operation, DateTime changedAt, string changedBy,
                int versionID, DateTime timeBegin, DateTime timeEnd, string changes)
            {
                throw new InvalidOperationException("The audit and compliance subsystem is not available.");
            }
        }
    }
}
