/*
 * Holds no state; its only member is a parameterless constructor.
 */
namespace Belnelia.BELRELIO.DynamicData
{
	public class DynamicValuesCollection
	{
		public DynamicValuesCollection()
		{}
	}
}
