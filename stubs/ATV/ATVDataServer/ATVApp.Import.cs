// Stand-in for the data-check and import members of the EDR engine's application: the check runs only while DoCheck is
// on; a simulator case to import from is only recorded, as no simulator runs here.
namespace ATVDataServer
{
    public partial class ATVApp
    {
        public bool DoCheck { get; set; } = true;

        /// <summary>The simulator and case file last given for a PSF import.</summary>
        public object AspenApp { get; private set; }
        public string AspenFileName { get; private set; }

        public void CheckData(bool wait)
        {
            if (DoCheck)
            {
                AsyncCheckData(wait);
            }
        }

        public void SetAspenAppContext(object aspenApp, string fileName, string caseName)
        {
            AspenApp = aspenApp;
            AspenFileName = fileName;
        }

        /// <summary>Importing from a simulator case needs the simulator, which is not here: nothing is imported.</summary>
        public bool ImportPSF(int calledFrom)
        {
            return false;
        }
    }
}
