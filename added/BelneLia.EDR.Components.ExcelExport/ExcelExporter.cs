using System.IO;
using System.Linq;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Components.ExcelExport
{
    /// <summary>
    /// Exports the input variables of an application (name, value, unit) to a tab-separated sheet
    /// named after the case file.
    /// </summary>
    public class ExcelExporter
    {
        private readonly IUnityContainer _container;

        public ExcelExporter(IUnityContainer container)
        {
            _container = container;
        }

        /// <summary>Writes the sheet and returns its path.</summary>
        public string ExportToExcel(IATVService service, IATVApp app, string inFile, int func, string outFile)
        {
            string sheet = string.IsNullOrEmpty(outFile) ? Path.ChangeExtension(inFile, "." + app.Name + ".txt") : outFile;
            File.WriteAllLines(sheet, app.Scalars.Cast<IATVScalar>().Select(s => string.Join("\t", s.VName, s.szValue, s.Uom)));
            return sheet;
        }
    }
}
