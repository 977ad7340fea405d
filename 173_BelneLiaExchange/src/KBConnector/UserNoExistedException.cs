/*
 * Thrown by KBDownloadHelper when a service call returns fault code 1001.
 */
using System;

namespace BelneLia.Exchange.KBConnector
{
	public   class UserNoExistedException:ApplicationException
	{
		public UserNoExistedException():base() { }
	}
}
