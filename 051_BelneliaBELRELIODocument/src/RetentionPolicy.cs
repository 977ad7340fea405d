namespace Belnelia.BELRELIO.Document
{
	public enum RetentionPolicy : int
	{
		/// <summary>
		/// The underlying int values follow declaration order, so reordering changes them.
		/// </summary>
		Archive,
		Transient,
		// Names the document implementation (050) uses for the same values.
		Default = Archive,
	}
}
