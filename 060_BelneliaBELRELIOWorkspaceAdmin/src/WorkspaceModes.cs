/*
 * Declares the mode enums for workspace settings such as audit trail, change log, security and
 * time slicing.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    public enum AuditTrailMode
    {
        /// <summary>
        /// Each enum here sets Undefined to 0, so a default or uninitialized value reads as
        /// Undefined rather than as a real mode.
        /// </summary>
        Undefined = 0,
        On = 1,
        Off = 2
    }

    public enum BulkloadIdAssignmentMode
    {
        Undefined = 0,
        DocumentOrder = 1,
        ProcessingOrder = 2
    }

    public enum ChangeLogMode
    {
        Undefined = 0,
        /// <summary>
        /// Unlike the On/Off enums, ChangeLogMode gives Off the value 1, not 2.
        /// </summary>
        Off = 1,
        Audit = 2,
        IncrementalPublish = 3
    }

    public enum CommitInvalidBulkloadDataMode
    {
        Undefined = 0,
        Enabled = 1,
        Disabled = 2
    }

    public enum IncrementalPublishMode
    {
        Undefined = 0,
        Single = 1,
        Multiple = 2
    }

    public enum InstanceSecurityMode
    {
        Undefined = 0,
        On = 1,
        Off = 2
    }

    public enum SecurityMode
    {
        Undefined = 0,
        On = 1,
        Off = 2
    }

    public enum TimeSliceMode
    {
        Undefined = 0,
        Single = 1,
        Multiple = 2
    }
}
