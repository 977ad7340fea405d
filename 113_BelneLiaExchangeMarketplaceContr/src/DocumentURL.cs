/*
 * Handles document-type help URLs. It reads a relative URL argument, looks up the matching
 * document set on a background worker and opens that set in a new tab. Navigate parses the URL,
 * starts the worker with the relative URL and shows a loading window. DoWork builds a query from
 * the product context and stores either the found document set or an exception as the result. The
 * completion handler closes the loading window and then either opens the document or shows a
 * connection message that includes the error text.
 */
using System;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
	internal class DocumentURL : HelpURL
	{
		/// <summary>
		/// The constructor adds this name to the dynamic argument names, and Navigate reads the
		/// relative URL from _Arguments under this key.
		/// </summary>
		protected string _RelativeURLArgName = "relativeurl";

		public DocumentURL(string url)
			: base(url)
		{
			_TypeValue = "document";
			_DynamicArgNames.Add(_RelativeURLArgName);
		}

		protected override void Navigate()
		{
			ParseURL();
			string relativeUrl = _Arguments[_RelativeURLArgName];

			//JIRA fix 57: load documents details in large document case will cause UI freeze, so use thread
			if (backgroundWorkerSearch == null)
			{
				backgroundWorkerSearch = new System.ComponentModel.BackgroundWorker();
				backgroundWorkerSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorkerSearch_DoWork);
				backgroundWorkerSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorkerSearch_RunWorkerCompleted);
			}
			backgroundWorkerSearch.RunWorkerAsync(relativeUrl);
			this.ShowLoadingWindow();
		}


		//JIRA fix 57: load documents details in large document case will cause UI freeze, so use thread
		System.ComponentModel.BackgroundWorker backgroundWorkerSearch;
		void backgroundWorkerSearch_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			this.CloseLoadingWindow();
			Exception error = null;
			// Failures arrive as the result object rather than through e.Error, because DoWork
			// catches its own exceptions and stores them there.
			if (e.Result is Exception)
			{
				error = e.Result as Exception;
			}
			else
			{
				try
				{
					var info = e.Result as DocumentSetInfoUIx;
					// A document set without a launch action is reported the same way as a failed
					// lookup.
					if (info.LaunchAction == null)
					{
						throw new Exception(ResourceLoader.LoadString("Error_ItemActionUndefined"));
					}
					Context.OperationContext.ViewInNewTab(info, null, info.LaunchAction, Invoker.ViewInNewTab);
				}
				catch (Exception ex)
				{
					error = ex;
				}
			}

			if (error != null)
			{
				string message = ResourceLoader.LoadString("Error_HelpURLNavigation");
				message = string.Format(message, error.Message);
				this.ShowCheckConnectionWindow(message);
			}
		}

		void backgroundWorkerSearch_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			string relativeUrl = e.Argument as string;
			var searchDocSet = new DocumentSetInfoUIx();
			searchDocSet.DocumentSetRelativeUrl = relativeUrl;
			searchDocSet.ProductName = Context.ProductContext.ProductName;
			searchDocSet.ProductInternalVersion = Context.ProductContext.ProductInternalVersion;
			searchDocSet.UICultureCode = Context.ProductContext.UICulture;
			try
			{
				// A null search result is turned into a not-found exception, so the completion
				// handler reports it like any other failure.
				var resultDoc = SearchControlHelper.SearchDocumentSet(searchDocSet);
				if (resultDoc == null)
				{
					throw new Exception(ResourceLoader.LoadString("Error_ItemNotFound"));
				}
				e.Result = resultDoc;
			}
			catch (Exception ex)
			{
				e.Result = ex;
			}
		}

		public override void Dispose()
		{
			// The worker exists only after the first navigation.
			if (backgroundWorkerSearch != null)
			{
				backgroundWorkerSearch.Dispose();
			}
			base.Dispose();
		}
	}
}
