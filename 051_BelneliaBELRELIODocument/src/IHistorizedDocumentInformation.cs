using System.Collections.Generic;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// This interface is for the purposes of retrieving a document ID.
	/// </summary>
	public interface IHistorizedDocumentInformation
	{
		/// <summary>
		/// Document ID.
		/// </summary>
		int DocumentID { get; }
		/// <summary>
		/// Document key.
		/// </summary>
		Dictionary<string, object> DocumentKeys { get; }
	}
}
