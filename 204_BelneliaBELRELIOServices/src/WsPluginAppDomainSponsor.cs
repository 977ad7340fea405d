/*
 * Renews a remoting lease by one minute at each renewal request while IsStillActive is true, and
 * returns zero once the flag is cleared so the lease can expire.
 */
using System;
using System.Runtime.Remoting.Lifetime;

namespace Belnelia.BELRELIO.Services
{
	public class WsPluginAppDomainSponsor: MarshalByRefObject, ISponsor
	{
		public bool IsStillActive = true;

		public WsPluginAppDomainSponsor()
		{
		}
		public TimeSpan Renewal(ILease lease)
		{
			TimeSpan result;
			if (this.IsStillActive)
			{
				result = new TimeSpan(0, 1, 0);
			}
			else
			{
				result = new TimeSpan(0);
			}
			return result;
		}
	}
}
