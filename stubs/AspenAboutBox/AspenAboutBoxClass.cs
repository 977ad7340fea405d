// Stand-in for Interop.ASPENABOUTBOXLib (COM About box component): shows the application's
// name, version and copyright years in a plain message box.
using System.Windows.Forms;

namespace Interop.ASPENABOUTBOXLib
{
    public class AspenAboutBoxClass
    {
        public string AppName { get; set; }

        public string AppVersion { get; set; }

        public string ExternalVersion { get; set; }

        public string BeginCopyDate { get; set; }

        public string EndCopyDate { get; set; }

        public void Show()
        {
            MessageBox.Show(AppName + "\nVersion " + (ExternalVersion ?? AppVersion) + "\nCopyright " + BeginCopyDate + "-" + EndCopyDate, "About " + AppName);
        }
    }
}
