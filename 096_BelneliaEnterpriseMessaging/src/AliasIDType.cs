/*
 * Chooses how header alias references are typed; NotApplicable omits that element.
 */
namespace Belnelia.Enterprise.Messaging
{
	public enum AliasIDType
	{
		ID = 0,
		Name = 1,
		NotApplicable = 2
	}
}
