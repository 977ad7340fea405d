/*
 * Names the front page's connection and result states.
 */
using BelneLia.Visualisation.CommonShell;
namespace BelneLia.Exchange.Launcher {
	public enum ExchangeFrontPageState {
		ConnectingToServiceBus,
		FaildWithNetWorkIssue,
		/// <summary>
		/// Set to 3, so the value 2 has no name.
		/// </summary>
		ResultReturnedNoIssue = 3
	}
}
