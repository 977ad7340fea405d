/*
 * Ways to group streams in a report, from Default and All to user-defined groups.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public enum StreamGroupType
    {
        Default,
        All,
        Feeds,
        Products,
        Boundary,
        Streams,
        Tears,
        Initialized,
        Charge,
        UserDefined,
        CommonShell
    }
}
