/*
 * Opens a topic of a help file kept under a common folder: the root path comes from the
 * ASPENCOMMON value under HKLM\SOFTWARE\BELNELIA\SETUP, the file is looked up in Root\Help\en, and
 * a COM locale finder displays the requested topic. Every failure ends in a message box captioned
 * with the add-in name, and no exception reaches the caller.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using BelneLia.Globalization;
using Microsoft.Win32;
using System.Windows.Forms;
using BelneLia.PME.ExcelAddin.Common;

namespace BelneLia.PME.ExcelAddin.Common.View
{
    class HelpFile
    {
        /// <summary>
        /// The private constructor keeps the class static-only, so ShowHelp is its entry point.
        /// </summary>
        private HelpFile() { }

        public static void ShowHelp(string helpFileName, int helpTopic, string addinName)
        {
            try
            {
                string rootPath = Utils.GetPathFromRegistry(Registry.LocalMachine, "SOFTWARE\\BELNELIA\\SETUP", "ASPENCOMMON");
                if (string.IsNullOrEmpty(rootPath))
                {
                    throw new Exception("The AspenCommon string from HKLM\\SOFTWARE\\BELNELIA\\SETUP is empty. Cannot find path to help file.");
                }
                string helpPath = Path.Combine(rootPath, "Help");
                helpPath = Path.Combine(helpPath, "en");
                helpPath = Path.Combine(helpPath, helpFileName);
                if (!File.Exists(helpPath))
                {
                    throw new Exception("Cannot find the help file. \"" + helpPath + "\"");
                }

                LocaleFinder finder = new LocaleFinderClass();
                // A failure to show the topic gets its own localized message naming helpTopic, and
                // the COM object is still released afterwards.
                try
                {
                    ((IAtLocalization)finder).ShowHelp(0, helpPath, helpTopic, 1033);
                }
                catch
                {
                    //the topic couldn't be found
                    MessageBox.Show(String.Format(AddinResources.GetLocalizedString(AddinResources.IDS_ERROR_INVALID_HELPID), helpTopic),
                        addinName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                Marshal.ReleaseComObject(finder);
            }
            catch (Exception ex)
            {
                MessageBox.Show("HelpFile::ShowHelp: " + ex.Message, addinName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
