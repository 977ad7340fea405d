using System;
using BelneLia.PME.ExcelAddin.Controls;

namespace BelneLia.PME.ExcelAddin.ViewModel
{
	/// <summary>
	/// Event arguments for the save as template dialog close event handler
	/// </summary>
	public class SaveAsTemplateEventArgs : EventArgs
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="saveAsTemplateDlg">The save as template dialog object that was used to retrieve the inputs</param>
		public SaveAsTemplateEventArgs(frmSaveAsTemplate saveAsTemplateDlg)
		{
			// The dialog itself is passed rather than copied values, so handlers read the inputs
			// straight from its controls.
			SaveAsTemplateDlg = saveAsTemplateDlg;
		}

		/// <summary>
		/// The save as template dialog object that was used to retrieve the inputs
		/// </summary>
		public frmSaveAsTemplate SaveAsTemplateDlg { get; set; }
	}
}
