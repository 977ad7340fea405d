using System;
using System.Collections;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Holds the BatchID related info.
	/// </summary>
	public class BatchIDInfo
	{
		private readonly int batchID;
		private Hashtable documentKeyLookup = new Hashtable();

		/// <summary>
		/// Construct batch ID info from the documents belonging to the batch.
		/// </summary>
		/// <param name="batchID"></param>
		/// <param name="documentKeys"></param>
		public BatchIDInfo(int batchID, string[] documentKeys)
		{
			this.batchID = batchID;
			// Duplicate keys make Hashtable.Add throw, so a batch's keys must be unique; a null
			// array also throws.
			foreach (object s in documentKeys)
				this.documentKeyLookup.Add(s, s);
		}

		/// <summary>
		/// Returns the BatchID for this instance
		/// </summary>
		public int BatchID
		{
			get {return batchID;}
		}

		/// <summary>
		/// Returns true if the documentKey is a member of this batch.
		/// </summary>
		/// <param name="documentKeyLookup"></param>
		/// <returns></returns>
		public bool ContainsDocumentKey(object documentKeyLookup)
		{
			return this.documentKeyLookup.Contains(documentKeyLookup);
		}
		/// <summary>
		/// Determines if the documents registered in the batchinfo are the same as those in the documentKeys
		/// </summary>
		/// <param name="documentKeys"></param>
		/// <returns></returns>
		public bool IsSameBatch(string [] documentKeys)
		{
			bool isSame = false;
			// Equal counts and full containment mean set equality, since stored keys are unique;
			// order does not matter.
			if (documentKeyLookup.Count == documentKeys.Length)
			{
				isSame = true;
				foreach(string k in documentKeys)
				{
					if (!documentKeyLookup.Contains(k))
					{
						isSame = false;
						break;
					}
				}
			}
			return isSame;
		}
	}
}
