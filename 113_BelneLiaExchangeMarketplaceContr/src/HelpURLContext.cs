using System.Linq;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
	/// <summary>
	/// define the data to be supplied from outside to Help URL Handler
	/// </summary>
	internal class HelpURLContext
	{
		/// <summary>
		/// Host product data such as name, version and UI culture, read when searching for help
		/// documents.
		/// </summary>
		public IProductCommunication ProductContext { get; set; }

		public DocItemOperationContainer OperationContext { get; set; }

		public DownloadViewContainer DownloadContext { get; set; }

		/// <summary>
		/// Held as a plain object, so callers must cast it to whatever UI type they expect.
		/// </summary>
		public object UIContext { get; set; }

		public IExchangeHost ExchangeHost { get; set; }
	}

}
