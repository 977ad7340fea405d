namespace BelneLia.HtmlHelp.HelpIntegration
{
	/// <summary>
	/// General interface for solution and product to launch HTML help system for topics inside
	/// </summary>
	public interface IHtmlHelpHelper
	{
		// Methods

		/// <summary>
		/// Instantiate help system.
		/// </summary>
		/// <param name="strProduct">The product.</param>
		/// <param name="strExternalVersion">The external version.</param>
		/// <param name="strInternalVersion">The internal version.</param>
		/// <param name="strHelpRoot">The help root.</param>
		void InitHtmlHelpSystem(string strProduct, string strExternalVersion, string strInternalVersion, string strHelpRoot);

		/// <summary>
		/// Instantiate help system.
		/// </summary>
		/// <param name="strProduct">The product.</param>
		/// <param name="strExternalVersion">The external version.</param>
		/// <param name="strInternalVersion">The internal version.</param>
		/// <param name="strHelpRoot">The help root.</param>
		/// <param name="strProdDspName">Product Display Name</param>
		void InitHtmlHelpSystem(string strProduct, string strExternalVersion, string strInternalVersion, string strHelpRoot,
			                    string strProdDspName);

		/// <summary>
		/// Instantiate help system.
		/// </summary>
		/// <param name="strProduct">The product.</param>
		/// <param name="strExternalVersion">The external version.</param>
		/// <param name="strInternalVersion">The internal version.</param>
		/// <param name="strHelpRoot">The help root.</param>
		/// <param name="strProdDspName">Product Display Name</param>
		/// <param name="strHelpExtractApp">Help Self Extraction Execution App</param>
		/// <param name="bNoSelfExtract">No Self Extraction if it is true; else do Self-extraction if functionallity is available </param>
		void InitHtmlHelpSystem(string strProduct, string strExternalVersion, string strInternalVersion, string strHelpRoot,
								string strProdDspName, string strHelpExtractApp, bool bNoSelfExtract);

		/// <summary>
		/// Instantiate help system.
		/// </summary>
		/// <param name="strProduct">The product.</param>
		/// <param name="strExternalVersion">The external version.</param>
		/// <param name="strInternalVersion">The internal version.</param>
		/// <param name="strHelpRoot">The help root.</param>
		/// <param name="strProdDspName">Product Display Name</param>
		/// <param name="strHelpExtractApp">Help Self Extraction Execution App</param>
		/// <param name="bNoSelfExtract">No Self Extraction if it is true; else do Self-extraction if functionallity is available </param>
		/// <param name="displayMoreThanOnce">Whether an opened help window should be reusable (false) or allow multiple help windows at the same time (true)</param>
		void InitHtmlHelpSystem(string strProduct, string strExternalVersion, string strInternalVersion, string strHelpRoot,
								string strProdDspName, string strHelpExtractApp, bool bNoSelfExtract, bool displayMoreThanOnce);

		/// <summary>
		/// Displays the help file using the relative URL (this is backed via CEF).
		/// </summary>
		/// <param name="HelpWebLink">The help web link.</param>
		void HtmlHelpDisplayF1Link(string HelpWebLink);

		/// <summary>
		/// Frees the help system resources.
		/// </summary>
		void HtmlHelpDispose();

		/// <summary>
		/// Gets or sets the height of the help window.
		/// </summary>
		/// <value>The height of the help window.</value>
		int HtmlHelpWinHeight { get; set; }

		/// <summary>
		/// Gets or sets the width of the help window.
		/// </summary>
		/// <value>The width of the help window.</value>
		int HtmlHelpWinWidth { get; set; }

		/// <summary>
		/// Ignores any receive message sent to this HelpHost object
		/// </summary>
		void IgnoreExchangeEvents();

		/// <summary>
		/// Determines whether [is help extract done] [the specified b is done].
		/// </summary>
		/// <param name="bIsDone">if set to <c>true</c> [b is done].</param>
		/// <returns></returns>
		bool IsHelpExtractDone(ref bool bIsDone);

		/// <summary>
		/// Sets the visible.
		/// </summary>
		/// <param name="visible">if set to <c>true</c> [visible].</param>
		void SetVisible(bool visible);

		/// <summary>
		/// When true the viewer host uses the WinForms embedded browser; the default is false.
		/// </summary>
		bool UseWinFormsBrowser { get; set; }

		/// <summary>
		/// Passed to the viewer host to choose the standard search icon.
		/// </summary>
		bool UseBelneLiaStdIcon { get; set; } 

		/// <summary>
		/// Closes all opened help windows. All current and new help windows will be closed. 
		/// This applies mostly to non-BelneLia products, that might want to show the help viewer
		/// and close it after some action, or close it in their Dispose function if is open.
		/// </summary>
		void CloseOpenedHelpWindow();
	}
}
