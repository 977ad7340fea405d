/*
 * Holds one generated document's text and its schema namespace, both fixed at construction; the
 * publishing instance skips documents whose namespace or text is null or empty.
 */
namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Summary description for GeneratedDocument.
	/// </summary>
	public class GeneratedDocument : IGeneratedDocument
	{
		private readonly string schemaNamespace;
		private readonly string document;

		public GeneratedDocument(string schemaNamespace, string document)
		{
			this.schemaNamespace = schemaNamespace;
			this.document = document;
		}

		#region IGeneratedDocument Members

		public string Document
		{
			get
			{
				return document;
			}
		}

		public string SchemaNamespace
		{
			get
			{
				return schemaNamespace;
			}
		}

		#endregion
	}
}
