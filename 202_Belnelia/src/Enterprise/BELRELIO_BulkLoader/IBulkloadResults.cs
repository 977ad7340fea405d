namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Results of the last bulk load activity: the errors and the exported XML.
	/// </summary>
	public interface IBulkloadResults
	{
		string ErrorsXml { get; }
		string ExportXml { get; }
	}
}
