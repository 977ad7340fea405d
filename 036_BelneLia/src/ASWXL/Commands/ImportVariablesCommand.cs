using System;
using System.Data;
using System.Windows.Forms;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.VariableBrowser;
using BelneLia.ASWXL.VariableOrganizer;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// This command will show the variable browser.  This form will import 
	/// the selected variables into the variable table.
	/// </summary>
    public class ImportVariablesCommand : CommandBase
    {
		#region Variables

		/// <summary>
		/// Holds the open browser so the event handlers can reach it; it is cleared when the form
		/// closes.
		/// </summary>
		private FormVariableBrowser _browser;

		#endregion

		#region Override Functions

		/// <summary>
		/// Checks if command can execute.
		/// </summary>
		/// <returns>Returns true if command can execute.</returns>
		public override bool CanExecute()
		{
			// Browsing needs at least one simulation to read variables from.
			return Global.Application != null
				&& Global.Application.ActiveWorkbook != null
				&& Global.Application.ActiveWorkbook.DataSetController != null
				&& Global.Application.ActiveWorkbook.DataSetController.ModelVariableController != null
				&& Global.Application.ActiveWorkbook.Simulations != null
				&& Global.Application.ActiveWorkbook.Simulations.Count > 0;
		}

		/// <summary>
		/// The command will display the variable browser.
		/// </summary>
		public override void Execute()
		{ 
			// Verify if command can execute
			if (!this.CanExecute())
			{
				// Unlike the table commands, a disabled import tells the user why instead of
				// returning silently.
				string message = BelneLia.ASWXL.Global.GetString("CannotPerform", Global.TgtResStr.messageBox, this);
				string caption = BelneLia.ASWXL.Global.GetString("CannotPerform", Global.TgtResStr.messageBoxTitle, this);
				MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			base.Execute();

			// A new browser is created on every run; a previous open form stays open with its own
			// handlers, and this field then points only to the newest form.
			_browser = new FormVariableBrowser();
			_browser.VariableBrowser.SimulationPtr = Global.Application.ActiveWorkbook.Simulations;
			_browser.Closed += this.FormVariableBrowser_Closed;

			// Register for events
			_browser.VariableBrowser.VariablesAdded += this.VariableBrowser_VariablesAdded;
			// Show is modeless, so Execute returns at once and the imports happen later in the
			// handlers.
			_browser.VariableBrowser.ClickSelectItemsFromClipboard += this.VariableBrowser_ClickSelectItemsFromClipboard;
			_browser.Show();
		}

		#endregion

		#region Event Handlers

		private void VariableBrowser_ClickSelectItemsFromClipboard(object sender, EventArgs e)
		{
			if (Global.Application.ActiveWorkbook.Simulations != null)
			{
				_browser.VariableBrowser.SelectItemsFromClipboard();
			}
		}

		private void VariableBrowser_VariablesAdded(object sender, AddVariablesEventArgs e)
		{
			// An empty selection adds nothing, so no result message is shown.
			if (	Global.Application.ActiveWorkbook.DataSetController.ModelVariableController != null
				&&	e.Selection.Count > 0)
			{
				this.AddVariables(e.Selection.ToArray());
			}
		}

		private void AddVariables(IVariable[] variables)
		{
			// A null or empty result means nothing was added, for example when every variable was
			// rejected.
			DataRow[] result = Global.Application.ActiveWorkbook.DataSetController.ModelVariableController.AddVariables(variables);
			string resultString = string.Empty;
			if (result == null || result.Length == 0)
				resultString = "No variables were added.";
			else
				resultString = result.Length.ToString() + " varibles were added.";

			MessageBox.Show(resultString, Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Unhooking the handlers keeps the disposed form from holding this command through its
		/// events.
		/// </summary>
		private void FormVariableBrowser_Closed(object sender, EventArgs e)
		{
			try
			{
				// Unregister the events from Variable browser
				FormVariableBrowser browser = sender as FormVariableBrowser;
				if (browser != null)
				{
					browser.Closed -= this.FormVariableBrowser_Closed;
					browser.VariableBrowser.VariablesAdded -= this.VariableBrowser_VariablesAdded;
					browser.VariableBrowser.ClickSelectItemsFromClipboard -= this.VariableBrowser_ClickSelectItemsFromClipboard;
					browser.Dispose();
				}
			}
			finally
			{
				// Cleared in finally so _browser is reset even if Dispose throws, when it is the closed form.
				if (_browser == sender as FormVariableBrowser)
					_browser = null;
			}
		}

		#endregion
	}
}
