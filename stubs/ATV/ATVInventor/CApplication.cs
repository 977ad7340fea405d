// Stand-in for ATVInventor.CApplication, which builds an Inventor model of the case's exchanger. Inventor is not
// on this machine: Create only records what it was asked to build.
using ATVInterfacesVB;

namespace ATVInventor
{
    public class CApplication
    {
        public IATVApp App { get; private set; }
        public string LastRepairMode { get; private set; }
        public string LastFileName { get; private set; }

        public void SetApp(ref IATVApp app)
        {
            App = app;
        }

        public void Create(ref string repairMode, ref string sType, ref string fileName)
        {
            LastRepairMode = repairMode;
            LastFileName = fileName;
        }
    }
}
