namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Column positions of the extractor's work order query
	/// "select a.fkProcessorID, a.fkServiceID, b.ID, b.DocKey, b.Data ...".
	/// </summary>
	public enum DocumentWorkOrderColumns
	{
		ProcessorId = 0,
		ServiceId = 1,
		DocId = 2,
		RealDocId = 2,
		DocKey = 3,
		Doc = 4
	}
}
