/*
 * Outcome of a synch document creation run: a created flag, error text, any processing exception,
 * and details per item type.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
    public interface ISynchDocumentCreateStatus
    {
        bool DocumentsCreated { get; }

        string Errors { get; }

        Exception ProcessingException { get; }

        ISynchDocumentDetails[] SynchDocumentDetails { get; }
    }
}
