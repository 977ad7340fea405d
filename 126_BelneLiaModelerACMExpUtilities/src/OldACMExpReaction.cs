/*
 * Presents a DLL-based reaction catalog entry as a read-only IACMExpModel. Create applies the same
 * attribute and version-21 checks as OldACMExpModel. The constructor loads resources with the
 * reaction flag set and parses no timestamp, so Timestamp is always null. CreationCommand ignores
 * its flags, ClassType is ACMREACTION, and the getters read the inherited resource fields. Setters
 * discard their values, and SaveTo, SetIconDef and SetAPTemplate throw NotSupportedException.
 */
using System;
using System.Linq;
using System.Xml;

namespace BelneLia.Modeler.ACMExpUtilities
{
    internal class OldACMExpReaction : ACMExpResourceHelper, IACMExpModel
    {
        private string location;

        /// <summary>
        /// This constructor is public, whereas OldACMExpModel's constructor is internal. Version
        /// parsing here also falls back to 0 when the string does not parse.
        /// </summary>
        public OldACMExpReaction(string id, string version, string dll)
        {
            Name = id;
            Display = id;
            Version = version;
            location = dll;
            Show = true;
            double result = 0.0;
            double.TryParse(version, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result);
            VersionNumber = result;
            // Passes true as the last argument, where OldACMExpModel passes false.
            LoadResources(location, Name, true);
        }

        /// <summary>
        /// Returns null for a missing Id, Version or DLLName attribute, an unparsable version, or a
        /// version below 21.
        /// </summary>
        public static OldACMExpReaction Create(XmlNode catalogNode, ModelLibraryManager manager)
        {
            XmlNode attribute = catalogNode.Attributes.GetNamedItem("Id");
            if (attribute == null)
                return null;
            string id = attribute.Value;

            attribute = catalogNode.Attributes.GetNamedItem("Version");
            if (attribute == null)
                return null;
            string version = attribute.Value;

            double result = 0.0;
            if (!double.TryParse(version, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                return null;
            if (result < 21.0)
                return null;

            attribute = catalogNode.Attributes.GetNamedItem("DLLName");
            if (attribute == null)
                return null;
            string dll = attribute.Value;

            return new OldACMExpReaction(id, version, dll);
        }

        public bool ReadOnly
        {
            get { return true; }
        }

        public bool Show
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string Display
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string Version
        {
            get;
            private set;
        }

        private double VersionNumber {
            get;
            set;
        }

        public string RevisionGuid
        {
            get { return null; }
        }

        public string Timestamp
        {
            get { return null; }
        }

        public string[] LibraryCategories
        {
            // Returns a new array on every call. The category differs from the model class's "ACM
            // Models".
            get { return (new string[] { "ACM Reactions" }); }
            set { }
        }

        /// <summary>
        /// Ignores EO, fixedInlets and noCheck. For location "r.dll" the result is always
        /// "fixconnectedinletports=yes,model=r.dll".
        /// </summary>
        public string CreationCommand(bool EO, bool fixedInlets, bool noCheck)
        {
            return string.Format("fixconnectedinletports=yes,model={0}", location);
        }

        /// <summary>
        /// Returns true only when location is non-empty and a file exists there; any exception
        /// yields false.
        /// </summary>
        public bool CheckValid()
        {
            if (string.IsNullOrEmpty(location))
                return false;

            try
            {
                if (System.IO.File.Exists(location))
                    return true;
            }
            catch (System.Exception)
            {
            }
            return false;
        }

        public ACMExEntryType ClassType
        {
            get { return ACMExEntryType.ACMREACTION; }
        }

        public void SetClassType(ACMExEntryType newVal) { }

        /// <summary>
        /// Caps a parsed version at 35: "40" gives 35 and "30.5" gives 30.5. A failed parse
        /// overwrites test with 0, so "x" gives 0 and the initial 35.0 has no effect.
        /// </summary>
        private static double GetVersionRequirement(string appVersion)
        {
            double test = 35.0;
            double.TryParse(appVersion, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out test);
            if (test >= 35.0) return 35.0;
            return test;
        }

        public IACMGridForm[] GridForms
        {
            // ToArray returns a copy, or null when no grid forms were loaded.
            get { return (gridForms != null) ? gridForms.ToArray() : null; }
        }

        public IACMCustomFormFolder[] CustomForms
        {
            get { return (customFormFolders != null) ? customFormFolders.ToArray() : null; }
        }

        public string CustomFormsXML
        {
            get { return (xmlCustomForms != null) ? xmlCustomForms.InnerXml : null; }
            set { }
        }

        public string PortDefinition
        {
            get { return portDefXml; }
            set { }
        }

        public string ReactionConfiguration
        {
            get { return (xmlReactionConfig != null) ? xmlReactionConfig.InnerXml : null; }
            set { }
        }

        /// <summary>
        /// When no icon was loaded, returns length 0 with a null stream.
        /// </summary>
        public void GetIconDef(out int length, out byte[] stream)
        {
            length = (iconDef == null) ? 0 : iconDef.Length;
            stream = iconDef;
        }

        public void GetAPTemplate(out int length, out byte[] stream)
        {
            length = (apTemplate == null) ? 0 : apTemplate.Length;
            stream = apTemplate;
        }

        public string StyleSheet
        {
            get { return (xmlStyleSheet != null) ? xmlStyleSheet.InnerXml : null; }
            set { }
        }

        public string[] Scripts
        {
            get { return null; }
            set { }
        }

        public string ModelDefinition
        {
            get { return null; }
            set { }
        }

        public string[] Procedures
        {
            get { return null; }
            set { }
        }

        public string Help
        {
            get { return null; }
            set { }
        }

        public string Plots
        {
            get { return null; }
            set { }
        }

        public string SolverSettings
        {
            get { return null; }
            set { }
        }

        public string CustomModeling
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// SetIconDef, SaveTo and SetAPTemplate all throw NotSupportedException, in line with
        /// ReadOnly being true.
        /// </summary>
        public void SetIconDef(int i, byte[] b)
        {
            throw new NotSupportedException();
        }

        public void SaveTo(string savePath, bool overwrite)
        {
            throw new NotSupportedException();
        }

        public void SetAPTemplate(int i, byte[] b)
        {
            throw new NotSupportedException();
        }
    }
}
