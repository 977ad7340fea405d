using System;
using System.IO;
using System.Xml.Linq;

namespace ExcelIntegrationUtilities
{
    /// <summary>
    /// The add-in's own settings file (EIUConfig.xml in the user's application data): whether the
    /// Default Template button opens the built-in template or a local one, and that local file.
    /// </summary>
    public class EIUConfigXmlMgr
    {
        public EIUConfigXmlMgr()
        {
            IsDefaultTemplate = true;
            LocalTemplate = string.Empty;
        }

        public static string ConfigFilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ExcelIntegrationUtilities", "EIUConfig.xml"); }
        }

        public bool IsDefaultTemplate { get; set; }

        public string LocalTemplate { get; set; }

        /// <summary>Reads the file; without one the built-in template is used.</summary>
        public void Read()
        {
            if (!File.Exists(ConfigFilePath))
                return;
            XElement template = XDocument.Load(ConfigFilePath).Root.Element("Template");
            if (template == null)
                return;
            IsDefaultTemplate = (bool?)template.Attribute("IsDefault") ?? true;
            LocalTemplate = (string)template.Attribute("Local") ?? string.Empty;
        }

        public void Write()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFilePath));
            new XDocument(new XElement("EIUConfig", new XElement("Template",
                new XAttribute("IsDefault", IsDefaultTemplate), new XAttribute("Local", LocalTemplate ?? string.Empty)))).Save(ConfigFilePath);
        }
    }
}
