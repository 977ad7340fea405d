namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// The actions a type's documentation offers and a view may request of its presenter.
	/// </summary>
	public enum ActionRequest
	{
		ShowCollection,
		ShowAliasEditor,
		ShowDocumentProcessorWizard
	}
}
