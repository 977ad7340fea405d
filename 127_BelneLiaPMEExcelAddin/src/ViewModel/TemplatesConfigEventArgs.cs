using System;
using BelneLia.PME.ExcelAddin.Controls;

namespace BelneLia.PME.ExcelAddin.ViewModel
{
	/// <summary>
	/// Event arguments for the template configuration dialog close event handler
	/// </summary>
	public class TemplatesConfigEventArgs : EventArgs
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="cfgDlg">The template configuration dialog object that was used to retrieve the inputs</param>
		public TemplatesConfigEventArgs(frmTemplatesConfiguration cfgDlg)
		{
			// Handlers read the entered configuration from this dialog instance after it closes,
			// not from copied values.
			ConfigurationDialog = cfgDlg;
		}

		/// <summary>
		/// The template configuration dialog object that was used to retrieve the inputs
		/// </summary>
		public frmTemplatesConfiguration ConfigurationDialog { get; set; }
	}
}
