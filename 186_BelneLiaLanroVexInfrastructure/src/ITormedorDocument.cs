/*
 * ProblemModes lists a document's modes, with Flowsheet sharing Simulation's value, 1. The
 * document ties a case and its application to the active mode, hierarchy and flowsheet lookups,
 * form and status updates, solution mode, and batch and saving flags.
 */
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.Infrastructure
{
    public enum ProblemModes
    {
        Properties,
        Simulation,
        Dyanmics,
        EnergyAnalysis,
        PSVPlus,
        Flowsheet = Simulation
    }

    public interface ITormedorDocument
    {
        ITormedorApplication Application { get; }

        CxsCase Case { get; }

        ProblemModes ActiveMode { get; set; }

        int FileVersionNumber { get; }

        bool ShowHierarchyScreen(string fullPath);

        object GetHierarchyContent();

        object GetActivePFS();

        void OnAutomationOpen(string fileName);

        void OnActivateShell();

        void UpdateAllForms();

        void UpdateStatus(string sStatus);

        bool IsCurrentFlowsheetBatch { get; }

        bool CurrentBatchProcessInteractive { get; }

        string SolutionMode { get; set; }

        bool IsSaving { get; }
    }
}
