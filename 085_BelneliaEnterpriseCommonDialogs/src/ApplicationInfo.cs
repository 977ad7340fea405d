using System;
using System.Diagnostics;
using System.Reflection;

namespace Belnelia.Enterprise.CommonDialogs
{
    /// <summary>
    /// The running program's product name and versions, read from its entry assembly
    /// (empty when there is none, as in a host that loads the dialogs itself).
    /// </summary>
    internal static class ApplicationInfo
    {
        private static Assembly Entry
        {
            get { return Assembly.GetEntryAssembly(); }
        }

        public static string ProductName
        {
            get
            {
                AssemblyProductAttribute product = Entry == null ? null : (AssemblyProductAttribute)Attribute.GetCustomAttribute(Entry, typeof(AssemblyProductAttribute));
                return product == null ? "" : product.Product;
            }
        }

        public static string ProductVersion
        {
            get
            {
                AssemblyInformationalVersionAttribute version = Entry == null ? null : (AssemblyInformationalVersionAttribute)Attribute.GetCustomAttribute(Entry, typeof(AssemblyInformationalVersionAttribute));
                return version == null ? "" : version.InformationalVersion;
            }
        }

        public static string AssemblyVersion
        {
            get { return Entry == null ? "" : Entry.GetName().Version.ToString(); }
        }

        public static string FileVersion
        {
            get { return Entry == null || string.IsNullOrEmpty(Entry.Location) ? "" : FileVersionInfo.GetVersionInfo(Entry.Location).FileVersion; }
        }
    }
}
