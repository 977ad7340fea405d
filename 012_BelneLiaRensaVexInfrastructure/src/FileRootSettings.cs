using System;
using System.Xml.Linq;

namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// Custom class to store file root user settings
    /// </summary>
    internal class FileRootSettings
    {
        public string CaseFileSettings { get; set; }
        public string CommonShellSettings { get; set; }

        /// <summary>
        /// If the <see cref="CaseFileSettings"/> are set, parse the string to return the <see cref="FileRootSettings"/> else return null.
        /// </summary>
        /// <param name="settings">string of file settings</param>
        /// <returns>case file settings</returns>
        public static FileRootSettings Parse(string settings)
        {
            // Null, empty, text in neither known format, or XML that fails to parse all return
            // null; the parse exception is swallowed.
            if (!string.IsNullOrEmpty(settings))
            {
                try
                {
                    // The wrapped format holds both settings as child elements; each stays null
                    // when its element is absent.
                    if (settings.StartsWith("<FileRootSettings>"))
                    {
                        XElement element = XElement.Parse(settings);
                        if (element != null)
                        {
                            FileRootSettings fileRootSettings = new FileRootSettings();
                            XElement caseFileSetting = element.Element("CaseFileSettings");
                            if (caseFileSetting != null)
                            {
                                fileRootSettings.CaseFileSettings = caseFileSetting.Value;
                            }

                            XElement commonShellSetting = element.Element("CommonShellSettings");
                            if (commonShellSetting != null)
                            {
                                fileRootSettings.CommonShellSettings = commonShellSetting.Value;
                            }

                            return fileRootSettings;
                        }
                    }
                    else if (settings.StartsWith("<CommonShellSettings "))
                    {
                        // on a new install,  or when this format is read the second time, it has the commonShellSettings format
                        return new FileRootSettings { CommonShellSettings = settings };
                    }
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Save the <see cref="FileRootSettings"/> to the XML document.
        /// </summary>
        /// <returns>The XML document in string format</returns>
        public string Save()
        {
            XElement user = new XElement("FileRootSettings");

            // Empty settings are left out, so Parse reads them back as null rather than empty.
            if (!string.IsNullOrEmpty(CaseFileSettings))
            {
                user.Add(new XElement("CaseFileSettings", this.CaseFileSettings));
            }

            if (!string.IsNullOrEmpty(CommonShellSettings))
            {
                user.Add(new XElement("CommonShellSettings", CommonShellSettings));
            }

            // Written on one line so the result still starts with "<FileRootSettings>" and Parse
            // takes the first branch on the next read.
            return user.ToString(SaveOptions.DisableFormatting);
        }
    }
}
