#pragma warning disable 0612, 0618
using System;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// The state of the database schema
    /// </summary>
    [Obsolete("This enum has been moved to the Belnelia.Enterprise namespace. This obsolete version remains here in the Belnelia.BELRELIO.WorkspaceAdmin for compatibility purposes.")]
    public enum SchemaState
    {
        /// <summary>
        /// These numeric values are the public contract of the enum; renumbering them changes what
        /// callers have stored or compared.
        /// </summary>
        Current = 0,
        Beta = 1,
        NeedsUpgrade = 2,
        DoesNotExist = 3,
        NotUpgradable = 4,
        Future = 5
    }

    /// <summary>
    /// Interface for schema state information
    /// </summary>
    [Obsolete("This interface has been moved to the Belnelia.Enterprise namespace. This obsolete version remains here in the Belnelia.BELRELIO.WorkspaceAdmin for compatibility purposes.")]
    public interface ISchemaStateInfo
    {
        /// <summary>
        /// The schema state
        /// </summary>
        SchemaState SchemaState { get; }

        /// <summary>
        /// The schema version expected by this release
        /// </summary>
        string ExpectedVersion { get; }

        /// <summary>
        /// The schema version of the database
        /// </summary>
        string DbVersion { get; }

        /// <summary>
        /// The access mode of the database schema version
        /// </summary>
        Belnelia.Enterprise.DbSchemaVersionAccess DbAccessMode { get; }

        /// <summary>
        /// The schema version expected for the Odm views by this release
        /// </summary>
        string ExpectedViewVersion { get; }

        /// <summary>
        /// The view version of the Odm
        /// </summary>
        string ViewVersion { get; }
    }
}
#pragma warning restore 0612, 0618
