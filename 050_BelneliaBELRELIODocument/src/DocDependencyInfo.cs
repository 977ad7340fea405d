using System;
using System.Collections;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// A document waiting in the cache and the keys of the documents it depends on. It is ready to
	/// process until the extractor finds a dependency that is missing or not ready.
	/// </summary>
	public class DocDependencyInfo
	{
		private readonly int documentID;
		private readonly string documentKey;
		private readonly ArrayList allDependencyKeys = new ArrayList();
		private readonly ArrayList pendingDependencyKeys = new ArrayList();
		private bool readyToProcess = true;

		public DocDependencyInfo(int documentID, string documentKey)
		{
			this.documentID = documentID;
			this.documentKey = documentKey;
		}

		public int DocumentID { get { return documentID; } }
		public string DocumentKey { get { return documentKey; } }

		public bool ReadyToProcess
		{
			get { return readyToProcess; }
			set { readyToProcess = value; }
		}

		/// <summary>
		/// Records a dependency; one whose work order status is not Completed (or unknown) is
		/// also still pending.
		/// </summary>
		public void AddDependency(string dependencyKey, object status)
		{
			allDependencyKeys.Add(dependencyKey);
			if (status == null || Convert.ToInt32(status) != (int)DocumentProcessingState.Completed)
			{
				pendingDependencyKeys.Add(dependencyKey);
			}
		}

		public string[] AllDependencyKeys { get { return (string[])allDependencyKeys.ToArray(typeof(string)); } }
		public string[] PendingDependencyKeys { get { return (string[])pendingDependencyKeys.ToArray(typeof(string)); } }
	}
}
