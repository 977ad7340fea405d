using System.Globalization;
using System.Windows.Forms;

namespace BelneLia.EDR.Components.ATVServiceHelper
{
    /// <summary>
    /// File helpers for the engine's imports.
    /// </summary>
    public static class ATVFileHelper
    {
        /// <summary>
        /// Asks the user for a file to open with the given filter; empty when cancelled.
        /// </summary>
        public static string GetOpenFileName(string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = filter })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }

        /// <summary>
        /// The value as the engine's pure SI text; a value that is not a number is empty.
        /// </summary>
        public static string HandleEmpty(float value)
        {
            return float.IsNaN(value) || float.IsInfinity(value) ? string.Empty : value.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
