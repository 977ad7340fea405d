/*
 * Declares the COM-visible contract through which callers outside .NET open each dialog of this
 * library. Most methods return an int code and send edited text or selections back through out or
 * ref parameters, so a caller passes the current value in and reads the new value only from the
 * out parameter. Arguments named as pointers or handles, such as ptrIaModel, _ptr and _pNode, are
 * declared long, so they travel as 64-bit integers.
 */
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// The fixed Guid and the dual interface type let clients bind through the vtable or through
    /// IDispatch. The Guid and the order of members form the binary contract, so reordering,
    /// inserting or removing members breaks compiled clients.
    /// </summary>
    [ComVisible(true)]
    [Guid("B0365F39-B9AF-40EF-BE71-A6E88B0065E4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDialogDriver
    {
        int ShowDefineIDPrefixDialog(string ID, out string newID);
        int ShowDefineIDSuffixDialog(string ID, out string newID);
        int ShowEditLabelDialog(string label, out string newLabel);
        int ShowEditIDDialog(string ID, out string newID);
        int ShowDialog(string dialogName);
        int ShowConvertToDialog(object comPtr);
        int ShowFileDialog(string dialogName, string fileName);
        /// <summary>
        /// COM has no overloading, so when exported to a type library this second ShowFileDialog
        /// gets a decorated name instead of sharing the first one's.
        /// </summary>
        int ShowFileDialog(string dialogName, string fileName, string dialogTitle);
        int ShowMoveErrorDlg(string fileName, bool bCanCancel);
        int ShowFindVariableDlg(long _main, int lRow, string szSearchText, string SenName);
        /// <summary>
        /// AnsiBStr marshals strselHier back as a BSTR holding ANSI characters instead of the
        /// default Unicode BSTR, so the caller must read it as ANSI text.
        /// </summary>
        int ShowMoveToDlg(string name, long ptrIaModel, bool bCanExplode, long ptrAdvanced, int eProcType, [MarshalAs(UnmanagedType.AnsiBStr)] out string strselHier, out int iselHier);
        int ShowColumnHXIntegrationDlg(long main, string szModelName, string szBlockName);
        int ShowSuperNextDlg(string dialogName, string titlein, string textin);
        bool GetApwzFormat(out bool bNoMore);
        bool GetBkpFormat(out bool bNoMore);
        int ShowHierImportDlg(ref short shortClear, ref short shortGlobalReplace);
        int ShowProgressDlg();
        void ProgressDlgClose();
        void ProgressDlgInitialize(int nMin = 0, int nMax = 0, int nStep = 1);
        void ProgressDlgStepIt();
        int ProgressDlgGetWasCancelled();
        int ShowExportHierarchyTree(string strTitle, long _pNode, int nType, bool bCheckAll, out string strFileName);
        int ResolveStrmEONameDlg(string dialogName);
        int ShowCopyMarkDlg(string strTitle, long _ptr, int nType, bool bCheckAll);
        int ShowCopyMarkDlg2(string strTitle, long _ptr, int nType, bool bCheckAll);
        int ShowParaValDlg(long _ptr);
        int DontAskMB(string message, string setting, int flags);
        int ShowEOExportWzd(Window own, string caption, string obj, int local, int import, int hier);
        int ShowOpenFileDialog(string strInitialDirectory, string strFilter, string strDefFileName, bool bShowHierarchy, out string strFilePath);
        int ShowSaveFileDialog(string strInitialDirectory, string strFilter, string strDefFileName, bool bShowHierarchy, out string strFilePath);
        int ShowConfirmImportCustomGlobalDataPropSetDialog();
        int ShowResultsInconsistentDlg();
        int ShowTPSARUpgradeDialog(ref int checkbox);
        int ShowACMModelConflictsDialog(string modelConflictInfo, out string sModelInstallFlags);
        int ShowControlVariablesListDialog(string sVarDescList, out string sControlVarName);
        int ShowMMMessageBox(string strMsg, int iButton, int iIcon);
    }
}
