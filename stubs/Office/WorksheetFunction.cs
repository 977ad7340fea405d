// Stand-in for Microsoft.Office.Interop.Excel's WorksheetFunction: the worksheet functions add-ins call.
using System.Linq;
using System.Reflection;

namespace Microsoft.Office.Interop.Excel
{
    public class WorksheetFunction
    {
        /// <summary>COUNTA: the non-empty cells of the ranges and the values given (missing arguments skipped).</summary>
        public double CountA(params object[] Args)
        {
            double count = 0;
            foreach (object arg in Args)
            {
                var range = arg as Range;
                if (range != null)
                    count += range.Worksheet.CellMap.Values.Count(c => range.Contains(c) && c.Value2 != null && !(c.Value2 is string && ((string)c.Value2).Length == 0));
                else if (arg != null && !(arg is Missing))
                    count++;
            }
            return count;
        }
    }

    public partial class Application
    {
        public WorksheetFunction WorksheetFunction { get; } = new WorksheetFunction();
    }
}
