using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// The generator of item types that have none: it gives no identity, leaving the builder's as it is.
	/// Builders cache it so that the factory is asked only once.
	/// </summary>
	public sealed class NullUniqueIDGenerator : IUniqueIDGenerator
	{
		public static readonly NullUniqueIDGenerator Instance = new NullUniqueIDGenerator();

		private NullUniqueIDGenerator()
		{
		}

		public void CreateIdentity(IIdentityBuilder builder)
		{
		}

		public int CreateID()
		{
			return 0;
		}

		public bool IsOffline
		{
			get { return false; }
		}

		public bool NeedsInitialization
		{
			get { return false; }
		}

		public void UpdateMaxValue(int max)
		{
		}

		public IUniqueIdentityGenerator ReferencedUniqueIdentityGenerator
		{
			get { return null; }
		}
	}
}
