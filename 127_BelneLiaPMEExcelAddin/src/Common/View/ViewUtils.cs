using System;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using BelneLia.PME.ExcelAddin.Common;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Common.View
{
    class ViewUtils
    {
        /// <summary>
        /// Surrounds the quoted or not string, based on the parameter addDecorators.
        /// If the string contains a valid Excel address (eg. "A1:B3") then
        /// it adds the quote and '&' signs, otherwise it removes them.
        /// </summary>
        /// <param name="srcString">Candidate address to be decorated</param>
        /// <param name="addDecorators">If true, the decorations are added, 
        /// otherwise they are removed (to obtain clean address)</param>
        /// <returns></returns>
        public static string DecorateReference(String srcString, bool addDecorators)
        {
            // Trim comes first, so a null srcString throws here and surrounding blanks never count
            // toward the length checks below.
            srcString = srcString.Trim();

            string correctAddress = srcString;
            int addrLength = correctAddress.Length;

            if (addrLength == 0)
            {
                return correctAddress;
            }

            if (addDecorators)
            {
                // Already a quoted literal, e.g. "\"Tag1\"" comes back as its inner text, without
                // the quote and ampersand wrapping.
                if (addrLength >= "\"\"".Length && correctAddress.StartsWith("\"") && correctAddress.EndsWith("\""))
                {
                    correctAddress = Utils.RemoveQuotes(correctAddress);
                    return correctAddress;
                }

                // See if the text is an Excel address...
                Microsoft.Office.Interop.Excel.Range r = null;
                try
                {
                    // The text is tried as a range on the active sheet; any failure, including no
                    // open workbook, leaves r null and the text is treated as plain.
                    Worksheet activeWsh = (Worksheet)RangeReference.ExcelApplication.ActiveWorkbook.ActiveSheet;
                    r = RangeReference.GetRange(activeWsh, correctAddress);
                }
                catch 
                {
                   
                } // not an Excel address

                // If it is an Excel address, surround it in quotes & ampersands so 
                // the actual cell address will be submitted rather than the label text.
                if (r != null)
                {
                    // For example, B3 becomes "&B3&" with the outer quotes, so the formula text
                    // uses the cell's value rather than the literal label.
                    correctAddress = "\"&" + correctAddress + "&\"";
                    return correctAddress;
                }
                else
                {
                    return srcString;
                }
            }
            else 
            {
                // see if the string is decorated
                if (addrLength >= "\"&".Length + "&\"".Length && correctAddress.StartsWith("\"&") && correctAddress.EndsWith("&\""))
                {
                    // For example, "&B3&" with its quotes has length 6, so Substring(2, 2) gives
                    // B3.
                    correctAddress = correctAddress.Substring("\"&".Length, addrLength - "\"&".Length - "&\"".Length);
                    string namedRangeCellAddr = string.Empty;
                    try
                    {
                        namedRangeCellAddr = RangeReference.GetAddressInCurentStyle(correctAddress);
                    }
                    catch
                    {
                        namedRangeCellAddr = string.Empty;
                    }
                    // If the address cannot be converted to the current reference style, the
                    // stripped text is returned as it is.
                    if ( !string.IsNullOrEmpty(namedRangeCellAddr) )
                    {
                       correctAddress = namedRangeCellAddr;
                    }
                }
                return correctAddress;
            }
        }

        /// <summary>
        /// Lets the user pick cells with Excel's input box, type 8 meaning a range. Returns the
        /// full address, or null on cancel or error.
        /// </summary>
        public static string ShowInputBox(Form addinModalDialog)
        {
            string selText = null;
            try
            {
                bool visibility = false;
                if (addinModalDialog != null && addinModalDialog.Visible)
                {
                    visibility = true;
                    // The add-in dialog is dropped from top level while the Excel picker is open
                    // and restored afterwards. If an exception occurs first it is not restored.
                    addinModalDialog.TopLevel = false;
                }
                object defText = System.Type.Missing;
                Excel.Range rngDefault = RangeReference.ExcelApplication.Selection as Microsoft.Office.Interop.Excel.Range;
                if (rngDefault != null)
                {
                    // The current selection, when it is a range, is offered as the default answer.
                    defText = RangeReference.GetFullCellAddress(rngDefault);
                }
                Excel.Range rng = RangeReference.ExcelApplication.InputBox(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_SELECT_RANGE), AddinResources.GetLocalizedString(AddinResources.IDS_TXT_CELL_REF), defText,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    8) as Microsoft.Office.Interop.Excel.Range;
                if (rng != null)
                {
                    selText = RangeReference.GetFullCellAddress(rng);
                }
                if (visibility)
                {
                    addinModalDialog.TopLevel = true;
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("ViewUtils:ShowInputBox:" + ex.Message);
            }
            return selText;
        }

        /// <summary>
        /// Decorates a cell address from the A1:B2 format to 
        /// a AddressString format or vice-versa, depending on the 
        /// parameter passed.
        /// </summary>
        /// <param name="srcString">The source address to be decorated.</param>
        /// <param name="decorationType">The type of decoration expected</param>
        /// <returns></returns>
        public static string DecorateAddress(string srcString, AddressDecorationType decorationType)
        {
            switch (decorationType)
            {
                case AddressDecorationType.ToAddressFunctionCall:
                    return RangeReference.GetAddressCallFromCellAddress(srcString, false, false);

                case AddressDecorationType.ToRange:
                    return RangeReference.GetCellAddressFromAddressCall(srcString);

                default: return srcString;
            }
        }


    } // end of class ViewUtils

} // end of namespace BelneLia.PME.ExcelAddin.Common.View
