/*
 * Starts a report by passing the fixed code 35 to HappRun.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper;

public partial class ShowBlockTemp
{
    public void RunReport()
    {
        HappRun(35);
    }

}
