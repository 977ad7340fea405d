/*
 * Thrown by KBDownloadHelper when an attachment request returns fault code 1002.
 */
using System;

namespace BelneLia.Exchange.KBConnector
{
	public   class NoPermissionToAccessKBException:ApplicationException
	{
		public NoPermissionToAccessKBException():base() { }
	}
}
