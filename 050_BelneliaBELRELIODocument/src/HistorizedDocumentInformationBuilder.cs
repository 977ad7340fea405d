using System.Collections.Generic;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Holds one stored document's ID and its key values; keys are added after construction, one
    /// call per key.
    /// </summary>
    public class HistorizedDocumentInformationBuilder : IHistorizedDocumentInformation
    {
        #region Fields

        private readonly int id;
        private Dictionary<string, object> keyList = new Dictionary<string, object>();

        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="HistorizedDocumentInformationBuilder"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        public HistorizedDocumentInformationBuilder(int id)
        {
            this.id = id;
        }

        /// <summary>
        /// Adds the name of the document key.
        /// </summary>
        /// <param name="keyName">Name of the key.</param>
        /// <param name="keyValue">The key value.</param>
        public void AddDocumentKey(string keyName, object keyValue)
        {
            // Dictionary.Add throws ArgumentException on a repeated key name or a null name, so
            // each key can be set only once.
            this.keyList.Add(keyName, keyValue);
        }

        #endregion

        #region Properties

		/// <summary>
		/// Gets the document ID.
		/// </summary>
		/// <value>The document ID.</value>
        public int DocumentID
        {
            get { return id; }
        }

		/// <summary>
		/// Gets the document keys.
		/// </summary>
		/// <value>The document keys.</value>
        public Dictionary<string, object> DocumentKeys
        {
            // Returns the live dictionary, so callers can still change the keys after the builder
            // has handed them out.
            get { return this.keyList; }
        }

        #endregion
    }
}
