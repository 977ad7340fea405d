/*
 * Declares the delegate that handlers use with TimeChangeValidateEventArgs.
 */
using Belnelia.BELRELIO.Services;

namespace Belnelia.BELRELIO.Windows.Controls
{
	public delegate void TimeChangValidateEventHandler(object sender, TimeChangeValidateEventArgs e);
}
