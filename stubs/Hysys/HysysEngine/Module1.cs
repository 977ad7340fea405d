// Stand-in for the native simulation engine that SyroVia's mixed-mode image linked in (the engine
// entry points its Module1 import table names). The engine here is a plain in-memory case: values
// are kept per viewable handle and moniker, session specs under handle 0, and every message sent is
// recorded in Messages. Entry points this case has nothing behind answer empty (null text, 0, false).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public static unsafe partial class Module1
{
    /// <summary>Values of the case by "handle:moniker".</summary>
    public static readonly Dictionary<string, string> Values = new Dictionary<string, string>();

    /// <summary>Messages received, as "handle:moniker:message" (session messages under handle 0).</summary>
    public static readonly List<string> Messages = new List<string>();

    private static readonly Dictionary<string, long> handles = new Dictionary<string, long>();

    /// <summary>Program name handed to SetProgramName.</summary>
    public static sbyte* ProgName = (sbyte*)Marshal.StringToHGlobalAnsi("SyroVia");

    /// <summary>Handles the engine holds on the session's callbacks; freed by the session.</summary>
    public static GCHandle yh = GCHandle.Alloc(null), yi = GCHandle.Alloc(null), yj = GCHandle.Alloc(null), yk = GCHandle.Alloc(null), yl = GCHandle.Alloc(null);

    public static string ProgramName { get; private set; }

    private static string Str(sbyte* p) => p == null ? null : Marshal.PtrToStringAnsi((IntPtr)p);

    private static sbyte* Text(string s) => s == null ? null : (sbyte*)Marshal.StringToHGlobalAnsi(s);

    private static string Key(long handle, sbyte* moniker) => handle + ":" + Str(moniker);

    private static string Get(long handle, sbyte* moniker) => Values.TryGetValue(Key(handle, moniker), out string v) ? v : null;

    /// <summary>Handle of the object reached from base by moniker; the same path gives the same handle.</summary>
    public static long Attach(long baseHandle, sbyte* moniker)
    {
        string key = Key(baseHandle, moniker);
        if (!handles.TryGetValue(key, out long handle))
            handles[key] = handle = handles.Count + 2;
        return handle;
    }

    public static void FreeHysysText(sbyte* p0) => Marshal.FreeHGlobal((IntPtr)p0);
    public static void FreeObjectText(sbyte* p0) => Marshal.FreeHGlobal((IntPtr)p0);
    public static void delete(void* p0, ulong p1) { }
    public static void SetProgramName(sbyte* p0, int p1) => ProgramName = Str(p0);
    public static long GetHysysAttached(long p0, sbyte* p1, bool p2) => Attach(p0, p1);
    public static sbyte* GetHysysValue(long p0, sbyte* p1, int* p2, int p3, sbyte* p4, sbyte* p5, sbyte* p6, sbyte* p7, sbyte* p8, bool p9) => Text(Get(p0, p1) ?? "");
    public static void SetHysysValue(long p0, sbyte* p1, sbyte* p2, int p3, int p4, sbyte* p5, sbyte* p6, sbyte* p7, sbyte* p8) => Values[Key(p0, p1)] = Str(p2);
    public static sbyte* GetHysysTextValue(long p0, sbyte* p1) => Text(Get(p0, p1) ?? "");
    public static void SetHysysTextValue(long p0, sbyte* p1, sbyte* p2, bool p3) => Values[Key(p0, p1)] = Str(p2);
    public static double GetHysysRealValue(long p0, sbyte* p1) => double.TryParse(Get(p0, p1), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? d : -32767.0;
    public static void SetHysysRealValue(long p0, sbyte* p1, double p2, bool p3) => Values[Key(p0, p1)] = p2.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
    public static bool SendHysysMessage(long p0, sbyte* p1, sbyte* p2, bool p3) { Messages.Add(Key(p0, p1) + ":" + Str(p2)); return true; }
    public static bool ShellSendMsgToSession(sbyte* p0, bool p1) { Messages.Add("0::" + Str(p0)); return true; }
    public static void ShellSendSpecToSession(sbyte* p0, double p1) => SetHysysRealValue(0, p0, p1, true);
    public static void ShellSendSpecTextToSession(sbyte* p0, sbyte* p1) => SetHysysTextValue(0, p0, p1, true);
    public static double ShellGetSpecValueFromSession(sbyte* p0) => GetHysysRealValue(0, p0);
    public static sbyte* ShellGetSpecTextValueFromSession(sbyte* p0) => Text(Get(0, p0) ?? "");
    public static bool ShellHasActiveCase() => Values.Count > 0;

    public static int ActivateApplication(sbyte* p0) => 0;
    public static sbyte* ActiveCaseObjHandlesOfType(sbyte* p0) => null;
    public static bool CanDropToEOGrid(long p0, long p1, sbyte* p2) => false;
    public static void CaseEnterBuildEnvironment(long p0) { }
    public static long ClientWindow() => 0;
    public static long CreateNewDragDropObj(int p0) => 0;
    public static void DeleteHysysViewable(long p0) { }
    public static void DragDropComponentsToIthPosition(long p0, long p1, sbyte* p2, int p3) { }
    public static void DragDropToCaseStudy(long p0, long p1, sbyte* p2) { }
    public static void DragDropToComponentListFromHypos(long p0, long p1, sbyte* p2, int p3) { }
    public static void DragDropToComponentListFromPure(long p0, long p1, sbyte* p2, int p3) { }
    public static void DragDropToDataFit(long p0, long p1, sbyte* p2) { }
    public static void DragDropToDataFitParam(long p0, long p1, sbyte* p2) { }
    public static void DragDropToEOGrid2(long p0, long p1, sbyte* p2, sbyte* p3, int p4, int p5) { }
    public static void DragDropToHYPlanUtil(long p0, long p1, sbyte* p2, int p3, int p4) { }
    public static void DragDropToOnlineConnectivity(long p0, long p1, sbyte* p2) { }
    public static void DragDropToSpreadSheet(long p0, sbyte* p1, long p2, sbyte* p3) { }
    public static void DragDropToUtilityPIMSSprt(long p0, long p1, sbyte* p2, int p3) { }
    public static bool ExportDataToFRIDRP(sbyte* p0, sbyte* p1) => false;
    public static HICON__* FindIcon(sbyte* p0) => null;
    public static sbyte* FindObjectTypeName(sbyte* p0) => null;
    public static long FindOrCreateObjectType(sbyte* p0) => 0;
    public static sbyte* GetACMModelHelpPath(long p0) => null;
    public static sbyte* GetADSFilePath() => null;
    public static IUnknown* GetActiveAdbTop() => null;
    public static long GetActiveFlowsheet() => 0;
    public static sbyte* GetActivePaneBounds() => null;
    public static sbyte* GetAdsRecordGuid(long p0) => null;
    public static bool GetCAOptionCompleteStatus(sbyte* p0) => false;
    public static sbyte* GetConfigStringHelper(sbyte* p0) => null;
    public static long GetFlowsheetByName(sbyte* p0) => 0;
    public static sbyte* GetHysysAttachedName(long p0, long p1) => null;
    public static sbyte* GetHysysAttachmentTree(long p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4) => null;
    public static sbyte* GetHysysDimInfo(long p0, sbyte* p1, int p2) => null;
    public static int GetHysysEnumEntryStateValue(long p0, int p1, sbyte* p2, sbyte* p3) => 0;
    public static sbyte* GetHysysLabelFontData(long p0, sbyte* p1, sbyte* p2) => null;
    public static sbyte* GetHysysLabelMonikerValue(long p0, sbyte* p1, sbyte* p2) => null;
    public static sbyte* GetHysysLabelValuesKnownDim(long p0, sbyte* p1, sbyte* p2) => null;
    public static sbyte* GetHysysLocalizableFonts() => null;
    public static sbyte* GetHysysOptionsListWithMoniker(long p0, sbyte* p1, sbyte* p2, int p3) => null;
    public static sbyte* GetHysysOwnedObjects(long p0, sbyte* p1) => null;
    public static sbyte* GetHysysPlotData(long p0, sbyte* p1) => null;
    public static sbyte* GetHysysRTMatInfos(long p0, sbyte* p1) => null;
    public static sbyte* GetHysysTypeName(long p0, sbyte* p1) => null;
    public static sbyte* GetHysysTypeTree(long p0, sbyte* p1, sbyte* p2) => null;
    public static sbyte* GetHysysUnitsListWithMoniker(long p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4) => null;
    public static bool GetHysysVarIsRestricted(long p0, sbyte* p1) => false;
    public static sbyte* GetPFDLocationAndSizeOf(long p0, sbyte* p1) => null;
    public static sbyte* GetSelectedObjects() => null;
    public static sbyte* GetVarFlyByDescription(long p0, sbyte* p1, sbyte* p2) => null;
    public static sbyte* GetVarsSendTo() => null;
    public static void HysysCBAddAttach(long p0, int p1, int p2) { }
    public static void HysysCBAddCoords(int p0, int p1, int p2, int p3) { }
    public static void HysysCBAddFormat(sbyte* p0, int p1, int p2) { }
    public static void HysysCBAddFormula(sbyte* p0, int p1, int p2) { }
    public static void HysysCBAddNumber(double p0, sbyte* p1, sbyte* p2, int p3, int p4) { }
    public static void HysysCBAddText(sbyte* p0, int p1, int p2) { }
    public static void HysysCBAddVariable(long p0, sbyte* p1, int p2, int p3) { }
    public static void HysysClearInternalClipBoard() { }
    public static void HysysEraseLoggedScript() { }
    public static void HysysErrorDialog(int p0) { }
    public static sbyte* HysysFoundCompAttrs(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3) => null;
    public static bool HysysGetOSClipBoard() => false;
    public static bool HysysIsSpecialCopy() => false;
    public static bool HysysPutOSClipBoard() => false;
    public static bool HysysRemoveOSClipBoard(bool p0) => false;
    public static void HysysSendErrMsgToEngine(sbyte* p0) { }
    public static void HysysSetCanCopySpecial(bool p0) { }
    public static void HysysSetSpecialCopyDescription(sbyte* p0) { }
    public static void HysysSetSpecialCopyStatus(bool p0) { }
    public static bool HysysSetupOSClipBoard() => false;
    public static void HysysTaskKill(long p0) { }
    public static bool HysysUpdateInternalClipBoard() => false;
    public static bool IsColumnReadyForCalculation(sbyte* p0) => false;
    public static bool IsHYSYSViewableObject(long p0) => false;
    public static bool IsSolverActive() => false;
    public static bool IsSolverComplete() => false;
    public static int LoadApplication(int p0, int p1, sbyte* p2, int p3) => 0;
    public static sbyte* ObjsHandlesOfTypeInTemplateOp(long p0, sbyte* p1) => null;
    public static void QueueShutDownTask() { }
    public static void ReactivateFormWindow(long p0) { }
    public static void ResetReentranceFlag(sbyte* p0, sbyte* p1) { }
    public static int ResumeViewCommands() => 0;
    public static void SaveFromShell(long p0) { }
    public static void SaveFromShellWithName(long p0, sbyte* p1) { }
    public static void SendHysysPlotMessage(long p0, sbyte* p1, sbyte* p2) { }
    public static void SetABEInstalled(bool p0) { }
    public static void SetCAPackedSectionDefaultData(sbyte* p0, sbyte* p1, sbyte* p2) { }
    public static void SetCASectionBalancedDCData(sbyte* p0, sbyte* p1, sbyte* p2) { }
    public static void SetCASectionDefaultData(sbyte* p0, sbyte* p1, sbyte* p2) { }
    public static void SetCASectionInternalsType(sbyte* p0, sbyte* p1, sbyte* p2) { }
    public static void SetCASectionMessages(sbyte* p0, sbyte* p1, sbyte* p2) { }
    public static void SetCASectionResultData(sbyte* p0, sbyte* p1, sbyte* p2) { }
    public static void SetExternalWindow(long p0) { }
    public static void SetFileDialogReturn(sbyte* p0) { }
    public static void SetHysysAttachObject(long p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4) { }
    public static void SetHysysPlotData(long p0, sbyte* p1, sbyte* p2) { }
    public static void SetWPFSessionWindow(long p0) { }
    public static bool ShellActivateDocument(long p0) => false;
    public static int ShellDocumentSavedBuild() => 0;
    public static IDispatch* ShellGetDispInterface(long p0) => null;
    public static sbyte* ShellGetMonikerFromCxsPath(sbyte* p0, int p1) => null;
    public static bool ShellImportPartialFlowsheet(sbyte* p0) => false;
    public static bool ShellImportXMLToFSObject(long p0, sbyte* p1) => false;
    public static bool ShellImportXMLToFSObjectType(sbyte* p0, sbyte* p1) => false;
    public static bool ShellPlayingBackScript() => false;
    public static sbyte* ShellProvideCaseXML() => null;
    public static sbyte* ShellProvideCaseXML4ACE() => null;
    public static bool ShellQueryEndSession() => false;
    public static bool ShellSaveCaseXML4ACE(sbyte* p0) => false;
    public static void ShowFlowsheetPalette(bool p0) { }
    public static sbyte* SpecialObjectType(sbyte* p0) => null;
    public static void SpreadShtAppendCols(long p0, int p1) { }
    public static void SpreadShtAppendRows(long p0, int p1) { }
    public static sbyte* SpreadShtCellValue(long p0, sbyte* p1) => null;
    public static int SuspendViewCommands() => 0;
    public static sbyte* TypePickerAutoScanFactories() => null;
    public static int UnloadHYSYSApplication() => 0;
    public static int ViewCmdSuspendCnt() => 0;
    public static void WPFActivate() { }
    public static void WPFDesktopActive(bool p0) { }
    public static void WPFModal() { }
    public static void WPFOpeningFile() { }
    public static void WPFOpeningForm() { }
    public static void WPFReady() { }
    public static void WPFScriptingExecuting() { }
    public static void WPFScriptingReady() { }}
