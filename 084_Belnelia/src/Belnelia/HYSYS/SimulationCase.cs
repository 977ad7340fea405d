// Embedded interop copies (as the files beside it) of the HYSYS case and stream interfaces that the wrapper
// uses; they name this part's own Flowsheet, Operations and FixedAttachments, so they stand here rather than in
// the type library stand-in (stubs/Hysys/Interop.HYSYS).
namespace Belnelia.HYSYS
{
    public interface SimulationCase : _IRoot
    {
        Application Application { get; }

        Flowsheet Flowsheet { get; }

        ProcessUtilityManager ProcessUtilityManager { get; }
    }

    public interface ProcessStream : _ProcessStream9
    {
        Operations AttachedOpers { get; }

        FixedAttachments UpstreamOpers { get; }

        FixedAttachments DownstreamOpers { get; }

        double HeatFlowValue { get; }

        double TemperatureValue { get; }

        double Temperature { get; }

        void SetUtilityTagName(string utilityName, string unit);

        string GetUtilityTagName();
    }
}
