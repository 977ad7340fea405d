/*
 * Reports whether the system lists any installed printer, treating a null or empty printer
 * collection as none.
 */
using System.Drawing.Printing;

namespace BelneLia.EDR.Infrastructure
{
    public class PrinterDetect
    {
        #region Methods

        /// <summary>
        /// Checks if any printing device is installed
        /// </summary>
        public static bool HasPrinterInstalled()
        {
            PrinterSettings.StringCollection printers = PrinterSettings.InstalledPrinters;
            if (printers == null || printers.Count == 0)
            {
                return false;
            }
            return true;
        }

        #endregion Methods
    }
}
