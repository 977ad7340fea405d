using System;
using System.Xml;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Methods for document to be processed.
	/// </summary>
	public interface IDocument
	{
		/// <summary>
		/// XML String representation of the document.
		/// </summary>
		string DocumentString { get; }
		/// <summary>
		/// XML reader representation of the document.
		/// </summary>
		XmlReader Reader { get; }
		/// <summary>
		/// Unique ID of the document instance.
		/// </summary>
		int DocumentID { get; }
		/// <summary>
		/// Unique ID of the document definition service.
		/// </summary>
		int ServiceDefinitionID { get; }
		/// <summary>
		/// Document key used to identify duplicated documents.
		/// </summary>
		string DocumentKey { get; }
		/// <summary>
		/// List of documents that this document depends on.
		/// </summary>
		string[] DependantDocuments { get; }
		/// <summary>
		/// Batch information details. Array holding the following information:
		/// <ol start="0">
		/// <li>BatchNumber</li>
		/// <li>UnitName</li>
		/// <li>UnitTemplateName</li>
		/// <li>RecipeName</li>
		/// <li>RecipeVersion</li>
		/// <li>RecipeStatus</li>
		/// <li>BatchStartTime</li>
		/// <li>BatchStopTime</li>
		/// <li>BatchStatus</li>
		/// </ol>
		/// </summary>
		string[] BatchInfo { get; }
		/// <summary>
		/// True if the attribute list for the document contains the attribute "LogChangesAsApproved".
		/// </summary>
		bool LogChangesAsApproved { get; }
	}
}
