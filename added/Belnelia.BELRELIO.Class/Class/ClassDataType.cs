namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// The kind of value a class attribute holds, as the services report it in a value's type id.
	/// </summary>
	public enum ClassDataType
	{
		Undefined,
		Integer,
		Numeric,
		String
	}
}
