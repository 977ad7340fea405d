/*
 * Immutable request naming one instance identifier and the value names to read from it; both are
 * kept as given, null included.
 */
namespace Belnelia.BELRELIO.Services
{
	public class ItemValueRequest : IItemValueRequest
	{
		public ItemValueRequest(string instanceIdentifier, string[] valueNames)
		{
			this.instanceIdentifier = instanceIdentifier;
			this.valueNames = valueNames;
		}

		public string InstanceIdentifier
		{
			get { return this.instanceIdentifier; }
		}

		public string[] ValueNames
		{
			get { return this.valueNames; }
		}

		#region Fields

		private readonly string		instanceIdentifier;
		private readonly string[]	valueNames;

		#endregion
	}
}
