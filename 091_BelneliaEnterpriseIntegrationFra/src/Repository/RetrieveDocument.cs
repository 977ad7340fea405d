using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.SOAMessages.Repository
{
    /// <summary>
    /// Container for a request for document retrieval.
    /// </summary>
    [DataContract(Name = "RetrieveDocument", Namespace = "http://www.belnelia.example/Enterprise/Integration/Framework/SOA/Repository")]
    public class RetrieveDocument
    {
        /// <summary>
        /// Deserialization fills this through the DocumentID setter; no constructor runs when a
        /// message is read.
        /// </summary>
        private string _docID;

        /// <summary>
        /// Creates an instance of the <see cref="RetrieveDocument"/> class.
        /// </summary>
        public RetrieveDocument()
        {
        }

        /// <summary>
        /// Creates an instance of the <see cref="RetrieveDocument"/> class.
        /// </summary>
        /// <param name="docID">The identifier of the document that is being requested.</param>
        public RetrieveDocument(string docID)
        {
            // Null is accepted here. It is written as a nil element, so IsRequired only fails
            // reads where the element is absent.
            DocumentID = docID;
        }

        /// <summary>
        /// Contains the document identifier required for the request.
        /// </summary>
        [DataMember(Name = "DocumentID", IsRequired = true, Order = 0)]
        public string DocumentID
        {
            get { return _docID; }
            set { _docID = value; }
        }
    }
}
