/*
 * Declares delegates for repository cache invalidation, which carries plain EventArgs, and for
 * active-date change requests.
 */
using System;
using Belnelia.BELRELIO.Services;

namespace Belnelia.BELRELIO.Windows.Controls
{
	public delegate void RepositoryCacheInvalidatedEventHandler(object sender, EventArgs e);

	public delegate void RequestChangeActiveDateEventHandler(object sender, RequestChangeActiveDateEventArgs e);
}
