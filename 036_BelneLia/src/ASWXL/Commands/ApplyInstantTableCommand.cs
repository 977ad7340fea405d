/*
 * Opens ApplyInstantTableDialog modally over the Excel window, but only when the active workbook
 * has a simulation that is active. Otherwise it shows a stop-icon message and returns.
 */
namespace BelneLia.ASWXL.Commands
{
	public class ApplyInstantTableCommand : BaseButtonCommand
	{
		public override void Execute()
		{
			if (!this.CanExecute())
			{
				return;
			}
			base.Execute();
			Workbook workbook = Global.Application.ActiveWorkbook;
			if (workbook != null)
			{
				BelneLia.ASWXL.ISimulation simulation = Global.Application.ActiveWorkbook.ActiveSimulation;
				if (simulation == null || !simulation.Active)
				{
					string msg = Global.GetString("NotActive", Global.TgtResStr.messageBox, this);
					string aswTitle = Global.AppDisplayName;
					System.Windows.Forms.MessageBox.Show(msg, aswTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					return;
				}
				// The using block disposes the dialog once ShowDialog returns.
				using (BelneLia.ASWXL.Forms.ApplyInstantTableDialog appExpDialog = new BelneLia.ASWXL.Forms.ApplyInstantTableDialog())
				{
					appExpDialog.ShowDialog(Global.ExcelWin);
				}
			}
		}
		public override string Feature
		{
			get
			{
				return "ApplyInstantTable";
			}
		}
	}
}
