using System;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Alias
{

	//----------------------------------------------------------------------------
	/// <summary>
	/// This is the primary interface for Alias usage.
	/// </summary>
	public interface IAliasResolverFactory
	{
		/// <summary>
		/// This method creates an IAliasResolver for the active time of the repository.
		/// </summary>
		/// <returns>A new IAliasResolver</returns>
		IAliasResolver CreateResolver ();

		/// <summary>
		/// This method creates an IAliasResolver for an arbitrary time
		/// </summary>
		/// <returns></returns>
		IAliasResolver CreateResolverAt (DateTime activeDateTime);
	}

}
