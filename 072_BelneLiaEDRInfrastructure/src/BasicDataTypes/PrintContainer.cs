/*
 * Groups heading rows and element rows for printing; the column count starts at 1 and both lists
 * start empty rather than null.
 */
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class PrintContainer
    {
        public PrintContainer()
        {
            ColumnCount = 1;
            Headings = new List<PrintableRow>();
            PrintableElements = new List<PrintableRow>();
        }
        public int ColumnCount { get; set; }

        public List<PrintableRow> Headings { get; set; }

        public List<PrintableRow> PrintableElements { get; set; }
    }
}
