// Stand-in for the engine's record-tree, record-mark and import-conflict entry points and for the SOR resource DLL's
// strings. No engine runs here: a record tree holds no records (there is no document), no import leaves name
// conflicts, the mark list is kept in memory, and SOR strings are read from 022's SorResources by their number.
using System;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;

internal partial class Module1
{
    private static readonly Dictionary<long, List<RecordNode>> recordTrees = new Dictionary<long, List<RecordNode>>();
    private static readonly HashSet<IntPtr> markedRecords = new HashSet<IntPtr>();
    private static readonly Dictionary<uint, IntPtr> sorStrings = new Dictionary<uint, IntPtr>();
    private static long lastRecordTree;

    internal static long MMBuildRecTree(IntPtr pModel, int nType)
    {
        recordTrees[++lastRecordTree] = new List<RecordNode>();
        return lastRecordTree;
    }

    internal static List<RecordNode> MMRecTreeNodes(long pRecTree)
    {
        List<RecordNode> nodes;
        return recordTrees.TryGetValue(pRecTree, out nodes) ? nodes : new List<RecordNode>();
    }

    internal static void CleanTree(long pRecTree) { recordTrees.Remove(pRecTree); }
    internal static void HYmrkrec(IntPtr pRecord) { markedRecords.Add(pRecord); }
    internal static void HYdelmrk() { markedRecords.Clear(); }

    internal static int ICinqcfh() { return 0; }
    internal static unsafe sbyte* ICinqcfn(int index) { return null; }
    internal static IntPtr ICinqcfp(int index) { return IntPtr.Zero; }
    internal static int ICinqcan() { return 1; }
    internal static int ICinqidl() { return Flag("idlength"); }
    internal static void ICsetcfh(IntPtr lParam, int action, string text) { }
    internal static void ICundcfh(IntPtr lParam) { }
    internal static void ICdelcfh() { }

    internal static unsafe sbyte* GetSorResStringEx(uint id)
    {
        IntPtr text;
        if (!sorStrings.TryGetValue(id, out text))
        {
            string value;
            try
            {
                value = SorResources.ResourceManager.GetString(id.ToString());
            }
            catch (MissingManifestResourceException)
            {
                value = null;
            }
            text = value == null ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(value);
            sorStrings[id] = text;
        }
        return (sbyte*)text;
    }
}
