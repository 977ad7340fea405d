// Stand-in for the case-file members of the EDR engine's ATVInterfacesVB service interface: the applications of
// the open case, opening, saving and running them, and the settings the shell reads.
using System.Collections.Generic;

namespace ATVInterfacesVB
{
    public partial interface IATVService
    {
        /// <summary>The applications of the open case, by name.</summary>
        Dictionary<string, IATVApp> Apps { get; }
        /// <summary>Minutes between automatic saves; 0 for none.</summary>
        int AutoSave { get; }
        int DefaultUnits { get; }
        int ExecutionControl { get; }
        int SaveWhenStarts { get; }
        string PrintFontName { get; }
        bool SaveAsNonMultiStream { get; set; }
        /// <summary>The automation object of the open case, or null.</summary>
        object JaldevikApp { get; }
        /// <summary>Folder of the open case file, ending with a separator.</summary>
        string GetInpPath();
        bool LoadApp(string filename, short language);
        void LoadNewApp(string appName, short language, int units);
        bool SaveApp(ref string filename, ref short version);
        void UpdateApp(ref object app);
        void RunApp(string appName, int mode);
        int GetExecErrorNum();
        string GetExecError(int errorNum, string filename, short language);
        void InitializeAspenPropInfo(ref IATVApp app);
        void ResizeArraysOverrideSize(ref IATVApp app, string scalarName, bool added, int size);
    }

    public partial interface IATVApp
    {
        bool? IsSelectedForOpen { get; set; }
        bool EnableRun { get; }
        bool IsComplete { get; }
        bool IsConnectedToSimulators { get; }
        bool IsMatch { get; set; }
        int Status { get; }
        int ResultStatus { get; }
        IATVEngine Engine { get; }
        void Run();
        void SetUom(short uomSet);
        void LocateExcelApp();
    }

    /// <summary>The calculation engine of one application.</summary>
    public partial interface IATVEngine
    {
        void Stop(int mode);
    }

    public partial interface IATVScalar
    {
        object Value { get; set; }
    }
}
