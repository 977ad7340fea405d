using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Export
{
    /// <summary>
    /// Kind of the section being exported; the SulCol file writes 1 for packing and 2 for tray.
    /// </summary>
    public enum SectionType
    {
        Packing = 1,
        Tray = 2
    }

    /// <summary>
    /// File handling shared by the vendor exports (SulCol, KGTower).
    /// </summary>
    public class VendorExportHelper
    {
        public IUnityContainer Container { get; set; }

        /// <summary>
        /// Case, column and option names joined by underscores, with characters a file name cannot
        /// hold left out.
        /// </summary>
        public static string GenerateDefaultFileName(string caseName, string columnName, string optionName)
        {
            string name = string.Join("_", new[] { Path.GetFileNameWithoutExtension(caseName ?? string.Empty), columnName, optionName }.Where(n => !string.IsNullOrEmpty(n)));
            return new string(name.Where(c => !Path.GetInvalidFileNameChars().Contains(c)).ToArray());
        }

        /// <summary>Writes the lines to the file, replacing it.</summary>
        public static void ExportDataToTxt(string fileName, List<string> lines)
        {
            File.WriteAllLines(fileName, lines);
        }

        /// <summary>Writes the built records to the file, replacing it.</summary>
        public void SaveExportedFile(string fileName, StringBuilder records)
        {
            File.WriteAllText(fileName, records.ToString(), Encoding.UTF8);
        }
    }

    /// <summary>Sections are the same when their keys are.</summary>
    public class SectionEqualityComparer : IEqualityComparer<CADataType.CASectionRange>
    {
        public bool Equals(CADataType.CASectionRange x, CADataType.CASectionRange y)
        {
            return ReferenceEquals(x, y) || (x != null && y != null && x.SectionKey == y.SectionKey);
        }

        public int GetHashCode(CADataType.CASectionRange obj)
        {
            return obj.SectionKey == null ? 0 : obj.SectionKey.GetHashCode();
        }
    }
}
