/*
 * Opens the add-in's compiled help file at a numbered topic, using the public static fields as
 * topic numbers, through the shared help viewer with a fixed window title.
 */
using Microsoft.Win32;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    static class IP21ConfigHelp
    {
        private const string HELP_FILE_NAME = "IP21ConfigExcelAddin.chm";

        //========================================================================
        // add your help topics here
        //========================================================================
        public static int Contents = 100;
        public static int GetTags = 105;
        public static int ConfigurationWizard = 106;

        public static void ShowHelp(int helpTopic)
        {
            Common.View.HelpFile.ShowHelp(HELP_FILE_NAME, helpTopic, "IP.21 Configuration Excel Add-in");
        }
    }
}
