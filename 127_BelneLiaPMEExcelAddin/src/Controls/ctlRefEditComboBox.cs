/*
 * Provides a combo box that acts as an IRefEditControl: when given an Excel sheet selection, it
 * sets its text to the full cell address of the selected range and takes focus back. Its
 * LostKeyboardFocus handler is subscribed in the constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public class ctlRefEditComboBox : ComboBox, IRefEditControl
    {
        public ctlRefEditComboBox()
            : base()
        {
            LostKeyboardFocus += new KeyboardFocusChangedEventHandler(ctlRefEditComboBox_LostKeyboardFocus);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "1#", Justification = "Match original naming conventions for Excel")]
        private void Application_SheetSelectionChange(object Sh, Excel.Range Target)
        {
            // RangeReference builds the address text from the Excel range passed as Target.
            Text = RangeReference.GetFullCellAddress(Target);
            this.Focus();
        }

        private void ctlRefEditComboBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }
    }
}
