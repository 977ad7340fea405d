namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Defines the operators for document key lookups.
	/// </summary>
	public enum DocumentKeyQueryOperator
	{
		/// <summary>Equals</summary>
		EQ,
		/// <summary>Less than</summary>
		LT,
		/// <summary>Less than or equal to</summary>
		LE,
		/// <summary>Greater than or equal to</summary>
		GE,
		/// <summary>Greater than</summary>
		GT,
		/// <summary>Not equal to</summary>
		NE,
		/// <summary>Between</summary>
		Between,
		// Names the document implementation (050) uses for the same values.
		Equal = EQ,
		EqualTo = EQ,
		LessThan = LT,
		LessThanOrEqual = LE,
		GreaterThan = GT,
		GreaterThanOrEqual = GE,
		NotEqual = NE
		};
}
