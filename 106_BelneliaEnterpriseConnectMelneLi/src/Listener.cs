/*
 * Base for Rendezvous listeners: gives each subclass a logger named after its runtime type, and
 * defaults that report not activated and do nothing on activate, deactivate or dispose.
 */
using System.Timers;
using Belnelia.EnterpriseConnect.MelneLio;

using TIBCO.Rendezvous;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv
{
	internal abstract class Listener
	{
		protected log4net.ILog mLog;

		internal Listener()
		{
			mLog = log4net.LogManager.GetLogger(GetType().ToString());
		}

		internal virtual bool IsActivated
		{
			get {return false;}
		}

		internal virtual void Activate()
		{ }

		internal virtual void Deactivate()
		{ }

		internal virtual void Dispose()
		{ }
	}
}
