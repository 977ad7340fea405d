// Stand-in for the simulation engine's native entry points that the wrapper links against (run status, option flags,
// version strings, the active document's data base). No engine runs here: each option flag is kept in memory, set by
// its setter and read back by its query; there is no active document and no run message.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    private static readonly Dictionary<string, int> engineFlags = new Dictionary<string, int>();
    private static IntPtr versionString, suiteVersionString;

    private static int Flag(string name)
    {
        int value;
        return engineFlags.TryGetValue(name, out value) ? value : 0;
    }

    private static void SetFlag(string name, int value)
    {
        engineFlags[name] = value;
    }

    private static unsafe sbyte* NativeString(ref IntPtr cache, string text)
    {
        if (cache == IntPtr.Zero)
        {
            cache = Marshal.StringToHGlobalAnsi(text);
        }
        return (sbyte*)cache;
    }

    internal static unsafe sbyte* MVGetVersionString() { return NativeString(ref versionString, typeof(Module1).Assembly.GetName().Version.ToString()); }
    internal static unsafe sbyte* MVGetAESSuiteVersion() { Version v = typeof(Module1).Assembly.GetName().Version; return NativeString(ref suiteVersionString, "V" + v.Major + "." + v.Minor); }
    internal static unsafe void* GetActiveAdbTop() { return null; }
    internal static unsafe sbyte* GRinqexc() { return null; }
    internal static unsafe sbyte* GRinqnxt() { return null; }
    internal static int HAQueryRunStatus() { return Flag("runstatus"); }
    internal static int GRinqMoveToHier() { return Flag("movetohier"); }
    internal static int MMGetSuppress() { return Flag("suppress"); }
    internal static int GRinqrdy() { return Flag("rdy"); }
    internal static int GRinqust() { return Flag("ust"); }
    internal static int GRinqrsl() { return Flag("rsl"); }
    internal static void GRsetrsl(int value) { SetFlag("rsl", value); }
    internal static void GRsetsimrsl(int value) { SetFlag("simrsl", value); }
    internal static int GRinqcpt() { return Flag("cpt"); }
    internal static void GRsetcpt(int value) { SetFlag("cpt", value); }
    internal static int GRinqpgc() { return Flag("pgc"); }
    internal static void GRsetpgc(int value) { SetFlag("pgc", value); }
    internal static void GRset_in_canned(int value) { SetFlag("canned", value); }
    internal static void GRcreateAnalysisSumbuf() { }
    internal static void GRmoveAnalysisSumbuf() { }
    internal static void GRdeleteAnalysisSumbuf() { }
    internal static int teq(int m) { SetFlag("mod", m); return m; }
    internal static int GRinqinmt() { return Flag("inmt"); }
    internal static int GRinqnec() { return Flag("nec"); }
    internal static void GRsetnec(int value) { SetFlag("nec", value); }
    internal static int MMGetVisibleSuppress() { return Flag("visiblesuppress"); }
    internal static void MMSetVisibleSuppress(int value) { SetFlag("visiblesuppress", value); }
    internal static int GRinqInvalidFormat() { return Flag("invalidformat"); }
    internal static int GRinqedt() { return Flag("edt"); }
    internal static void GRsetedt(int value) { SetFlag("edt", value); }
    internal static void GRautosmrun(int value) { SetFlag("autorun", value); }
    internal static int GRinqautorun() { return Flag("autorun"); }
    internal static int GRinqeorsl() { return Flag("eorsl"); }
    internal static void GRseteorsl(int value) { SetFlag("eorsl", value); }
    internal static int GRinqcmp() { return Flag("cmp"); }
    internal static int GRrestat() { return Flag("restat"); }
    internal static int GRinpsta() { return Flag("inpsta"); }
    internal static int GRinqgpd() { return Flag("gpd"); }
    internal static int GRInqExchange() { return Flag("exchange"); }
    internal static int GRSetExchange(int value) { SetFlag("exchange", value); return value; }
    internal static int GRinqprp() { return Flag("prp"); }
    internal static int GRinqsmf() { return Flag("smf"); }
    internal static void GRsetsmf(int value) { SetFlag("smf", value); }
    internal static void GRbestinput(int value) { SetFlag("bestinput", value); }
    internal static int GRinqbestInput() { return Flag("bestinput"); }
    internal static int GRinqeop() { return Flag("eop"); }
    internal static void GRseteop(int value) { SetFlag("eop", value); }
    internal static int GRinqImportForPSV() { return Flag("importforpsv"); }
    internal static void GRsetImportForPSV(int value) { SetFlag("importforpsv", value); }
    internal static void ReconnectDataShare() { }
    internal static int MMCanEnableUIThreadInEngSimulation() { return Flag("uithreadinengsimulation"); }
    internal static int GRInqIs64bitAccessDriverPresent() { return Flag("64bitaccessdriver"); }
    internal static void GRSetIs64bitAccessDriverPresent(int value) { SetFlag("64bitaccessdriver", value); }
    internal static int GRInqIsSbSimYesNoDlgRaised() { return Flag("sbsimyesnodlg"); }
    internal static int GRinqcolumnanalyzer() { return Flag("columnanalyzer"); }
}
