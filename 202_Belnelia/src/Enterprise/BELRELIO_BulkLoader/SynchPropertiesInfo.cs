/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;

	public class SynchPropertiesInfo {
		public SynchPropertiesInfo(){}
    }
}
