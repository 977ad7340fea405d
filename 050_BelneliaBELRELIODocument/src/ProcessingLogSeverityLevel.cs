namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// The severity of a processing log entry: a step completed, or completed with errors.
	/// </summary>
	public enum ProcessingLogSeverityLevel : byte
	{
		Info,
		Error
	}
}
