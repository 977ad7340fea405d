/*
 * Thrown by KBDownloadHelper.Login when the service returns fault code 1003.
 */
using System;

namespace BelneLia.Exchange.KBConnector
{
	public   class WrongPasswordException:ApplicationException
	{
		public WrongPasswordException():base() { }
	}
}
