// Stand-in for the start-up, execution and run-state enums of the EDR engine's type library ATVInterfacesVB.
namespace ATVInterfacesVB
{
    /// <summary>How the engine was started; compared with IATVService.StartUpMode.</summary>
    public enum ATVStartUpType
    {
        Standalone = 0,
        ClippedStandalone = 1,
    }

    /// <summary>Compared with IATVService.ExecutionControl.</summary>
    public enum ATVExecutionControlType
    {
        MultipleExecution = 0,
        SingleExecution = 1,
    }

    /// <summary>Compared with IATVApp.Status: 0 while the model is ready for input.</summary>
    public enum ATVRunStateType
    {
        ModelReady = 0,
        Running = 1,
    }
}
