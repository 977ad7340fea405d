// Stand-in for the COM type library THIPMANAGERLib: the interaction parameter manager that prepares the
// parameter tables of a compound collection. With no compound database here nothing is loaded from it: the
// tables start unset (-32767) and are filled by the user or by estimation.
using ThContainersLib;

namespace THIPMANAGERLib
{
    public interface IIPManager
    {
        void CreateIPs(COTHCompoundCollection compounds, string databasePath);
        void LoadIPObjects(COTHCompoundCollection compounds);
    }

    public class IPManagerClass : IIPManager
    {
        /// <summary>The parameter models made for each collection.</summary>
        public string[] Models { get; set; } = new string[0];

        public void CreateIPs(COTHCompoundCollection compounds, string databasePath)
        {
            foreach (string model in Models)
            {
                compounds.get_InteractionParameters(model);
            }
        }

        public void LoadIPObjects(COTHCompoundCollection compounds)
        {
        }
    }
}
