/*
 * Presents a solver catalog entry of class AOSSOLVER as a read-only IACMExpModel. It is built from
 * a catalog node's Id, Version and DLLName attributes. It holds no resources: the form, port,
 * style, script and text members return null, the byte-blob getters return empty arrays, and
 * CreationCommand returns null. Only CheckValid touches the file system. Unlike the Old* classes,
 * it does not derive from ACMExpResourceHelper and applies no version floor.
 */
using System;
using System.Xml;

namespace BelneLia.Modeler.ACMExpUtilities
{
    internal class OpenSolverModel : IACMExpModel
    {
        private string location;

        /// <summary>
        /// The constructor is private, so Create is the only way to build an instance.
        /// </summary>
        private OpenSolverModel(string id, string version, string dll)
        {
            Name = id;
            Display = id;
            Version = version;
            location = dll;
            Show = true;
        }

        /// <summary>
        /// Returns null if any of Id, Version or DLLName is missing. The version string is stored
        /// as given without being parsed, so any text is accepted.
        /// </summary>
        public static OpenSolverModel Create(XmlNode catalogNode)
        {
            XmlNode attribute = catalogNode.Attributes.GetNamedItem("Id");
            if (attribute == null)
                return null;
            string id = attribute.Value;

            attribute = catalogNode.Attributes.GetNamedItem("Version");
            if (attribute == null)
                return null;
            string version = attribute.Value;

            attribute = catalogNode.Attributes.GetNamedItem("DLLName");
            if (attribute == null)
                return null;
            string dll = attribute.Value;

            return new OpenSolverModel(id, version, dll);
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

        public string RevisionGuid
        {
            get { return null; }
        }

        /// <summary>
        /// Always null; no timestamp is ever read for this entry.
        /// </summary>
        public string Timestamp
        {
            get { return null; }
        }

        /// <summary>
        /// Returns null rather than an empty array, so callers must check for null before
        /// iterating.
        /// </summary>
        public string[] LibraryCategories
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Always null whatever the flags, unlike the Old* classes, which build a command from the
        /// location.
        /// </summary>
        public string CreationCommand(bool EO, bool fixedInlets, bool noCheck)
        {
            return null;
        }

        /// <summary>
        /// Returns true only when location is non-empty and File.Exists finds a file there; any
        /// exception yields false.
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
            get { return ACMExEntryType.AOSSOLVER; }
        }

        private void LoadResources()
        {
        }

        public IACMGridForm[] GridForms
        {
            get { return null; }
        }

        public IACMCustomFormFolder[] CustomForms
        {
            get { return null; }
        }

        public string CustomFormsXML
        {
            get { return null; }
            set { }
        }

        public string PortDefinition
        {
            get { return null; }
            set { }
        }

        public string ReactionConfiguration
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Returns a zero-length array rather than null, so the stream is non-null and agrees with
        /// length 0 for COM marshalling.
        /// </summary>
        public void GetIconDef(out int length, out byte[] stream)
        {
            length = 0;
            stream = new byte[0];
        }

        public void GetAPTemplate(out int length, out byte[] stream)
        {
            length = 0;
            stream = new byte[0];
        }

        public string StyleSheet
        {
            get { return null; }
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
        /// SetIconDef, SaveTo and SetAPTemplate all throw NotSupportedException.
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

        /// <summary>
        /// Discards the value, so ClassType stays AOSSOLVER.
        /// </summary>
        public void SetClassType(ACMExEntryType newVal) { }
    }
}
