// Stand-in for the property members of the EDR engine's application: the Aspen Properties (CalvoVan) file object
// and legacy flag of each stream, the file name checks, and status notices. The stand-in reads no Aspen file.
using System.Collections.Generic;
using System.IO;

namespace ATVDataServer
{
    public partial class ATVApp
    {
        private readonly Dictionary<short, bool> legacyCalvoVan = new Dictionary<short, bool>();
        private readonly Dictionary<short, object> aspenProperties = new Dictionary<short, object>();

        public object APropInterface { get; set; }

        /// <summary>The notices given with StatusNotify, in order.</summary>
        public List<string> StatusNotices { get; } = new List<string>();

        public bool get_LegacyCalvoVan(short stream)
        {
            bool legacy;
            return legacyCalvoVan.TryGetValue(stream, out legacy) && legacy;
        }

        public void set_LegacyCalvoVan(short stream, bool legacy) { legacyCalvoVan[stream] = legacy; }

        public object get_objAspenProp(short stream)
        {
            object value;
            return aspenProperties.TryGetValue(stream, out value) ? value : null;
        }

        public void set_objAspenProp(short stream, object value) { aspenProperties[stream] = value; }

        /// <summary>The file the scalar names must exist.</summary>
        public bool ValidateAPFilename(ref ATVInterfacesVB.IATVScalar fileName, ref short stream, ref string side)
        {
            return fileName != null && !string.IsNullOrEmpty(fileName.szValue) && File.Exists(fileName.szValue);
        }

        /// <summary>The file the array names for the stream must exist.</summary>
        public bool ValidateAPFilenameForStream(ref ATVInterfacesVB.IATVArray fileNames, ref short stream)
        {
            string fileName = fileNames == null ? null : fileNames.get_szValues(stream);
            return !string.IsNullOrEmpty(fileName) && File.Exists(fileName);
        }

        public void CopyComponentNamesAndFormulas(ref short stream)
        {
        }

        public void StatusNotify(string status)
        {
            StatusNotices.Add(status);
            if (status == "ResetIsDirty")
            {
                IsDirty = false;
            }
        }

        public ATVInterfacesVB.IATVArray GetResultArray(string name, bool notify)
        {
            return GetResultArray(name);
        }

        public string GetCaptionByValue(string key)
        {
            return GetCaptionByValue(key, false);
        }
    }
}
