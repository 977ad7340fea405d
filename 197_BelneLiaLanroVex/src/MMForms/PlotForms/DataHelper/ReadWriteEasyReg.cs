namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    using System;
    using Microsoft.Win32;

    /// <summary>
    /// Reads and writes registry paths.
    /// </summary>
    public class ReadWriteEasyReg
    {
        /// <summary>
        /// Gets the split directory.
        /// </summary>
        /// <returns>The split directory.</returns>
        public static string GetSplitDir()
        {
            // This value is returned only if the registry read throws; a missing key or value
            // returns the default given to GetValue instead.
            string ReturnValue = "C:\\Split";
            try
            {
                 // The key path includes the version string, so each installed version keeps its
                 // own SPLITDIR entry. If the key does not exist, GetValue returns null and
                 // ToString throws, so the catch below keeps the first default.
                 ReturnValue = Registry.GetValue(
                     "HKEY_LOCAL_MACHINE\\SOFTWARE\\BelneLia\\Aspen Split\\" +
                     ASplitVersion.ASPENSPLIT_VERSION_STRING,
                     "SPLITDIR",
                     "c:\\Split").ToString();
            }
            catch (Exception)
            {
            }

            return ReturnValue;
        }
    }
}
