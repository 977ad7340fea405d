using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A URI value naming a location to navigate to from an item; evaluated as UriValue.
	/// </summary>
	public class UriNavigateValue : UriValue, IUriNavigateValue
	{
		public UriNavigateValue(Belnelia.Enterprise.IQueryProcessor queryProcessor, string baseString)
			: base(queryProcessor, baseString)
		{
		}

		public UriNavigateValue(Belnelia.Enterprise.IQueryProcessor queryProcessor, IRepositoryItem item, string baseString)
			: base(queryProcessor, item, baseString)
		{
		}
	}
}
