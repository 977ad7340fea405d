// Stand-in for the Happ type library's run status flags and the run attribute numbers callers pass to
// IHNode.AttributeValue. The numbers are this stand-in's own (the flags combine as bits; the
// run attribute stays apart from the node attributes of AttributeTypeConstants and EpNodeAttr).
namespace BelneLia.LanroVex.Happ
{
    public enum RunStatusConstants
    {
        SC_RUN_OK = 1,
        SC_RUN_HAS_RESULTS = 2
    }

    public enum CommonRun
    {
        DryFlowsheet = 30
    }
}
