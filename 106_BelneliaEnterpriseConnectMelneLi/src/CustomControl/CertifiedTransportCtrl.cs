namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl
{
	/// <summary>
	/// Editor of the "Transport" custom section of a certified Rv transport: the reliable
	/// transport's settings, then the certified messaging ones (relay agent, CM name, ledger,
	/// synchronous write, timeout, old messages).
	/// </summary>
	public class CertifiedTransportCtrl : ReliableTransportCtrl
	{
		public CertifiedTransportCtrl()
		{
			this.Name = "CertifiedTransportCtrl";
		}

		protected override Property[] GetSettings(IServiceBase Service)
		{
			CertifiedTransport transport = (CertifiedTransport)Service;
			return new Property[] { transport.Service, transport.Network, transport.Daemon,
				transport.RelayAgent, transport.CertifiedMessagingName, transport.Ledger,
				transport.SynchronizedWrite, transport.Timeout, transport.OldMessages };
		}
	}
}
