/*
 * Looks up ribbon text in the embedded Strings resources; labels and screentips append _Label or
 * _Screentip to a control ID, so GetLabel("MethodsCommand") reads "MethodsCommand_Label".
 */
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Forms;

namespace BelneLia.RALVODEX.Addin.Strings
{
    public static class StringHelper
    {
        private static readonly ResourceManager _rm = new ResourceManager("BelneLia.RALVODEX.Addin.Strings.Strings", Assembly.GetExecutingAssembly());

        public static string GetLabel(string Id)
        {
            return GetString(Id + "_Label");
        }

        public static string GetScreentip(string Id)
        {
            return GetString(Id + "_Screentip");
        }

        public static string GetString(string name)
        {
            string result = string.Empty;
            try
            {
                // ResourceManager gives null for a missing name; lookup exceptions are swallowed
                // and leave the empty string.
                result = _rm.GetString(name);
            }
            catch { }
            return result;
        }
    }
}
