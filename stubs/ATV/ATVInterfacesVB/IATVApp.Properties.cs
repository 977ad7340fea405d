// Stand-in for the property members of the EDR engine's ATVInterfacesVB application interface: the Aspen Properties
// (CalvoVan) file of each stream and the legacy flag, and status notices.
namespace ATVInterfacesVB
{
    public partial interface IATVApp
    {
        /// <summary>The Aspen Properties interface of the case.</summary>
        object APropInterface { get; set; }
        bool get_LegacyCalvoVan(short stream);
        void set_LegacyCalvoVan(short stream, bool legacy);
        object get_objAspenProp(short stream);
        void set_objAspenProp(short stream, object aspenProperties);
        /// <summary>Whether the Aspen Properties file the variable names is there.</summary>
        bool ValidateAPFilename(ref IATVScalar fileName, ref short stream, ref string side);
        bool ValidateAPFilenameForStream(ref IATVArray fileNames, ref short stream);
        void CopyComponentNamesAndFormulas(ref short stream);
        void StatusNotify(string status);
        IATVArray GetResultArray(string name, bool notify);
        string GetCaptionByValue(string key);
    }
}
