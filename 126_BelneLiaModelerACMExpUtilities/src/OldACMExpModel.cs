/*
 * Presents a DLL-based model catalog entry as a read-only IACMExpModel. Create reads the Id,
 * Version and DLLName attributes from a catalog node and rejects the entry if any attribute is
 * missing or the version is below 21. The constructor then loads resources through the inherited
 * LoadResources and, if a template blob is present, extracts a timestamp from its text. Getters
 * for forms, ports, styles and blobs read the inherited fields. Setters discard their values, and
 * the mutating methods throw NotSupportedException.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;

namespace BelneLia.Modeler.ACMExpUtilities
{
    internal class OldACMExpModel : ACMExpResourceHelper, IACMExpModel
    {
        /// <summary>
        /// DLL path taken from the DLLName attribute. CreationCommand embeds it, and CheckValid
        /// tests it.
        /// </summary>
        private string location;

        /// <summary>
        /// Display starts equal to the id and Show starts true. Both stay settable afterwards,
        /// unlike Version.
        /// </summary>
        internal OldACMExpModel(string id, string version, string dll)
        {
            Name = id;
            Display = id;
            Version = version;
            location = dll;
            Show = true;
            double result = 0.0;
            // TryParse sets result to 0 when the version does not parse. Constructing the object
            // directly with a bad version therefore gives VersionNumber 0 instead of an exception.
            double.TryParse(version, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result);
            VersionNumber = result;
            // Runs before the apTemplate test, so that test sees whatever LoadResources left in
            // the inherited field. The reaction class passes true for this last argument.
            LoadResources(location, Name, false);
            if (apTemplate != null)
            {
                DateTime date;
                // Decodes the template bytes as ASCII. The regex then takes the first match of a
                // word, a number, a colon-separated time and a number.
                string temp = System.Text.Encoding.ASCII.GetString(apTemplate);
                System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"[A-Za-z]+ \d+ \d+:\d+:\d+ \d+");
                // The format allows single-digit day and time fields. If nothing matched or the
                // text does not parse, date keeps DateTime's default value, and that value is
                // still formatted. As a result, Timestamp is set whenever a template exists.
                DateTime.TryParseExact(rgx.Match(temp).Value, @"MMM d H:m:s yyyy",
                                       System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal,
                                       out date);
                // Writes year.month.day.hour.minute.second without leading zeros, so a seconds
                // value of 09 appears as 9.
                Timestamp = date.ToString("yyyy.M.d.H.m.s");
            }
        }

        /// <summary>
        /// Returns null instead of throwing when any required attribute is missing or the version
        /// fails the checks.
        /// </summary>
        public static OldACMExpModel Create(XmlNode catalogNode, ModelLibraryManager manager)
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
            // Parses with the invariant culture: "21.5" passes, "20.9" parses but fails the floor
            // of 21, and "abc" fails the parse. Both failures return null.
            if (!double.TryParse(version, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                return null;
            if (result < 21.0)
                return null;

            attribute = catalogNode.Attributes.GetNamedItem("DLLName");
            if (attribute == null)
                return null;
            string dll = attribute.Value;

            return new OldACMExpModel(id, version, dll);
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
            get;
            private set;
        }

        public string[] LibraryCategories
        {
            // Returns a new one-element array on each call, and the setter discards its value.
            get { return (new string[] { "ACM Models" }); }
            set { }
        }

        /// <summary>
        /// Appends an option for each true flag, then the model location. For example, EO=true,
        /// fixedInlets=false and noCheck=true with location "m.dll" give
        /// "eomodel=yes,checktype=no,model=m.dll".
        /// </summary>
        public string CreationCommand(bool EO, bool fixedInlets, bool noCheck)
        {
            string command = "";
            if (EO) command += "eomodel=yes,";
            if (fixedInlets) command += "fixconnectedinletports=yes,";
            if (noCheck) command += "checktype=no,";
            command += string.Format("model={0}", location);
            return command;
        }

        /// <summary>
        /// Checks only that a file exists at location. A null or empty path, a missing file, or any
        /// exception from File.Exists all yield false.
        /// </summary>
        public bool CheckValid()
        {
            if (string.IsNullOrEmpty(location))
                return false;

            try
            {
                if (File.Exists(location))
                    return true;
            }
            catch (System.Exception)
            {
            }
            return false;
        }

        public ACMExEntryType ClassType
        {
            get { return ACMExEntryType.ACMBLOCK; }
        }

        public void SetClassType(ACMExEntryType newVal) { }

        public IACMGridForm[] GridForms
        {
            // ToArray copies, so changes to the returned array do not reach the stored list.
            // Returns null when the inherited list is null.
            get { return (gridForms != null)?gridForms.ToArray():null; }
        }

        public IACMCustomFormFolder[] CustomForms
        {
            get { return (customFormFolders!=null)?customFormFolders.ToArray():null; }
        }

        public string CustomFormsXML
        {
            get { return (xmlCustomForms != null)?xmlCustomForms.InnerXml:null; }
            set { }
        }

        public string PortDefinition
        {
            get { return portDefXml; }
            set { }
        }

        public string ReactionConfiguration
        {
            get { return (xmlReactionConfig != null)?xmlReactionConfig.InnerXml:null; }
            set { }
        }

        /// <summary>
        /// When no icon was loaded, gives length 0 and a null stream, which keeps length consistent
        /// with the SizeParamIndex contract.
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
        /// SetIconDef, SaveTo and SetAPTemplate all throw NotSupportedException, which matches
        /// ReadOnly returning true.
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
