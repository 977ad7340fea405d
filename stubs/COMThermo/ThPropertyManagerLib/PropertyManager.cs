// Stand-in for the COM type library ThPropertyManagerLib: the COMThermo property manager, which keeps for each
// property (by handle of the property registry) and phase the method chosen, the model files loaded, and stores
// itself as XML.
using System.Collections.Generic;
using System.Text;

namespace ThPropertyManagerLib
{
    public enum THERMO_USAGE_TYPE : byte
    {
        ALL = 0,
        VIEWING = 1,
    }

    public enum ModelOptSourceEnum : byte
    {
        sPropXMLFile = 0,
    }

    public interface IXMLStore
    {
        string StoreAsXML();
    }

    /// <summary>Gives each property name a handle; the same name always gets the same handle.</summary>
    public interface IPropertyEnumerationRegistry
    {
        int AddPropertyByName(string name);
    }

    public interface IThermoPropertyManager1
    {
        void SetDefaultPropertyMethodCreateObject(int propertyHandle, int phase, string methodName, object compounds, string databasePath, object interactionParameters);
    }

    /// <summary>Loads a phase model or flash file and creates its property objects.</summary>
    public interface IThermoPackageModels
    {
        void SetPropModelCreatePropObjects(string fileName, byte usage);
    }

    public class PropertyEnumerationRegistryClass : IPropertyEnumerationRegistry
    {
        private readonly List<string> names = new List<string>();

        public int AddPropertyByName(string name)
        {
            int handle = names.IndexOf(name);
            if (handle < 0)
            {
                names.Add(name);
                handle = names.Count - 1;
            }

            return handle;
        }
    }

    public class ThermoPropertyManagerClass : IThermoPropertyManager1, IThermoPackageModels, IXMLStore
    {
        private readonly Dictionary<string, string> methods = new Dictionary<string, string>();
        private readonly List<string> modelFiles = new List<string>();

        /// <summary>The method chosen for a property handle and phase, or empty.</summary>
        public string GetMethod(int propertyHandle, int phase)
        {
            string method;
            return methods.TryGetValue(propertyHandle + "/" + phase, out method) ? method : string.Empty;
        }

        public IList<string> ModelFiles
        {
            get { return modelFiles; }
        }

        public void SetDefaultPropertyMethodCreateObject(int propertyHandle, int phase, string methodName, object compounds, string databasePath, object interactionParameters)
        {
            methods[propertyHandle + "/" + phase] = methodName ?? string.Empty;
        }

        public void SetPropModelCreatePropObjects(string fileName, byte usage)
        {
            if (!modelFiles.Contains(fileName))
            {
                modelFiles.Add(fileName);
            }
        }

        public string StoreAsXML()
        {
            StringBuilder xml = new StringBuilder("<PropertyManager>");
            foreach (KeyValuePair<string, string> method in methods)
            {
                string[] key = method.Key.Split('/');
                xml.Append("<Method HANDLE=\"" + key[0] + "\" PHASE=\"" + key[1] + "\" METHOD=\"" + System.Security.SecurityElement.Escape(method.Value) + "\"/>");
            }

            xml.Append("</PropertyManager>");
            return xml.ToString();
        }
    }
}
