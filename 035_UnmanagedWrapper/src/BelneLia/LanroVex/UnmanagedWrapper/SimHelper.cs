/*
 * Forwards simulation report and option calls to native functions; SBgetinterdirM copies the
 * native null-terminated string into a managed one.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper;

public partial class SimHelper
{
    public static unsafe string SBgetinterdirM()
    {
        return new string(SimSBgetinterdir());
    }

    public static void SimReportALL()
    {
        SBrepall();
    }

    public static void SimReportSum()
    {
        SimLoadSummary();
    }

    public static void SimBndopt(int code)
    {
        SBbndopt(code);
    }
}
