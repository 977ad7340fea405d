/*
 * Handles marketplace content of the app type. The constructor sets the content type and makes
 * opening the app the action that runs when a download completes. GetActions offers Open and
 * Remove launcher actions, each with a localized title, a tooltip and a 16-pixel icon. Opening
 * goes through the manifest's tool selection helper, which either shows the add-in UI and listens
 * for its result or launches the tool directly. Removing asks for confirmation, deletes the
 * manifest's folder and reports success.
 */
using System;
using System.Collections.Generic;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using System.Windows;
using BelneLia.Exchange.AddIn;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
	/// <summary>
	/// Implementation of App Handler
	/// </summary>
	internal class AppContentTypeHandler : ExchangeContentTypeHandler, IAddInContentHandler
	{
		public AppContentTypeHandler()
			: base()
		{
			_ContentType = Contenttypes.ProductApp;
			// This is the same method as the Open action, so a finished download opens the app
			// just as pressing Open would.
			_DefaultDownloadCompletedAction = ResolveAppTool;
		}

		#region Action Declarations

		public override List<LauncherAction> GetActions()
		{
			string opentitle = ResourceLoader.LoadString("Open");
			string deletetitle = ResourceLoader.LoadString("Remove");

			string openTip = ResourceLoader.LoadString("Tooltip_Open");
			string deleteTip = ResourceLoader.LoadString("Tooltip_Remove");

			var actions = new List<LauncherAction>
			{
				 new LauncherAction(EnumsHelper.GetActionCodeString(MarketplaceSystemActions.OpenExchangeApp), opentitle, openTip){ExecuteAction=ResolveAppTool, Image16x16URI="/BelneLia.Exchange.MarketplaceControlWpf;component/Resources/LaunchButton-16.png"},
				 new LauncherAction(EnumsHelper.GetActionCodeString(MarketplaceSystemActions.RemoveExchangeApp), deletetitle, deleteTip){ExecuteAction = RemoveAppTool, Image16x16URI="/BelneLia.Exchange.MarketplaceControlWpf;component/Resources/Delete_16.png"}
			};

			return actions;
		}

		#endregion

		/// <summary>
		/// Does nothing when the manifest has no selection helper. Only an integrated helper in UI
		/// dialog mode shows the add-in UI; any other combination launches the tool directly.
		/// </summary>
		private void ResolveAppTool(IMarketplaceManifest manifest)
		{
			var helper = manifest.EquipmentToolSelectionHelper;
			if (helper != null)
			{
				if (helper.IsIntegrated && helper.LaunchMode == LaunchToolMode.UIDialogMode)
				{
					// Detaching before attaching leaves exactly one subscription from this
					// handler, so repeated opens don't show the result message more than once.
					helper.OnAddInAction -= helper_OnAddInAction;
					helper.OnAddInAction += helper_OnAddInAction;
					helper.ShowAddInUI(this, null, "No cookie");
				}
				else
				{
					helper.LaunchTool();
				}
			}
		}

		private void helper_OnAddInAction(object sender, AddInHostActionExtArgs e)
		{
			// Action codes are compared case-insensitively by lowercasing both sides. Null or
			// empty codes are ignored, and only the selected-result code shows the returned XML.
			if (!string.IsNullOrEmpty(e.ActionCode) && e.ActionCode.ToLower() == AddInActionCode.SelectedResultXML.ToLower())
			{
				MessageBox.Show(e.ParameterXML, "Equipment you have selected", MessageBoxButton.OK);
			}
		}

		private void RemoveAppTool(IMarketplaceManifest manifest)
		{
			#region Confirmation

			string content = ResourceLoader.LoadString("Confirmation");
			string prompt = ResourceLoader.LoadString("Confirm_DeleteDownloadHistory");

			string title = string.Empty;
			// A manifest without an item gets an empty title in the prompt.
			if (manifest.Item != null)
			{
				title = manifest.Item.Title;
			}
			prompt = string.Format(prompt, title);
			// Any answer other than OK, including closing the box, leaves the folder in place.
			if (MessageBox.Show(prompt, content, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
			{
				return;
			}

			#endregion
			bool result = manifest.DeleteFolder();

			// A false result from DeleteFolder shows no message.
			if (result)
			{
				string message = ResourceLoader.LoadString("Message_RemoveDocumentSet_Success");
				string textTitle = ResourceLoader.LoadString("DownloadRemoved");
				MessageBox.Show(message, textTitle);
			}
		}




		public AdditionalParameters GetContentParameters()
		{
			return new AdditionalParameters();
		}
	}
}
