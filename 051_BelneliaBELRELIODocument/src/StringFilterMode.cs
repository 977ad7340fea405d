namespace Belnelia.BELRELIO.Document
{
	public enum StringFilterMode : int
	{
		/// <summary>
		/// The underlying int values follow declaration order, so reordering changes them.
		/// </summary>
		None,
		Equals,
		StartWith,
		Contains,
		EndsWith,
		// Names the document implementation (050) uses for the same values.
		DoNotFilter = None,
		MatchTextBeginningsWithWildcardChars = StartWith,
		MatchTextMiddlesWithWildcardChars = Contains,
		MatchTextEndingsWithWildcardChars = EndsWith,
	}
}
