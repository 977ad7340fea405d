using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using log4net;

using BelneLia.ASWXL;
using BelneLia.ASWXL.Common;
using BelneLia.ASWXL.Controls;


namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// The "Delete Workbook" Command
	/// </summary>
	public class DeleteWorkbookCommand : BaseButtonCommand
	{
		#region Private variables
		/// <summary>
		/// Tracks whether Excel itself has an active workbook; set once here from the Excel
		/// application object.
		/// </summary>
		private bool _excelWbActive;
		#endregion

		#region Constructors
		/// <summary>
		/// Subscribes to Excel workbook activate and deactivate so the button state follows Excel,
		/// not only the add-in's own workbook events.
		/// </summary>
		private DeleteWorkbookCommand() : base()
		{
			ASWXLApp app = Global.Application;
			app.ExcelWorkbookActivate += Application_OnExcelWorkbookActivate;
			app.ExcelWorkbookDeactivate += Application_OnExcelWorkbookDeactivate;

			// Check whether Excel workbook is open/active.
			Microsoft.Office.Interop.Excel.Application exApp = app.UnderlyingObject;
			// Read from the Excel object, so a plain Excel workbook counts here even when no
			// add-in workbook is active.
			_excelWbActive = (exApp.ActiveWorkbook != null);

			// Update the internal button state.
			UpdateInternalState(app.ActiveWorkbook);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Unsubscribes from the application events; any failure while unsubscribing is swallowed
		/// so disposal always completes.
		/// </summary>
		protected override void OnDispose()
		{
			base.OnDispose();
			try
			{
				ASWXLApp app = Global.Application;
				app.ExcelWorkbookActivate -= Application_OnExcelWorkbookActivate;
				app.ExcelWorkbookDeactivate -= Application_OnExcelWorkbookDeactivate;
			}
			catch
			{ }
		}

		#region ICommand members
		/// <summary>
		/// Delete the active ASWXL workbook
		/// </summary>
		public override void Execute()
		{
			// To be safe, make sure this command can be executed...
			// Belt and suspenders....
			if (!CanExecute())
				return;

			// Any exception in the confirmation or delete path is swallowed, so a failed delete
			// leaves no message for the user.
			try
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(Global.GetString("RemoveASWSelected", Global.TgtResStr.messageBox, "DeleteWorkbookCommand"));
				sb.Append("\r\n");
				sb.Append(Global.GetString("AllDataToBeRemoved", Global.TgtResStr.messageBox, "DeleteWorkbookCommand"));
				sb.Append("\r\n");
				sb.Append(Global.GetString("DoYouWantToContinue", Global.TgtResStr.messageBox, "DeleteWorkbookCommand"));

				string title = Global.GetString("DeleteSimulationWorkbook", Global.TgtResStr.messageBoxTitle, "DeleteWorkbookCommand");
				// Button2 makes "No" the default, so pressing Enter does not remove the data.
				DialogResult response = Controls.MessageBox.Show(Global.ExcelWin, sb.ToString(), title, MessageBoxButtons.YesNo,
					MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

				if (response == DialogResult.Yes)
				{
					Workbook wb = Global.Application.ActiveWorkbook;

					// If the wb (in schedule editor) was connected to the flowsheet, it should be disconnected.
					if (wb != null)
					{
						// Disconnects before deleting, while the add-in workbook object still
						// refers to the Excel workbook.
						wb.Disconnect(false);
					}

					Microsoft.Office.Interop.Excel.Workbook currentExcelWb = Global.Application.UnderlyingObject.ActiveWorkbook;
					if (currentExcelWb == null)
					{
						// Shouldn't happen since this command is disabled if there is no current workbook...
						if (Logger.IsErrorEnabled)
							Logger.Error(Global.GetString("UnableToLocateActiveWb", Global.TgtResStr.log, "DeleteWorkbookCommand"));
					}
					else
					{
						// Alerts are off only around the delete so Excel prompts do not interrupt
						// it. The old setting is put back even if Delete throws.
						bool bOldAlerts = Global.Application.UnderlyingObject.DisplayAlerts;
						Global.Application.UnderlyingObject.DisplayAlerts = false;
						try
						{
							Workbook.Delete(currentExcelWb);
						}
						finally
						{
							Global.Application.UnderlyingObject.DisplayAlerts = bOldAlerts;
						}
						// Rebuilds the workbook list after the delete, then recomputes the button
						// state from the workbook just removed.
						Global.Application.UpdateListOfAswWorkbooks();
						UpdateInternalState(wb);
					}
				}
			}
			catch
			{
			}
		}

		public override string Feature
		{
			get
			{
				return "DeleteWorkbook";
			}
		}

		#endregion ICommand members

		/// <summary>
		/// A null argument means "use the active workbook". The button is enabled only when an
		/// Excel workbook is found and it carries the add-in's marker. A connected workbook that
		/// denies the Feature disables the button first.
		/// </summary>
		protected override bool GetEnabled(Workbook wb)
		{
			Microsoft.Office.Interop.Excel.Workbook eWb = null;
			if (wb == null)
				wb = Global.Application.ActiveWorkbook;
			if (wb != null && wb.UnderlyingObject != null)
				eWb = wb.UnderlyingObject;

			// Disable the button if the Workbook feature set says the user should not come in here...
			if (wb != null && wb.IsConnected && !wb.CanAccessFeature(Feature))
				return false;


			bool enabled = false;
			// Is a Excel Workbook active?
			if (eWb == null && Global.Application != null && Global.Application.UnderlyingObject != null && Global.Application.UnderlyingObject.ActiveWorkbook != null)
				eWb = Global.Application.UnderlyingObject.ActiveWorkbook;
			if (eWb != null)
			{
				// If the custom properties do not cotain the ASWXL Version key, then it is not an ASWXL workbook.
				enabled = Workbook.IsASWWorkbook(eWb);
			}
			return enabled;
		}

		/// <summary>
		/// Excel Workbook Activated
		/// </summary>
		/// <param name="workbook"></param>
		/// <param name="args"></param>
		private void Application_OnExcelWorkbookActivate(object workbook, EventArgs args)
		{
			Enabled = GetEnabled(null);
		}

		/// <summary>
		/// Excel Workbook Deactivated
		/// </summary>
		/// <remarks>You can't delete a workbook unless it's attached</remarks>
		/// <param name="workbook"></param>
		/// <param name="args"></param>
		private void Application_OnExcelWorkbookDeactivate(object workbook, EventArgs args)
		{
			// Disabled on any deactivate; an activate event turns it back on.
			Enabled = false;
		}

		protected override void OnWorkbookActivate(Workbook wb)
		{
			UpdateInternalState(wb);
		}

		protected override void OnWorkbookDeactivate(Workbook wb)
		{
		}
		#endregion

	}

}
