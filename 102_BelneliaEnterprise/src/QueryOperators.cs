namespace Belnelia.Enterprise
{
	/// <summary>
	/// Operators that can be used by a query processor.
	/// </summary>
	public enum QueryOperators{ EQ, LT, LTE, GT, GTE, LIKE, IS, REGEX, ISNULL, ISNOTNULL }
}
