using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static Module1;

namespace BelneLia.LanroVex.UnmanagedWrapper;

/// <summary>
/// Record tree of a model: built by the engine for the model and record type, read back as RecordNode roots, and
/// used to put the chosen records on the engine's mark list.
/// </summary>
public partial class RecordTreeHelper
{
    private long m_pRecTree;

    /// <summary>
    /// Drops a tree built earlier and builds a new one; false when the engine builds none.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool InitializeMMRecTree(IntPtr pModel, int nType)
    {
        CleanUnmanagedTree();
        m_pRecTree = MMBuildRecTree(pModel, nType);
        return m_pRecTree != 0L;
    }

    /// <summary>
    /// The record tree of all record types (0) under a model object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool InitializeMMRecTree(BelneLia.LanroVex.Aosapfs.IAModel model)
    {
        IntPtr pModel = model == null ? IntPtr.Zero : Marshal.GetIUnknownForObject(model);
        try
        {
            return InitializeMMRecTree(pModel, 0);
        }
        finally
        {
            if (pModel != IntPtr.Zero)
                Marshal.Release(pModel);
        }
    }

    public IList<RecordNode> BuildRecordTreeNodes()
    {
        return MMRecTreeNodes(m_pRecTree);
    }

    public void MarkRecord(RecordNode node)
    {
        HYmrkrec(node.DataPtr);
    }
}

/// <summary>
/// Conflict list of an import: the engine's conflicting objects, the action chosen for each, and the button states
/// that follow from the selection.
/// </summary>
public partial class ResolveConflictsM
{
    public unsafe ResolveConflictsM()
    {
        m_Items = new List<ConflictItem>();
        m_SelectedItems = new List<ConflictItem>();
        int count = ICinqcfh();
        for (int i = 0; i < count; i++)
        {
            ConflictItem item = new ConflictItem();
            item.Name = new string(ICinqcfn(i));
            item.lParam = ICinqcfp(i);
            m_Items.Add(item);
        }
        m_bCanCancel = ICinqcan() != 0;
        CancelEnabled = m_bCanCancel;
        OkEnabled = true;
        OnSelectedItemsChange();
    }

    public int MaxLength()
    {
        return ICinqidl();
    }

    /// <summary>
    /// Hands the action to the engine for each selected item and shows it as the item's status: the action's name,
    /// or for a new ID, prefix or suffix the ID that results (the
    /// object's ID being the last word of its name not in brackets, as the dialog reads it).
    /// </summary>
    public void SetSelectedItems(int action, string text)
    {
        foreach (ConflictItem item in m_SelectedItems)
        {
            ICsetcfh(item.lParam, action, text);
            string strAction = null;
            if (GetActionString(action, ref strAction) == 0)
            {
                string id = Array.FindLast(item.Name.Split(' '), word => word.Length > 0 && !word.StartsWith("("));
                strAction = action == (int)ResolveUI.IS_RESOLVE_PREFIX ? text + id : action == (int)ResolveUI.IS_RESOLVE_SUFFIX ? id + text : text;
            }
            item.Status = strAction;
        }
        OnSelectedItemsChange();
    }

    public void Undo()
    {
        foreach (ConflictItem item in m_SelectedItems)
        {
            ICundcfh(item.lParam);
            item.Status = null;
        }
        OnSelectedItemsChange();
    }

    /// <summary>
    /// Actions need a selection, a new ID exactly one item, and Undo an item that has an action.
    /// </summary>
    public void OnSelectedItemsChange()
    {
        bool selected = m_SelectedItems.Count > 0;
        ReplaceEnabled = MergeEnabled = IgnoreEnabled = PrefixEnabled = SuffixEnabled = RemoveEnabled = selected;
        EditEnabled = m_SelectedItems.Count == 1;
        UndoEnabled = m_SelectedItems.Exists(item => item.Status != null);
    }
}

/// <summary>
/// Actions of the resolve-conflicts dialog; the first three have names in the SOR resources.
/// </summary>
public enum ResolveUI
{
    IS_RESOLVE_REPLACE = 1,
    IS_RESOLVE_IGNORE = 2,
    IS_RESOLVE_MERGE = 3,
    IS_RESOLVE_REPLACE_ID = 4,
    IS_RESOLVE_PREFIX = 5,
    IS_RESOLVE_SUFFIX = 6
}
