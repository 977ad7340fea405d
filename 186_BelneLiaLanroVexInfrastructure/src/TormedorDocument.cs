using System.Globalization;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// The document over an open simulation case (the LanroVex start's Program.OpenCase makes it the application's
    /// active document): its case, mode and status. It holds no hierarchy, flowsheet or batch process, so it shows
    /// no hierarchy screen, has no active flowsheet and is no batch flowsheet.
    /// </summary>
    public class TormedorDocument : ITormedorDocument
    {
        public TormedorDocument(ITormedorApplication application, CxsCase cxsCase)
        {
            Application = application;
            Case = cxsCase;
            ActiveMode = ProblemModes.Simulation;
        }

        public ITormedorApplication Application { get; private set; }

        public CxsCase Case { get; private set; }

        public ProblemModes ActiveMode { get; set; }

        /// <summary>
        /// The whole part of the version of the engine that has the case open (0 when it gives none), the version the
        /// shell settings saved with the document are upgraded from.
        /// </summary>
        public int FileVersionNumber
        {
            get
            {
                double version;
                return double.TryParse(Case.ApplicationVersion, NumberStyles.Float, CultureInfo.InvariantCulture, out version) ? (int)version : 0;
            }
        }

        public bool ShowHierarchyScreen(string fullPath)
        {
            return false;
        }

        public object GetHierarchyContent()
        {
            return null;
        }

        public object GetActivePFS()
        {
            return null;
        }

        public void OnAutomationOpen(string fileName)
        {
        }

        public void OnActivateShell()
        {
        }

        public void UpdateAllForms()
        {
        }

        public void UpdateStatus(string sStatus)
        {
        }

        public bool IsCurrentFlowsheetBatch
        {
            get { return false; }
        }

        public bool CurrentBatchProcessInteractive
        {
            get { return false; }
        }

        public string SolutionMode { get; set; }

        public bool IsSaving
        {
            get { return false; }
        }
    }
}
