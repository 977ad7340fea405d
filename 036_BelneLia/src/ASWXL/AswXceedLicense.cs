/*
 * Registers the license key for the Xceed Zip library. The private constructor keeps the class
 * from being instantiated, so the key is set only through the static call.
 */
using System.IO.IsolatedStorage;
using System.Windows.Forms;
using System.Management;
using Microsoft.Office.Interop.Excel;
 
using Excel = Microsoft.Office.Interop.Excel;

using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design.Serialization;
using System.CodeDom;
using System.CodeDom.Compiler;  
using Xceed.Zip;
using Xceed.FileSystem;

namespace BelneLia.ASWXL
{
    class AswXceedLicense
    {
        private AswXceedLicense()
        {
        }

        public static void RegisterXceedZipLicense()
        {
            // Assigns the key to the library's static licenser, which is shared by the whole
            // process, so this must run before any Xceed Zip object is used.
            Xceed.Zip.Licenser.LicenseKey = "XCEED-ZIP-LICENSE-KEY-PLACEHOLDER";
        }
    }
}
