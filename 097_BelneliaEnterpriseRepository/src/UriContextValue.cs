using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A URI value naming the context of an item (where it stands); evaluated as UriValue.
	/// </summary>
	public class UriContextValue : UriValue, IUriContextValue
	{
		public UriContextValue(Belnelia.Enterprise.IQueryProcessor queryProcessor, string baseString)
			: base(queryProcessor, baseString)
		{
		}

		public UriContextValue(Belnelia.Enterprise.IQueryProcessor queryProcessor, IRepositoryItem item, string baseString)
			: base(queryProcessor, item, baseString)
		{
		}
	}
}
