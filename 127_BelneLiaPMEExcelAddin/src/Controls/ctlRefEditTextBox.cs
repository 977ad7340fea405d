/*
 * Provides a text box that acts as an IRefEditControl: when given an Excel sheet selection, it
 * shows the full cell address of the selected range and takes focus back.
 */
using System;
using System.Windows.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public class ctlRefEditTextBox : TextBox, IRefEditControl
    {
        public ctlRefEditTextBox()
            : base()
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "1#", Justification = "Match original naming conventions for Excel")]
        private void Application_SheetSelectionChange(object Sh, Excel.Range Target)
        {
            Text = RangeReference.GetFullCellAddress(Target);
            this.Focus();
        }
    }
}
