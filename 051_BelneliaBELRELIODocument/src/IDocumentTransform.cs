namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Defines the interface to a document transformation object.  The transformation is
	/// defined by an XSLT document that is accepted with the input and the interface then
	/// returns the result of executing the XSLT on the input document.
	/// </summary>
	public interface IDocumentTransform
	{
		/// <summary>
		/// Transforms the input document using the supplied XSLT document.
		/// </summary>
		/// <param name="inputDocument">Document being passed into the transformation.</param>
		/// <param name="xslt">XSLT document defining the transform.</param>
		/// <returns>Resulting transformed output.</returns>
		string TransformDocument(string inputDocument, string xslt);
	}
}
