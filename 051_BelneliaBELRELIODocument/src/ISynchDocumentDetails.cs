/*
 * Groups, for one item type, its change log entries, the ignored change log entries and the synch
 * item definitions.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
    public interface ISynchDocumentDetails
    {
        Type ItemType { get; }

        IItemChangeLogEntry[] ChangeLogEntries { get; }

        ISynchDocumentItemDefinition[] ItemDefinitions { get; }

        IItemChangeLogEntry[] IgnoredChangeLogEntries { get; }
    }
}
