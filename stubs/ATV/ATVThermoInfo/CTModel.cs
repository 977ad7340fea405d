// Stand-in for BelneLia.EDR.ATVThermoInfo's COMThermo catalogue: the phase models (CTModel, one XML file each:
// <PhaseModel Name Description Phase> with <Property Name> elements holding <Method Name DisplayName>) and the
// property packages (CTPackage, files of the HTFSpkgs folder: <PropertyPackage Name Type Description VaporModel
// LiquidModel VaporFile LiquidFile FlashFile>), and where COMThermo is installed (ThermoInfoHelper).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace BelneLia.EDR.ATVThermoInfo
{
    public class CTMethod
    {
        public string Name { get; set; }

        public List<string> MethodClassNames { get; } = new List<string>();

        public List<string> MethodClassDisplaynames { get; } = new List<string>();
    }

    public class CTModel
    {
        public string FileName { get; set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        /// <summary>"Liquid" or "Vapour".</summary>
        public string Phase { get; private set; }

        public List<CTMethod> Methods { get; } = new List<CTMethod>();

        public bool IsValid { get; private set; }

        /// <summary>Reads the model file; a file that is not a phase model leaves the model invalid.</summary>
        public void Set_XmlFileName(FileInfo file)
        {
            XmlElement root = CTXml.Load(file, "PhaseModel");
            if (root == null)
            {
                return;
            }

            Name = root.GetAttribute("Name");
            Description = root.GetAttribute("Description");
            Phase = root.GetAttribute("Phase");
            foreach (XmlElement property in root.GetElementsByTagName("Property"))
            {
                CTMethod method = new CTMethod { Name = property.GetAttribute("Name") };
                foreach (XmlElement option in property.GetElementsByTagName("Method"))
                {
                    method.MethodClassNames.Add(option.GetAttribute("Name"));
                    method.MethodClassDisplaynames.Add(option.HasAttribute("DisplayName") ? option.GetAttribute("DisplayName") : option.GetAttribute("Name"));
                }

                Methods.Add(method);
            }

            IsValid = !string.IsNullOrEmpty(Name) && !string.IsNullOrEmpty(Phase);
        }
    }

    public class CTModels : List<CTModel>
    {
        public void SortByName()
        {
            Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class CTPackage
    {
        public string Name { get; set; }

        public string PackageType { get; set; }

        public string Description { get; set; }

        public string VaporModel { get; set; }

        public string LiquidModel { get; set; }

        public string VaporPhaseFileName { get; set; }

        public string LiquidPhaseFileName { get; set; }

        public string FlashFileName { get; set; }
    }

    public class CTPackages : List<CTPackage>
    {
        public void SortByName()
        {
            Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public static class ThermoInfoHelper
    {
        private const string COMThermoKey = @"SOFTWARE\Hyprotech\COMThermo";

        /// <summary>
        /// The COMThermo folders from the machine registry ("Path", "XMLPath", "DatabasesPath");
        /// a value that is not there leaves the argument as it was.
        /// </summary>
        public static void GetComThermoDetail(ref string comThermoPath, ref string xmlPath, ref string databasePath)
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(COMThermoKey))
            {
                if (key == null)
                {
                    return;
                }

                comThermoPath = Convert.ToString(key.GetValue("Path", comThermoPath));
                xmlPath = Convert.ToString(key.GetValue("XMLPath", xmlPath));
                databasePath = Convert.ToString(key.GetValue("DatabasesPath", databasePath));
            }
        }

        /// <summary>The property packages described in the HTFSpkgs folder under xmlPath.</summary>
        public static CTPackages GetComThermoCTPackages(string xmlPath)
        {
            CTPackages packages = new CTPackages();
            DirectoryInfo folder = new DirectoryInfo(Path.Combine(xmlPath ?? string.Empty, "HTFSpkgs"));
            if (!folder.Exists)
            {
                return packages;
            }

            foreach (FileInfo file in folder.GetFiles("*.xml"))
            {
                XmlElement root = CTXml.Load(file, "PropertyPackage");
                if (root != null)
                {
                    packages.Add(new CTPackage
                    {
                        Name = root.GetAttribute("Name"),
                        PackageType = root.GetAttribute("Type"),
                        Description = root.GetAttribute("Description"),
                        VaporModel = root.GetAttribute("VaporModel"),
                        LiquidModel = root.GetAttribute("LiquidModel"),
                        VaporPhaseFileName = root.GetAttribute("VaporFile"),
                        LiquidPhaseFileName = root.GetAttribute("LiquidFile"),
                        FlashFileName = root.GetAttribute("FlashFile"),
                    });
                }
            }

            return packages;
        }
    }

    internal static class CTXml
    {
        /// <summary>The top element of the file when it is named rootName, else null.</summary>
        public static XmlElement Load(FileInfo file, string rootName)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(file.FullName);
                return document.DocumentElement != null && document.DocumentElement.Name == rootName ? document.DocumentElement : null;
            }
            catch (XmlException)
            {
                return null;
            }
        }
    }
}
