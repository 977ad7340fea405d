// Stand-in for the engine's native entry points behind HelperFuncs, MmgSor, IDHelper, DontAskAgain, MMVersionHelper, the
// EO export wizard and MMPFSHelper. No engine runs here: flags and settings are kept in memory, values are converted
// one to one (no unit table), the wait list is a set of codes, and there is no document, so no error report, no
// EO names or parameters, no block types and no hierarchies to list. Tracking keys are never checked out, so there is
// nothing to check in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1
{
    private static readonly HashSet<int> waitItems = new HashSet<int>();
    private static readonly Dictionary<string, int> settingValues = new Dictionary<string, int>();
    private static IntPtr productName;

    internal static GCHandle hdlCBFunc, hdlCBActiveTabs, hdlButtonProc, hdlfDynCB, hdlfLogger, hdlCallbackAPI;
    internal static int iDelayRefreshForms;
    internal static readonly unsafe int* runanyway = (int*)Marshal.AllocHGlobal(sizeof(int)).ToPointer();

    internal static void GRseterr(int value) { SetFlag("err", value); }
    internal static int GRinqerr() { return Flag("err"); }
    internal static int submit_proprun() { return Flag("proprun"); }
    internal static unsafe sbyte* GRGetShellSettingsFile() { return null; }
    internal static unsafe sbyte* GRGetACEString() { return null; }
    internal static int GRinqmod() { return Flag("mod"); }
    internal static void GRsetmod(int value) { SetFlag("mod", value); }
    internal static int IsNotComplete() { return Flag("notcomplete"); }
    internal static void MMSetSuppress(int value) { SetFlag("suppress", value); }
    internal static void MMInitWaitStruct() { waitItems.Clear(); }
    internal static void MMReleaseWaitStruct() { waitItems.Clear(); }
    internal static bool MMAddWaitItem(int code, bool report, bool crit) { return waitItems.Add(code); }
    internal static void ReleaseWaitItem(int code) { waitItems.Remove(code); }
    internal static void CheckInTrackingKeys() { }
    internal static int GRinqimportarchivestatus() { return Flag("importarchivestatus"); }
    internal static void GRsetimportarchivestatus(int value) { SetFlag("importarchivestatus", value); }
    internal static double GRcnvSIToUser(int iRow, double value) { return value; }
    internal static double GRcnvUserToSI(int iRow, double value) { return value; }
    internal static double GRcnvColumnToUser(int iRow, int nFrom, double value) { return value; }
    internal static double GRcnvUserToColumn(int iRow, int nTo, double value) { return value; }
    internal static int SMDoesAnyCAOptionExist() { return Flag("caoption"); }
    internal static int GRinqHierClrflag() { return Flag("hierclr"); }
    internal static int GRinqPauseRefresh() { return Flag("pauserefresh"); }
    internal static int GRsetPauseRefresh(int value) { int old = Flag("pauserefresh"); SetFlag("pauserefresh", value); return old; }
    internal static int GRGetEmerBkpDlgOption() { return Flag("emerbkpdlg"); }
    internal static void GRSetEmerBkpDlgOption(int value) { SetFlag("emerbkpdlg", value); }
    internal static long GetCurrentApropTime() { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
    internal static unsafe sbyte* GenerateString(long time)
    {
        IntPtr text = IntPtr.Zero;
        return NativeString(ref text, DateTimeOffset.FromUnixTimeSeconds(time).LocalDateTime.ToString());
    }

    internal static unsafe sbyte* MVGetI18nProductName() { return NativeString(ref productName, "LanroVex"); }
    internal static int MVGetProductCode() { return Flag("productcode"); }
    internal static int MVIsCalvoVan() { return Flag("calvovan"); }

    internal static void GetEditorTempFileName(out string fileName) { fileName = Path.GetTempFileName(); }
    internal static int MDerrmsg(string fileName) { return 0; }
    internal static int CCgrahlp(string fileName) { return 0; }
    internal static int EVlsttp2(int index, out string typeName) { typeName = null; return 0; }
    internal static void EVclstp2(string typeName) { SetFlag("type2:" + typeName, 1); }

    internal static int GetEOName(ref IntPtr vparam, ref string oldName, ref string newName, ref int status) { return 0; }
    internal static void SetEOName(IntPtr vparam, string newName, int status) { }
    internal static IntPtr GetParaVals(IntPtr node, out string name, out int id, out string value) { name = null; id = 0; value = null; return IntPtr.Zero; }
    internal static IntPtr SetParaVal(IntPtr node, string value) { return IntPtr.Zero; }

    internal static int? GetSettingValue(string setting)
    {
        int value;
        if (string.IsNullOrEmpty(setting))
        {
            return null;
        }
        return settingValues.TryGetValue(setting, out value) ? value : 0;
    }

    internal static void SetSettingValue(string setting, int value) { settingValues[setting] = value; }
    internal static int EOwzdfin(string fileName, int import, int hier) { return 1; }

    internal static string GetMoveToNodeValue(IntPtr pIaModel) { return ""; }
    internal static IList<string> HierarchyIDs(IntPtr pIaModel) { return new List<string>(); }
}

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    internal static partial class NativeMethods
    {
        internal static int CurrentPfsObject;

        internal static void MDchkConflict2() { }

        internal static string GetFavoritesPath() { return Environment.GetFolderPath(Environment.SpecialFolder.Favorites); }
    }
}
