/*
 * One item's synch result: a generated flag, error messages, item type and identifier, referenced
 * item identifiers, definition XML and its change log entry.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
    public interface ISynchDocumentItemDefinition
    {
        bool DocumentGenerated { get; }

        string[] ErrorMessages { get; }

        System.Type ItemType { get; }

        IIdentifier ItemIdentifier { get; }

        IIdentifier[] ReferencedItems { get; }

        string SynchDefinitionXml { get; }

        IItemChangeLogEntry ItemChangeLogEntry { get; }
    }
}
