using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ExcelIntegrationUtilities.Properties
{
    [GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

    }

}

namespace ExcelIntegrationUtilities.PublicResources
{
    public class EntranceInformation
    {
        public string AccessFilePath
        { get; set; }

        public string SheetName
        { get; set; }

        public string Case
        { get; set; }

        public string OrionUserName
        { get; set; }

        public string WorkFolderPath
        { get; set; }

        public DateTime ModelStartDate
        { get; set; }

        public string DataBaseType { get; set; }

        public string DataSource { get; set; }

        public string DatabaseName { get; set; }

        public string DatabaseUserID { get; set; }

        public string DatabaseUserPassword { get; set; }

        public bool IsTrustConnection { get; set; }

        public string Port { get; set; }

        public string InstallationPath { get; set; }

    }

}
