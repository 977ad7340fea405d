/*
 * Pairs one generation result with the publisher token, both fixed at construction; a null token
 * means the publishing instance neither persists nor acknowledges that batch.
 */
namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Summary description for GeneratedDocumentInfo.
	/// </summary>
	public class GeneratedDocumentInfo : IGeneratedDocumentsInfo
	{
		private readonly IGeneratedDocument[] documents;
        private readonly object publisherToken;

		public GeneratedDocumentInfo(IGeneratedDocument[] documents, object publisherToken)
		{
			this.documents = documents;
			this.publisherToken = publisherToken;
		}

		#region IGeneratedDocumentsInfo Members

		public IGeneratedDocument[] GeneratedDocuments
		{
			get
			{
				return documents;
			}
		}

		public object PublisherToken
		{
			get
			{
				return publisherToken;
			}
		}

		#endregion
	}
}
