namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Defines the interface on a submitter object.
	/// <para>
	/// Note: Submitter objects are not referenced by the framework.  This
	/// interface has been defined only for convenience.</para>
	/// </summary>
	public interface IDocumentSubmitter
	{
		/// <summary>
		/// Initiates the creation and submission of a document entry.
		/// <para>
		/// Will generate exceptions if the submission fails.
		/// </para>
		/// </summary>
		void SubmitDocument();
	}
}
