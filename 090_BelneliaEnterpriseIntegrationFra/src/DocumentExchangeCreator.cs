using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.DocumentExchange;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
	/// <summary>
	/// Provides the shared Document Exchange service.
	/// </summary>
	public class DocumentExchangeCreator
	{
		static private object _lockObject = new object();

		/// <summary>
		/// Gets the registered Document Exchange service.
		/// </summary>
		/// <value>The registered Document Exchange service.</value>
		static public IDocumentExchange Instance
		{
			get
			{
				// Locking before the null check keeps two first callers from each building a
				// manager; every later read still takes the lock.
				lock(_lockObject)
				{
					if ( _dx == null )
					{
						_dx = new DocumentExchangeManager();
					}
					return _dx;
				}
			}
		}

		/// <summary>
		/// Stays null until the first read of Instance, then holds that one manager for the
		/// process.
		/// </summary>
		private static DocumentExchangeManager _dx = null;
	}
}
