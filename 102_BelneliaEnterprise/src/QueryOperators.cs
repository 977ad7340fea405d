namespace Belnelia.Enterprise
{
	/// <summary>
	/// Operators that can be used by a query processor.
	/// </summary>
	public enum QueryOperators{ None = -1, EQ, LT, LTE, GT, GTE, LIKE, IS, REGEX, ISNULL, ISNOTNULL,
		// The names the repository's queries give the same operators.
		EQUAL = EQ, Equal = EQ, EqualsQuery = EQ, EqualsOperator = EQ, LessThanQuery = LT, LessThanOrEqualQuery = LTE,
		GreaterThanQuery = GT, GreaterThanOrEqualQuery = GTE, StringMaskQuery = LIKE, IsAssignableFrom = IS,
		RegularExpressonQuery = REGEX, NullQuery = ISNULL, NotNullQuery = ISNOTNULL }
}
