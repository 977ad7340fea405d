using System;
namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// The PluginContext provides the components a plugin needs to access the repository.
	/// </summary>
	public class PluginContext : MarshalByRefObject, IPluginContext
	{
		private IRepositoryProvider repoProvider;
		private IPublicAccess publicAccess;

		public PluginContext()
		{
		}

		/// <summary>
		/// The IRepositoryProvider object for this context.
		/// </summary>
		public IRepositoryProvider RepoProvider
		{
			set { this.repoProvider = value; }
		}

		/// <summary>
		/// The IPublicAccess object for this context.
		/// </summary>
		public IPublicAccess PublicAccess
		{
			// Created lazily on first read with whatever provider is set at that moment; setting
			// RepoProvider later does not replace an instance already created.
			get
			{
				if (publicAccess == null)
					publicAccess = new PublicAccess(repoProvider);

				return publicAccess;
			}
		}

		public PluginContext(IRepositoryProvider repoProvider)
		{
			this.repoProvider = repoProvider;
		}
	}
}
