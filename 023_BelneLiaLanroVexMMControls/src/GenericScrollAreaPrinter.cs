using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Print pages of a form's scroll area: the grid under the scroll area pages itself.
    /// </summary>
    public static partial class GenericScrollAreaPrinter
    {
        /// <summary>
        /// Generates the print pages of the scroll area's grid for the form, repeating the frozen
        /// rows and columns on each page under the title.
        /// </summary>
        public static IEnumerable<FrameworkElement> GenerateGenericPrintPages(FrameworkElement form, MMScrollAreaMS scrollArea, Size availablePrintSize,
            int frozenRows, int frozenColumns, string title, bool ignoreLastColumn, bool ignoreLastRow)
        {
            // The grid is made by the scroll area's template; a form not yet shown has none.
            if (scrollArea.DataGrid == null)
            {
                scrollArea.ApplyTemplate();
            }
            if (scrollArea.DataGrid == null)
            {
                return Enumerable.Empty<FrameworkElement>();
            }
            return scrollArea.DataGrid.GenerateGenericPrintPages(availablePrintSize, frozenRows, frozenColumns, title, null, ignoreLastColumn, ignoreLastRow, null);
        }
    }
}
